/*
 * A report row that pairs _Tolid and _Sell figures for one product under a three-level ID/name
 * grouping, ending with SoodPartBar and DarSadSoodPartBar.
 */
namespace DataBaseControlers.Class.F_Reports.F_SoodPartBar
{
    public class clsViewSoodPartBar
    {

        public int Radif { get; set; }
        public long ID_Level1_Tolid { get; set; }
        /// <summary>
        /// Unlike levels 1 and 3, which are long, this level ID is a double.
        /// </summary>
        public double ID_Level2_Tolid { get; set; }
        public long ID_Level3_Tolid { get; set; }
        public string NameLevel1_Tolid { get; set; }
        public string NameLevel2_Tolid { get; set; }
        public string NameLevel3_Tolid { get; set; }
        public decimal Code_cala_Tolid { get; set; }
        public string NameKala_Tolid { get; set; }
        /// <summary>
        /// All figures from here down are nullable, so a row may leave any of them unset; the IDs
        /// and names above are not nullable.
        /// </summary>
        public double? TedadKala_Tolid { get; set; }
        public double? PriceVahed_Tolid { get; set; }
        public double? PriceKol_Tolid { get; set; }
        public double? TedadKala_Sell { get; set; }
        public double? PriceVahed_Sell { get; set; }
        public double? PriceKol_Sell { get; set; }
        public double? TedadMandeh { get; set; }
        public double? SoodPartBar { get; set; }
        public double? DarSadSoodPartBar { get; set; }
    }
}
