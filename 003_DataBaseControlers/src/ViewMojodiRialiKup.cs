/*
 * Holds one row of values in private fields, each exposed through a property that stores and
 * returns exactly what is assigned, with no checks, conversion or computation. No member is
 * derived from another, so totals such as PriceKol or SumKerPrice keep whatever the caller last
 * set, independent of Tedad or Price.
 */
namespace DataBaseControlers
{
    public class ViewMojodiRialiKup
    {
        /// <summary>
        /// The identifier is a decimal, while quantities and prices below use double, so the
        /// identifier keeps exact digits.
        /// </summary>
        private decimal code_cala;
        private string name;
        private double tedad;
        private string vahed;
        private double priceKol;
        private double keranam;
        private double sumKerPrice;
        private int radif;
        private string seri;
        private int anbarCodeValue;
        private string anbarNameValue;
        private double sumGatee;
        private double avgTedad;
        private double price;
        public decimal Code_cala
        {
            get { return code_cala; }
            set { code_cala = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }

        public string Vahed
        {
            get { return vahed; }
            set { vahed = value; }
        }

        public double PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }

        public double Keranam
        {
            get { return keranam; }
            set { keranam = value; }
        }

        public double SumKerPrice
        {
            get { return sumKerPrice; }
            set { sumKerPrice = value; }
        }

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public string Seri
        {
            get { return seri; }
            set { seri = value; }
        }

        /// <summary>
        /// These two properties begin with lowercase letters, unlike the others, so any lookup by
        /// property name must match that casing.
        /// </summary>
        public int anbarCode { get => anbarCodeValue; set => anbarCodeValue = value; }
        public string anbarName { get => anbarNameValue; set => anbarNameValue = value; }
        public double SumGatee { get => sumGatee; set => sumGatee = value; }
        public double AvgTedad { get => avgTedad; set => avgTedad = value; }
        /// <summary>
        /// The internal setter lets only code in this assembly assign Price; outside callers can
        /// read it, and it stays 0 unless set internally.
        /// </summary>
        public double Price { get => price; internal set => price = value; }
    }

}
