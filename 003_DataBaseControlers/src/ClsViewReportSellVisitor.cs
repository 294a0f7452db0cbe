/*
 * Carries one row of values as a mutable object whose properties are thin wrappers over private
 * fields. Nothing here computes, validates or links the values, so counts and figures are only as
 * consistent as the code that fills them.
 */
namespace DataBaseControlers
{
   public class ClsViewReportSellVisitor
    {
        private long Fradif;

        public long Radif
        {
            get { return Fradif; }
            set { Fradif = value; }
        }

        private string FNameVisitor;

        public string NameVisitor
        {
            get { return FNameVisitor; }
            set { FNameVisitor = value; }
        }

        private string FOnvanHesab;

        public string OnvanHesab
        {
            get { return FOnvanHesab; }
            set { FOnvanHesab = value; }
        }

        private int FCountFactor;

        public int CountFactor
        {
            get { return FCountFactor; }
            set { FCountFactor = value; }
        }

        private double FTedadForoush;

        public double TedadForoush
        {
            get { return FTedadForoush; }
            set { FTedadForoush = value; }
        }

        private double FPriceForoush;

        public double PriceForoush
        {
            get { return FPriceForoush; }
            set { FPriceForoush = value; }
        }

        private double Fweight;

        /// <summary>
        /// The property name and its backing field are spelled differently, so searching for the
        /// field name will not find uses of the property.
        /// </summary>
        public double weightForoush
        {
            get { return Fweight; }
            set { Fweight = value; }
        }

        /// <summary>
        /// Unlike the other numeric members this is nullable, so an absent value stays null here
        /// instead of reading as zero.
        /// </summary>
        private decimal? FCodeHesab;

        public decimal? CodeHesab
        {
            get { return FCodeHesab; }
            set { FCodeHesab = value; }
        }

        private long FID_Visitor;

        public long ID_Visitor
        {
            get { return FID_Visitor; }
            set { FID_Visitor = value; }
        }

        private string FCodeVisitor;

        public string CodeVisitor
        {
            get { return FCodeVisitor; }
            set { FCodeVisitor = value; }
        }

    }
}
