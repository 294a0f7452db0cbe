/*
 * Holds three values as plain read-write properties with no logic. SumPrice is a nullable double,
 * so a missing sum stays null instead of reading as 0.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewCharTypeKalaKharidForosh
    {
        string typeCode;

        /// <summary>
        /// Code that looks members up by name sees the property name Type_Code, not the field name.
        /// </summary>
        public string Type_Code
        {
            get { return typeCode; }
            set { typeCode = value; }
        }
        double? sumPrice;

        public double? SumPrice
        {
            get { return sumPrice; }
            set { sumPrice = value; }
        }
        string nameKala2;

        public string NameKala2
        {
            get { return nameKala2; }
            set { nameKala2 = value; }
        }
    }
}
