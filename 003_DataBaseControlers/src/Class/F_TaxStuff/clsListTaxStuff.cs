/*
 * Holds one tax row as properties over private fields, with no validation.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers.Class.F_TaxStuff
{
    public class clsListTaxStuff
    {
        private long _RowNumber;
        public long RowNumber { get { return _RowNumber; } set { _RowNumber = value; } }
        decimal _ID;
        /// <summary>
        /// ID, description, date and VAT can be set only from inside this assembly; RowNumber and
        /// Type can be set by any caller.
        /// </summary>
        public decimal ID { get { return _ID; } internal set { _ID = value; } }
        string _DescriptionOfID;
        public string DescriptionOfID { get { return _DescriptionOfID; } internal set { _DescriptionOfID = value; } }
        string _Date;
        /// <summary>
        /// Date is stored as text, so no format is checked.
        /// </summary>
        public string Date { get { return _Date; } internal set { _Date = value; } }
        byte _Vat;   
        /// <summary>
        /// A byte limits VAT to 0 through 255.
        /// </summary>
        public byte Vat { get { return _Vat; } internal set { _Vat = value; } }
        string _Type;   
        public string Type { get { return _Type; }  set { _Type = value; } }
    }
}
