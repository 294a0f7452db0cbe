/*
 * Holds a code, a name and a price for one entry as plain read/write properties with no checks.
 * The code is decimal and the price is double, so arithmetic mixing them needs an explicit cast.
 */
namespace DataBaseControlers
{
    public class clsViewKalaKHDM
    {
        private decimal codeKala;

        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }

        private string nameKala;

        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }

        private double priceKol;

        public double PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }

       
    }
}
