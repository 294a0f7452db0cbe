/*
 * Holds one row that pairs a code_cala item with a code_kala2 item, together with a unit text and
 * three double figures, as a plain mutable object. Every property passes straight through to a
 * private field.
 */
namespace DataBaseControlers
{
   public class clsViewReportPriceKalaWhitKala2
    {

        private int Fradif;

        public int radif
        {
            get { return Fradif; }
            set { Fradif = value; }
        }

        /// <summary>
        /// This is an int here but a decimal? in clsViewGardeshMojodiyeKala. Copying across needs a
        /// cast, which throws InvalidOperationException for null and OverflowException outside int
        /// range.
        /// </summary>
        private int Fcode_cala;

        public int code_cala
        {
            get { return Fcode_cala; }
            set { Fcode_cala = value; }
        }

        private string Fname_cala;

        public string name_cala
        {
            get { return Fname_cala; }
            set { Fname_cala = value; }
        }

        private int Fcode_kala2;

        public int code_kala2
        {
            get { return Fcode_kala2; }
            set { Fcode_kala2 = value; }
        }

        private string FName_kala2;

        public string Name_kala2
        {
            get { return FName_kala2; }
            set { FName_kala2 = value; }
        }

        private string Fvahed;

        public string vahed
        {
            get { return Fvahed; }
            set { Fvahed = value; }
        }

        private double Ftedad;

        public double tedad
        {
            get { return Ftedad; }
            set { Ftedad = value; }
        }

        private double FPriceVahed;

        public double PriceVahed
        {
            get { return FPriceVahed; }
            set { FPriceVahed = value; }
        }

        /// <summary>
        /// No member is derived from another. For example, setting tedad to 3 and PriceVahed to 2.5
        /// leaves PriceKol at its last assigned value, or 0 if it was never set.
        /// </summary>
        private double FPriceKol;

        public double PriceKol
        {
            get { return FPriceKol; }
            set { FPriceKol = value; }
        }

    }
}
