/*
 * Carries one row of a work-station report: a row number, kh_for with its name, factor, a date as
 * text, an item code and name, and the tedad, price and priceKol values. Each property only stores
 * its field, and priceKol is not derived from tedad and price here.
 */
namespace DataBaseControlers.Class.F_Cost
{
     public class clsViewCostWorkStationMasrafMavad
    {
        long _radif;

        public long radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        decimal _kh_for;

        public decimal kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
        string _nameKh_for;

        public string nameKh_for
        {
            get { return _nameKh_for; }
            set { _nameKh_for = value; }
        }
        decimal _factor;

        public decimal factor
        {
            get { return _factor; }
            set { _factor = value; }
        }
        string _tarikh;
        
        public string tarikh
        {
            get { return _tarikh; }
            set { _tarikh = value; }
        }
        /// <summary>
        /// Held as a decimal rather than text, so any leading zeros in a code are not kept.
        /// </summary>
        decimal _codeKala;

        public decimal codeKala
        {
            get { return _codeKala; }
            set { _codeKala = value; }
        }
        string _nameKala;

        public string nameKala
        {
            get { return _nameKala; }
            set { _nameKala = value; }
        }
        /// <summary>
        /// tedad, price and priceKol are non-nullable doubles, so missing values become zero.
        /// Because of binary floating point, a product such as 0.1 times 3 need not exactly equal a
        /// stored total of 0.3.
        /// </summary>
        double _tedad;

        public double tedad
        {
            get { return _tedad; }
            set { _tedad = value; }
        }
        
        double _price;

        public double price
        {
            get { return _price; }
            set { _price = value; }
        }
       
        double _priceKol;

        public double priceKol
        {
            get { return _priceKol; }
            set { _priceKol = value; }
        }
        
    }

}
