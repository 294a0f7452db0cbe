/*
 * Holds one row of values as plain get/set properties over private fields. It has the same fields
 * as clsViewInvalidFactor except EventID, plus Maliat, Takkh and TakkhHF. Every field has a
 * default, so on a new instance the numbers are zero and the strings are empty, never null.
 */
namespace DataBaseControlers
{
    public class clsViewInvalidFactorBRiz
    {

        public long Radif { get => radif; set => radif = value; }
        public decimal Kh_for { get => kh_for; set => kh_for = value; }
        public string Name { get => name; set => name = value; }
        public decimal Factor { get => factor; set => factor = value; }
        public string Date { get => date; set => date = value; }
        public decimal Code_kf { get => code_kf; set => code_kf = value; }
        public string Code_kf_onvan { get => code_kf_onvan; set => code_kf_onvan = value; }
        /// <summary>
        /// Price is a double while Maliat, Takkh and TakkhHF are decimal, so arithmetic combining
        /// them needs an explicit cast.
        /// </summary>
        public double Price { get => price; set => price = value; }
        public decimal Maliat { get => maliat; set => maliat = value; }
        public decimal Takkh { get => takkh; set => takkh = value; }
        public decimal TakkhHF { get => takkhHF; set => takkhHF = value; }


        private long radif = 0;
        private decimal kh_for = 0;
        private string name = "";
        private decimal factor = 0;
        private string date = "";
        private decimal code_kf = 0;
        private string code_kf_onvan = "";
        private double price = 0;
        private decimal maliat = 0;
        private decimal takkh = 0;
        private decimal takkhHF = 0;
    }
}
