/*
 * Row shape for a report that places an item under three levels of ids and names. It carries
 * nullable numeric values for its _Tolid and _Sell sides, a remainder and SoodPartBar figures, and
 * holds data only.
 */
namespace DataBaseControlers.Class.F_Reports.F_SoodPartBar
{
    public class clsViewSoodPartBar
    {
        public int Radif { get; set; }
        public long ID_Level1_Tolid { get; set; }
        /// <summary>
        /// Unlike the level 1 and 3 ids, which are long, this id is a double, so copying between
        /// levels needs an explicit conversion.
        /// </summary>
        public double ID_Level2_Tolid { get; set; }
        public long ID_Level3_Tolid { get; set; }
        public string NameLevel1_Tolid { get; set; }
        public string NameLevel2_Tolid { get; set; }
        public string NameLevel3_Tolid { get; set; }
        public decimal Code_cala_Tolid { get; set; }
        public string NameKala_Tolid { get; set; }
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
