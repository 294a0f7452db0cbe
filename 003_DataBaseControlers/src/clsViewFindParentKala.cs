/*
 * Holds one row of four values as plain properties; none is nullable, so a new instance reads
 * Code_cala and Tedad as zero and Name and Vahed as null until set.
 */
namespace DataBaseControlers
{
    public class clsViewFindParentKala
    {
        private decimal _codeCala;
        private string _name;
        private string _vahed;
        private double _tedad;

        public decimal Code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Vahed
        {
            get { return _vahed; }
            set { _vahed = value; }
        }
        public double Tedad
        {
            get { return _tedad; }
            set { _tedad = value; }
        }
    }
}
