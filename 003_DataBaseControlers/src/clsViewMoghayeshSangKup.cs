/*
 * Holds one row of values as plain get/set properties over private fields, with nothing computed
 * or validated.
 */
namespace DataBaseControlers
{
    public class clsViewMoghayeshSangKup
    {
        private decimal Code_cala_;

        public decimal Code_cala
        {
            get { return Code_cala_; }
            set { Code_cala_ = value; }
        }

        private string Name_;

        public string Name
        {
            get { return Name_; }
            set { Name_ = value; }
        }

        private string Seri_;

        public string Seri
        {
            get { return Seri_; }
            set { Seri_ = value; }
        }

        /// <summary>
        /// Real and Offset are double? while the Estimate members are decimal, so comparing or
        /// subtracting across them needs an explicit cast. Offset is stored as set rather than
        /// derived from Real and the estimates.
        /// </summary>
        private double? Real_;

        public double? Real
        {
            get { return Real_; }
            set { Real_ = value; }
        }

        private decimal Estimate1_;

        public decimal Estimate1
        {
            get { return Estimate1_; }
            set { Estimate1_ = value; }
        }

        private decimal Estimate2_;

        public decimal Estimate2
        {
            get { return Estimate2_; }
            set { Estimate2_ = value; }
        }
        /// <summary>
        /// Defaults to 0 like the other estimates, so an unset estimate cannot be told apart from a
        /// real zero.
        /// </summary>
        private decimal Estimate3_;

        public decimal Estimate3
        {
            get { return Estimate3_; }
            set { Estimate3_ = value; }
        }

        private double? Offset_;

        public double? Offset
        {
            get { return Offset_; }
            set { Offset_ = value; }
        }
    }
}
