/*
 * Holds one row of values as plain get/set properties: a long RecIndex; numeric San_no, Factor,
 * Code and Kh_for; text Date, Sharh, Tash and Onvan; and three amounts, Bedeh, Bestan and Mandeh.
 * Nothing is computed or checked, and each property only reads or writes its own private field.
 */
using Utilities;
namespace DataBaseControlers.Class.F_ClienteleClub
{
    public class ClsViewKartHesabClienteleClubCustomer
    {
        public ClsViewKartHesabClienteleClubCustomer():base()
        {
        }
        private long _recIndex = 0;

        public long RecIndex
        {
            get { return _recIndex; }
            set { _recIndex = value; }
        }

        /// <summary>
        /// Each field starts at 0 or an empty string, so a new instance returns no null from its
        /// string properties until a caller assigns null.
        /// </summary>
        private decimal _San_no = 0;
        private decimal _Factor = 0;
        private string _Date="";
        private string _sharh = "";
        private decimal _Bedeh =0;
        private decimal _Bestan = 0;
        /// <summary>
        /// Mandeh is stored as given and is not derived here from Bedeh and Bestan, so any relation
        /// among the three depends on whoever fills the object.
        /// </summary>
        private decimal _Mandeh = 0;
        private string _tash = string.Empty;
        private decimal _Code = 0;
        private string _Onvan = string.Empty;
        private decimal _kh_for = 0;

        public decimal San_no
        {
            get { return _San_no; }
            set { _San_no = value; }
        }
        public decimal Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }
        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        public string Sharh
        {
            get { return _sharh; }
            set { _sharh = value; }
        }
        public decimal Bedeh
        {
            get { return _Bedeh; }
            set { _Bedeh = value; }
        }
        public decimal Bestan
        {
            get { return _Bestan; }
            set { _Bestan = value; }
        }
        public decimal Mandeh
        {
            get { return _Mandeh; }
            set { _Mandeh = value; }
        }
        public string Tash
        {
            get { return _tash; }
            set { _tash = value; }
        }
        public decimal Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        public string Onvan
        {
            get { return _Onvan; }
            set { _Onvan = value; }
        }
        public decimal Kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
    }
    
}
