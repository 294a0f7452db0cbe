/*
 * Holds one row of a document listing as settable auto-properties with no logic of its own, so
 * every value, including nulls, passes through unchanged.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// یک ردیف از فهرست اسناد (TFListAsnad): حساب، بدهکار/بستانکار، سند و ردیف، شرح، فاکتور و تفصیلیها
    /// </summary>
    public class ViewListAsnad
    {
        public long recIndex { get; set; }
        /// <summary>
        /// Nullable, unlike recIndex, so a row can exist without an ID.
        /// </summary>
        public long? ID { get; set; }
        public decimal Code_hesab { get; set; }
        /// <summary>
        /// Bedeh and Bestan are double, while the account, document and row numbers are decimal.
        /// </summary>
        public double Bedeh { get; set; }
        public double Bestan { get; set; }
        public decimal San_no { get; set; }
        public decimal radif { get; set; }
        public string date { get; set; }
        public string sharh2 { get; set; }
        public string sharh { get; set; }
        public decimal? Factor { get; set; }
        public decimal? kh_for { get; set; }
        /// <summary>
        /// Three level groups, l1 to l3, share one layout: an ID, then code, name and type title
        /// strings.
        /// </summary>
        public long ID_Level1 { get; set; }
        public string codeConcat_l1 { get; set; }
        public string NameConcat_l1 { get; set; }
        public string onvanTypeAfloat_l1 { get; set; }
        public long ID_Level2 { get; set; }
        public string codeConcat_l2 { get; set; }
        public string NameConcat_l2 { get; set; }
        public string onvanTypeAfloat_l2 { get; set; }
        public long ID_Level3 { get; set; }
        public string codeConcat_l3 { get; set; }
        public string NameConcat_l3 { get; set; }
        public string onvanTypeAfloat_l3 { get; set; }
        public int TypeSanad { get; set; }
        public string onvanTypeSanad { get; set; }
        /// <summary>
        /// Both flags are nullable, so null stays distinct from false.
        /// </summary>
        public bool? HesabIsLoch { get; set; }
        public bool? HesabIsHide { get; set; }
        public byte? IDSubstation { get; set; }
        public decimal Checked { get; set; }
    }
}
