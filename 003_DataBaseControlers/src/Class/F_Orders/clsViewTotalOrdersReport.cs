/*
 * Carries order counts and summed amounts for a totals report as plain get/set properties, each
 * backed by its own private field, with no validation or computation, so every value is whatever
 * the caller assigns.
 */
namespace DataBaseControlers.Class.F_Orders
{
    public class clsViewTotalOrdersReport
    {
        #region Properties

        private int _Radif;

        public int Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }

        /// <summary>
        /// Stored separately from TypeApproved; nothing here keeps the text and the byte code
        /// consistent.
        /// </summary>
        private string _StrTypeApproved;

        public string StrTypeApproved
        {
            get { return _StrTypeApproved; }
            set { _StrTypeApproved = value; }
        }

        private int _orderCount;

        public int orderCount
        {
            get { return _orderCount; }
            set { _orderCount = value; }
        }

        /// <summary>
        /// The class does not enforce that orderCountWeb plus orderCountApp equals orderCount.
        /// </summary>
        private int _orderCountWeb;

        public int orderCountWeb
        {
            get { return _orderCountWeb; }
            set { _orderCountWeb = value; }
        }

        private int _orderCountApp;

        public int orderCountApp
        {
            get { return _orderCountApp; }
            set { _orderCountApp = value; }
        }

        /// <summary>
        /// The sums are nullable, so a null total stays distinct from a zero total.
        /// </summary>
        private double? _SumPrice;

        public double? SumPrice
        {
            get { return _SumPrice; }
            set { _SumPrice = value; }
        }

        /// <summary>
        /// Declared decimal? while most other sums are double?, so adding it to them needs an
        /// explicit cast.
        /// </summary>
        private decimal? _SumDiscount;

        public decimal? SumDiscount
        {
            get { return _SumDiscount; }
            set { _SumDiscount = value; }
        }

        private double? _SumTax;

        public double? SumTax
        {
            get { return _SumTax; }
            set { _SumTax = value; }
        }

        private double? _SumDues;

        public double? SumDues
        {
            get { return _SumDues; }
            set { _SumDues = value; }
        }

        private double? _SumPayk;

        public double? SumPayk
        {
            get { return _SumPayk; }
            set { _SumPayk = value; }
        }

        private double? _SumUseClubEtebaar;

        public double? SumUseClubEtebaar
        {
            get { return _SumUseClubEtebaar; }
            set { _SumUseClubEtebaar = value; }
        }

        private decimal? _SumVarizBBank;

        public decimal? SumVarizBBank
        {
            get { return _SumVarizBBank; }
            set { _SumVarizBBank = value; }
        }

        /// <summary>
        /// A byte, so only values 0 to 255 fit.
        /// </summary>
        private byte _TypeApproved;

        public byte TypeApproved
        {
            get { return _TypeApproved; }
            set { _TypeApproved = value; }
        }
	
        #endregion  
    }
}
