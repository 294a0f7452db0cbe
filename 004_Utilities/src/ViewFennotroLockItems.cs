using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// کلاس جزئیات آمین لاک.
    /// </summary>
    public class ViewFennotroLockItems
    {
        #region <  Local Property   >

        /// <summary>
        /// Each field holds one module's licence state. None is initialised here, so every flag
        /// starts at the enum's zero value until its setter runs.
        /// </summary>
        private clsFennotroLock.EnValuseVer _CommercialStone;
        private clsFennotroLock.EnValuseVer _Network;
        private clsFennotroLock.EnValuseVer _Production;
        private clsFennotroLock.EnValuseVer _Stipend;
        private clsFennotroLock.EnValuseVer _Perennial;
        /// <summary>
        /// Numbered fields keep their slot number while the public property may carry a different
        /// name: _05 backs V11, _13 backs V18 and _14 backs V19. Renaming either side must keep
        /// that pairing.
        /// </summary>
        private clsFennotroLock.EnValuseVer _05;
        private clsFennotroLock.EnValuseVer _Chart;
        private clsFennotroLock.EnValuseVer _Dramatic;
        private clsFennotroLock.EnValuseVer _LevelAfloat;
        private clsFennotroLock.EnValuseVer _Mobile;
        private clsFennotroLock.EnValuseVer _MultiCorporation;
        private clsFennotroLock.EnValuseVer _Tablet;
        private clsFennotroLock.EnValuseVer _13;
        private clsFennotroLock.EnValuseVer _14;
        private clsFennotroLock.EnValuseVer _StockHolder;
        private clsFennotroLock.EnValuseVer _Dashboard;
        private clsFennotroLock.EnValuseVer _Visitor;
        private clsFennotroLock.EnValuseVer _RestaurantAssistant;
        private clsFennotroLock.EnValuseVer _GPS;
        private clsFennotroLock.EnValuseVer _SaleAssistant;
        private clsFennotroLock.EnValuseVer _WebAssistant;
        private clsFennotroLock.EnValuseVer _CRM;
        /// <summary>
        /// _27 to _30 back V27 to V30 one-to-one.
        /// </summary>
        private clsFennotroLock.EnValuseVer _27;
        private clsFennotroLock.EnValuseVer _28;
        private clsFennotroLock.EnValuseVer _29;
        private clsFennotroLock.EnValuseVer _30;
        /// <summary>
        /// Stays zero until ProductVersion is assigned.
        /// </summary>
        private int _ProductVersion;

        #endregion


        #region <     GetterSetter     >
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// استراتژیک
        /// </summary>
        public clsFennotroLock.EnValuseVer CommercialStone
        {
            get { return _CommercialStone; }
            // Setters store whatever value they receive, including numbers the enum does not
            // define, and no setter checks anything.
            set { _CommercialStone = value; }
        }

        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// شبکه
        /// </summary>
        public clsFennotroLock.EnValuseVer Network
        {
            get { return _Network; }
            set { _Network = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// تولیدی
        /// </summary>
        public clsFennotroLock.EnValuseVer Production
        {
            get { return _Production; }
            set { _Production = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// مبالغ
        /// </summary>
        public clsFennotroLock.EnValuseVer Stipend
        {
            get { return _Stipend; }
            set { _Stipend = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// باغبانی
        /// </summary>
        public clsFennotroLock.EnValuseVer Perennial
        {
            get { return _Perennial; }
            set { _Perennial = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        ///  استاندارد(800)
        /// </summary>
        public clsFennotroLock.EnValuseVer V11
        {
            // Reads and writes _05, not a field named after the property.
            get { return _05; }
            set { _05 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// نمودار و شاخصها
        /// </summary>
        public clsFennotroLock.EnValuseVer Chart
        {
            get { return _Chart; }
            set { _Chart = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// مشتری مداری
        /// </summary>
        public clsFennotroLock.EnValuseVer Dramatic
        {
            get { return _Dramatic; }
            set { _Dramatic = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// مستراتژیک لول پایین
        /// </summary>
        public clsFennotroLock.EnValuseVer LevelAfloat
        {
            get { return _LevelAfloat; }
            set { _LevelAfloat = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// همراه
        /// </summary>
        public clsFennotroLock.EnValuseVer Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// شرکت چند گانه
        /// </summary>
        public clsFennotroLock.EnValuseVer MultiCorporation
        {
            get { return _MultiCorporation; }
            set { _MultiCorporation = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// مدیریت ارتباط با مشتریان
        /// </summary>
        public clsFennotroLock.EnValuseVer CRM
        {
            // The property order here differs from the field order, so match properties to fields
            // by name, not by position.
            get { return _CRM; }
            set { _CRM = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// تبلت
        /// </summary>
        public clsFennotroLock.EnValuseVer Tablet
        {
            get { return _Tablet; }
            set { _Tablet = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// مدیریت تولید خاص
        /// </summary>
        public clsFennotroLock.EnValuseVer V18
        {
            // Backed by _13.
            get { return _13; }
            set { _13 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// حساب دستی
        /// </summary>
        public clsFennotroLock.EnValuseVer V19
        {
            // Backed by _14.
            get { return _14; }
            set { _14 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// سهام دار
        /// </summary>
        public clsFennotroLock.EnValuseVer StockHolder
        {
            get { return _StockHolder; }
            set { _StockHolder = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// داشبورد
        /// </summary>
        public clsFennotroLock.EnValuseVer Dashboard
        {
            get { return _Dashboard; }
            set { _Dashboard = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// تحت وب
        /// </summary>
        public clsFennotroLock.EnValuseVer Visitor
        {
            get { return _Visitor; }
            set { _Visitor = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// دستیار رستوران
        /// </summary>
        public clsFennotroLock.EnValuseVer RestaurantAssistant
        {
            get { return _RestaurantAssistant; }
            set { _RestaurantAssistant = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// جی پی اس
        /// </summary>
        public clsFennotroLock.EnValuseVer GPS
        {
            get { return _GPS; }
            set { _GPS = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// دستیار فروش
        /// </summary>
        public clsFennotroLock.EnValuseVer SaleAssistant
        {
            get { return _SaleAssistant; }
            set { _SaleAssistant = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// دستیار وب
        /// </summary>
        public clsFennotroLock.EnValuseVer WebAssistant
        {
            get { return _WebAssistant; }
            set { _WebAssistant = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// 27
        /// </summary>
        public clsFennotroLock.EnValuseVer V27
        {
            get { return _27; }
            set { _27 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// 28
        /// </summary>
        public clsFennotroLock.EnValuseVer V28
        {
            get { return _28; }
            set { _28 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// 29
        /// </summary>
        public clsFennotroLock.EnValuseVer V29
        {
            get { return _29; }
            set { _29 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// 30
        /// </summary>
        public clsFennotroLock.EnValuseVer V30
        {
            get { return _30; }
            set { _30 = value; }
        }
        /// <summary>
        /// /// گتر و ستر ویژگی.
        /// شماره مجوز نرم افزار
        /// </summary>
        public int ProductVersion
        {
            // A plain int with no range check; zero or negative values are stored as given.
            get { return this._ProductVersion; }
            set { this._ProductVersion = value; }
        }
        /// <summary>
        /// For an entry of clsVerLockcs.ListVerLock: the licence version it belongs to (Version)
        /// or from which it is removed (LVersion), both "major.minor", and the module switches
        /// the licence must match (clsFennotroLock.GetListRemoveItem).
        /// </summary>
        public string Version { get; set; }
        public string LVersion { get; set; }
        public bool WithCommercialStone { get; set; }
        public bool WithNetwork { get; set; }
        public bool WithProduction { get; set; }
        public bool WithStipend { get; set; }
        public bool WithPerennial { get; set; }
        public bool WithV11 { get; set; }
        public bool WithChart { get; set; }
        public bool WithDemo { get; set; }
        public bool WithDramatic { get; set; }
        public bool WithLevelAfloat { get; set; }
        public bool WithMobile { get; set; }
        public bool WithMultiCorporation { get; set; }
        public bool WithCRM { get; set; }
        public bool WithTablet { get; set; }
        public bool WithV18 { get; set; }
        public bool WithV19 { get; set; }
        public bool WithStockHolder { get; set; }
        public bool WithDashboard { get; set; }
        public bool WithVisitor { get; set; }
        public bool WithV23 { get; set; }
        public bool WithV24 { get; set; }
        public bool WithV25 { get; set; }
        public bool WithV26 { get; set; }
        public bool WithV27 { get; set; }
        public bool WithV28 { get; set; }
        public bool WithV29 { get; set; }
        public bool WithV30 { get; set; }
        #endregion

    }

}
