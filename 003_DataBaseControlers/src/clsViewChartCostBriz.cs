/*
 * Has the same members as clsViewChartCost plus codeHesab and onvanHesab, each stored in a private
 * field behind an unchecked get/set pair. The two classes share no base type, so a change to one
 * is not picked up by the other.
 */
namespace DataBaseControlers
{
    public class clsViewChartCostBriz
    {
        private decimal FcodeHesab;

        /// <summary>
        /// This is a non-nullable decimal, so an unset instance reads 0 here, while CostDomain_ID
        /// below starts as null.
        /// </summary>
        public decimal codeHesab
        {
            get { return FcodeHesab; }
            set { FcodeHesab = value; }
        }

        private string FonvanHesab;

        public string onvanHesab
        {
            get { return FonvanHesab; }
            set { FonvanHesab = value; }
        }

        private int FTypeHazineh;

        public int TypeHazineh
        {
            get { return FTypeHazineh; }
            set { FTypeHazineh = value; }
        }

        private string FNameTypeHazineh;

        public string NameTypeHazineh
        {
            get { return FNameTypeHazineh; }
            set { FNameTypeHazineh = value; }
        }

        private double FMablag;

        public double Mablag
        {
            get { return FMablag; }
            set { FMablag = value; }
        }

        private long? FCostDomain_ID;

        public long? CostDomain_ID
        {
            get { return FCostDomain_ID; }
            set { FCostDomain_ID = value; }
        }

        private string FDomainName;

        public string DomainName
        {
            get { return FDomainName; }
            set { FDomainName = value; }
        }


    }
}
