/*
 * Carries one payment row as plain read/write properties, filled either by the full constructor or
 * field by field. Beyond the core payment fields it holds three parallel account-level groups, two
 * row numbers, and save-result fields (Saved, Ex, SaveMessage) that callers write and read. No
 * member validates or derives another.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewPay
    {
        /// <summary>
        /// Leaves every field at its initializer. PayType is 0, while DateReg, Description and
        /// OnvanCustomer are null because they have no initializer.
        /// </summary>
        public clsViewPay()
        {

        }

        /// <summary>
        /// pPayID is stored as PayID. pOrderID may be null, which replaces the Guid.Empty default.
        /// Fields outside the parameter list keep their defaults.
        /// </summary>
        public clsViewPay(Guid pPayID, Byte pPayType, string pDateReg, decimal pPrice,
            string pDescription, decimal pCustomerCode, long pMarketerCode, Guid? pOrderID)
        {
            this.PayID = pPayID;
            this.PayType = pPayType;
            this.DateReg = pDateReg;
            this.Price = pPrice;
            this.Description = pDescription;
            this.CustomerCode = pCustomerCode;
            this.MarketerCode = pMarketerCode;
            this.OrderID = pOrderID;
        }

        private Guid _PayID = Guid.Empty;
        public Guid PayID
        {
            get { return _PayID; }
            set { _PayID = value; }
        }

        private Byte _PayType;
        public Byte PayType
        {
            get { return _PayType; }
            set { _PayType = value; }
        }

        private string _DateReg;
        public string DateReg
        {
            get { return _DateReg; }
            set { _DateReg = value; }
        }

        private decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        private decimal _CustomerCode = 0;
        public decimal CustomerCode
        {
            get { return _CustomerCode; }
            set { _CustomerCode = value; }
        }

        private string onvanCustomer;
        public string OnvanCustomer
        {
            get { return onvanCustomer; }
            set { onvanCustomer = value; }
        }

        private long _MarketerCode = 0;
        public long MarketerCode
        {
            get { return _MarketerCode; }
            set { _MarketerCode = value; }
        }

        /// <summary>
        /// Starts null. It is a separate field from the int san_no further down, which differs only
        /// in letter case; writing one never changes the other.
        /// </summary>
        private decimal? _San_no = null;
        public decimal? San_no
        {
            get { return _San_no; }
            set { _San_no = value; }
        }

        /// <summary>
        /// The derived clsViewSabtBazaryabDaryaftNaghdi redeclares CodeNaghd and NameNaghd, hiding
        /// these two. Code typed as clsViewPay reads these fields.
        /// </summary>
        private decimal codeNaghd;
        public decimal CodeNaghd
        {
            get { return codeNaghd; }
            set { codeNaghd = value; }
        }

        private string nameNaghd;
        public string NameNaghd
        {
            get { return nameNaghd; }
            set { nameNaghd = value; }
        }

        /// <summary>
        /// Separate from Price. Nothing here computes one from the other.
        /// </summary>
        private decimal _Mablag = 0;
        public decimal Mablag
        {
            get { return _Mablag; }
            set { _Mablag = value; }
        }

        /// <summary>
        /// Start of level group 1, repeated for levels 2 and 3 below. CConcat, name and
        /// OnvanTypeAfloat start null, TA and CodeAfloat start at 0, and the three LevelNLx strings
        /// start empty.
        /// </summary>
        private string _CConcatLevel1;
        public string CConcatLevel1
        {
            get { return _CConcatLevel1; }
            set { _CConcatLevel1 = value; }
        }

        private string _nameLevel1;
        public string NameLevel1
        {
            get { return _nameLevel1; }
            set { _nameLevel1 = value; }
        }

        private string _onvanTypeAfloat1;
        public string OnvanTypeAfloat1
        {
            get { return _onvanTypeAfloat1; }
            set { _onvanTypeAfloat1 = value; }
        }

        private int _TALevel1;
        public int TALevel1
        {
            get { return _TALevel1; }
            set { _TALevel1 = value; }
        }

        private int _CodeAfloatl1 = 0;
        public int CodeAfloatl1
        {
            get { return _CodeAfloatl1; }
            set { _CodeAfloatl1 = value; }
        }

        private string _Level1L1 = string.Empty;
        public string Level1L1
        {
            get { return _Level1L1; }
            set { _Level1L1 = value; }
        }

        private string _Level2L1 = string.Empty;
        public string Level2L1
        {
            get { return _Level2L1; }
            set { _Level2L1 = value; }
        }

        private string _Level3L1 = string.Empty;
        public string Level3L1
        {
            get { return _Level3L1; }
            set { _Level3L1 = value; }
        }

        /// <summary>
        /// The level-2 and level-3 IDs have no initializer and default to 0. The level-1 ID is
        /// declared at the end of the class, also at 0.
        /// </summary>
        private long _ID_Level2;
        public long ID_Level2
        {
            get { return _ID_Level2; }
            set { _ID_Level2 = value; }
        }

        private string _CConcatLevel2;
        public string CConcatLevel2
        {
            get { return _CConcatLevel2; }
            set { _CConcatLevel2 = value; }
        }

        private string _nameLevel2;
        public string NameLevel2
        {
            get { return _nameLevel2; }
            set { _nameLevel2 = value; }
        }

        private string _onvanTypeAfloat2;
        public string OnvanTypeAfloat2
        {
            get { return _onvanTypeAfloat2; }
            set { _onvanTypeAfloat2 = value; }
        }

        private int _TALevel2;
        public int TALevel2
        {
            get { return _TALevel2; }
            set { _TALevel2 = value; }
        }

        private int _CodeAfloatl2 = 0;
        public int CodeAfloatl2
        {
            get { return _CodeAfloatl2; }
            set { _CodeAfloatl2 = value; }
        }

        private string _Level1L2 = string.Empty;
        public string Level1L2
        {
            get { return _Level1L2; }
            set { _Level1L2 = value; }
        }

        private string _Level2L2 = string.Empty;
        public string Level2L2
        {
            get { return _Level2L2; }
            set { _Level2L2 = value; }
        }

        private string _Level3L2 = string.Empty;
        public string Level3L2
        {
            get { return _Level3L2; }
            set { _Level3L2 = value; }
        }

        private long _ID_Level3;
        public long ID_Level3
        {
            get { return _ID_Level3; }
            set { _ID_Level3 = value; }
        }

        private string _CConcatLevel3;
        public string CConcatLevel3
        {
            get { return _CConcatLevel3; }
            set { _CConcatLevel3 = value; }
        }

        private string _onvanTypeAfloat3;
        public string OnvanTypeAfloat3
        {
            get { return _onvanTypeAfloat3; }
            set { _onvanTypeAfloat3 = value; }
        }

        private string _nameLevel3;
        public string NameLevel3
        {
            get { return _nameLevel3; }
            set { _nameLevel3 = value; }
        }

        private int _TALevel3;
        public int TALevel3
        {
            get { return _TALevel3; }
            set { _TALevel3 = value; }
        }

        private int _CodeAfloatl3 = 0;
        public int CodeAfloatl3
        {
            get { return _CodeAfloatl3; }
            set { _CodeAfloatl3 = value; }
        }

        private string _Level1L3 = string.Empty;
        public string Level1L3
        {
            get { return _Level1L3; }
            set { _Level1L3 = value; }
        }

        private string _Level2L3 = string.Empty;
        public string Level2L3
        {
            get { return _Level2L3; }
            set { _Level2L3 = value; }
        }

        private string _Level3L3 = string.Empty;
        public string Level3L3
        {
            get { return _Level3L3; }
            set { _Level3L3 = value; }
        }

        private string _sharh;
        public string Sharh
        {
            get { return _sharh; }
            set { _sharh = value; }
        }

        /// <summary>
        /// A separate text from Sharh. No code here fills either one from the other.
        /// </summary>
        private string _Star_Sharh;
        public string Star_Sharh
        {
            get { return _Star_Sharh; }
            set { _Star_Sharh = value; }
        }

        private decimal _point;
        public decimal Point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// Int storage for san_no. It is independent of the decimal? San_no above.
        /// </summary>
        private int _sanNo;
        public int san_no
        {
            get
            {
                return _sanNo;
            }
            set
            {
                _sanNo = value;
            }
        }
        /// <summary>
        /// Starts as Guid.Empty rather than null. The full constructor may overwrite it with null.
        /// </summary>
        private Guid? _OrderID = Guid.Empty;
        public Guid? OrderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }

        /// <summary>
        /// Saved, Ex and SaveMessage are plain values for a caller to record a save outcome. Saved
        /// starts false and both strings start null.
        /// </summary>
        private bool saved = false;
        public bool Saved
        {
            get { return saved; }
            set { saved = value; }
        }

        private decimal _radif = 0;
        public decimal Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }

        private string ex;
        public string Ex
        {
            get { return ex; }
            set { ex = value; }
        }

        private string saveMessage;
        public string SaveMessage
        {
            get { return saveMessage; }
            set { saveMessage = value; }
        }

        private long _ID_Level1 = 0;
        public long ID_Level1
        {
            get { return _ID_Level1; }
            set { _ID_Level1 = value; }
        }
    }
}
