/*
 * Holds one row of a code, two names and three double counts as a plain mutable object with
 * pass-through properties.
 */
namespace DataBaseControlers
{
    public class clsViewOrder
    {
        private decimal FcalaCode;

        public decimal calaCode
        {
            get { return FcalaCode; }
            set { FcalaCode = value; }
        }

        private string FcalaName;

        public string calaName
        {
            get { return FcalaName; }
            set { FcalaName = value; }
        }

        private string FcostumerName;

        public string costumerName
        {
            get { return FcostumerName; }
            set { FcostumerName = value; }
        }

        private double FreqCount;

        public double reqCount
        {
            get { return FreqCount; }
            set { FreqCount = value; }
        }

        private double FapprovedCount;

        public double approvedCount
        {
            get { return FapprovedCount; }
            set { FapprovedCount = value; }
        }

        private double FremainingCount;

        /// <summary>
        /// No property here derives its value from another. This one keeps whatever was last
        /// assigned even after reqCount or approvedCount change. Being doubles, fractional counts
        /// such as 0.1 are not stored exactly.
        /// </summary>
        public double remainingCount
        {
            get { return FremainingCount; }
            set { FremainingCount = value; }
        }

        private int FRadif;

        public int Radif
        {
            get { return FRadif; }
            set { FRadif = value; }
        }

    }
}
