/*
 * Holds one record of mixed-type values as read-write properties, each backed by a private field
 * with no validation. Numeric members that are never set read as 0 and strings read as null, so a
 * real zero cannot be told apart from a missing value.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewForoushWithTypeService
    {
        int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        string nameOperation;

        public string NameOperation
        {
            get { return nameOperation; }
            set { nameOperation = value; }
        }
        decimal factor;

        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }
        /// <summary>
        /// CodeHesab is a decimal, which holds whole-number codes exactly. Converting it to int or
        /// long needs an explicit cast, which drops any fraction and throws if the value is out of
        /// range.
        /// </summary>
        decimal codeHesab;

        public decimal CodeHesab
        {
            get { return codeHesab; }
            set { codeHesab = value; }
        }
        string onvanHesab;

        public string OnvanHesab
        {
            get { return onvanHesab; }
            set { onvanHesab = value; }
        }
        /// <summary>
        /// Khales is a double while Factor is a decimal, and C# does not mix the two in arithmetic
        /// without an explicit cast.
        /// </summary>
        double khales;

        public double Khales
        {
            get { return khales; }
            set { khales = value; }
        }
        string serviceType;

        public string ServiceType
        {
            get { return serviceType; }
            set { serviceType = value; }
        }
    }
}
