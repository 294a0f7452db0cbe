/*
 * Plain data holder for one row: a number, a decimal code, three texts, a decimal amount and an
 * EnBedBes value.
 */
namespace DataBaseControlers.Class.F_Cost.View
{
    public class clsViewCostHesabRemain
    {
        /// <summary>
        /// Only code in this assembly can set Radif; other callers can only read it.
        /// </summary>
        public int Radif { get; internal set; }
        public decimal CodeHesab { get; set; }
        public string TypeHesab { get; set; }
        public string OnvanHesab { get; set; }
        public decimal HesabRemain { get; set; }
        public string Tash { get; set; }

        public Utilities.EnBedBes EBedBes { get; set; }
    }
}
