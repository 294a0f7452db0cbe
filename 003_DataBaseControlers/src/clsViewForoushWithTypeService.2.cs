/*
 * Groups eight values for one record as public get/set properties over private fields. There is no
 * declared constructor, no validation and no computed member, so each value reads back exactly as
 * it was last set.
 */
namespace DataBaseControlers
{
    public class clsViewForoushWithTypeService
    {
        /// <summary>
        /// Value-type fields start at 0 when unset, so an unassigned Radif cannot be told apart
        /// from a real 0.
        /// </summary>
        private int radif;
        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        private string date;
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private string nameOperation;
        public string NameOperation
        {
            get { return nameOperation; }
            set { nameOperation = value; }
        }
        /// <summary>
        /// Factor and CodeHesab are decimal while Khales is double, so arithmetic across them needs
        /// an explicit cast in C#.
        /// </summary>
        private decimal factor;
        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }
        private decimal codeHesab;
        public decimal CodeHesab
        {
            get { return codeHesab; }
            set { codeHesab = value; }
        }
        private string onvanHesab;
        public string OnvanHesab
        {
            get { return onvanHesab; }
            set { onvanHesab = value; }
        }

        private double khales;
        public double Khales
        {
            get { return khales; }
            set { khales = value; }
        }

        /// <summary>
        /// Stays null until it is set; any text is accepted.
        /// </summary>
        private string serviceType;

        public string ServiceType
        {
            get { return serviceType; }
            set { serviceType = value; }
        }

    }
}
