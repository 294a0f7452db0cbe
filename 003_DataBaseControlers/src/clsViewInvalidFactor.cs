/*
 * Holds one row of values as plain get/set properties over private fields. Each field has a preset
 * default, so on a new instance the numbers are zero, the strings are empty rather than null, and
 * EventID is -1.
 */
namespace DataBaseControlers
{
    public class clsViewInvalidFactor
    {
        public long EventID { get => eventID; set => eventID = value; }
        public long Radif { get => radif; set => radif = value; }
        public decimal Kh_for { get => kh_for; set => kh_for = value; }
        public string Name { get => name; set => name = value; }
        public decimal Factor { get => factor; set => factor = value; }
        public string Date { get => date; set => date = value; }
        public decimal Code_kf { get => code_kf; set => code_kf = value; }
        public string Code_kf_onvan { get => code_kf_onvan; set => code_kf_onvan = value; }
        /// <summary>
        /// Price is a double while Factor and Code_kf are decimal, so arithmetic mixing them needs
        /// an explicit cast.
        /// </summary>
        public double Price { get => price; set => price = value; }


        /// <summary>
        /// EventID starts at -1, unlike every other numeric field, so a row whose EventID was never
        /// assigned can be told apart from one set to 0.
        /// </summary>
        private long eventID = -1;
        private long radif = 0;
        private decimal kh_for = 0;
        private string name = "";
        private decimal factor = 0;
        private string date = "";
        private decimal code_kf = 0;
        private string code_kf_onvan = "";
        private double price = 0;
    }
}
