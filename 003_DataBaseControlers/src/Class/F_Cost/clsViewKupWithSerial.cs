/*
 * Holds one row per item code and serial, with purchase and consumption quantities and prices as
 * doubles; nothing here computes Gate or DiffPrice from the other fields, so whoever fills the row
 * sets them.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewKupWithSerial
    {
        public decimal code_cala { get; set; }
        public string Serial { get; set; }
        public string name_cala { get; set; }
        public double Gate { get; set; }
        public double TedadKharid { get; set; }
        public double TedadMasraf { get; set; }
        public double PriceKharid { get; set; }
        public double priceMasraf { get; set; }
        public double DiffPrice { get; set; }
    }
}
