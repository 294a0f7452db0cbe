/*
 * Holds one row with an Onvan string, a decimal Code, the amounts Mandeh, SumChek, etebar and
 * MandehEtebar, and a nullable decimal TypeEtebar. Each property is a plain wrapper with no
 * computation.
 */
namespace DataBaseControlers
{
    public  class clsViewMandehEtebar
    {
        string onvan = "";

        public string Onvan
        {
            get { return onvan; }
            set { onvan = value; }
        }
        decimal code = 0;

        public decimal Code
        {
            get { return code; }
            set { code = value; }
        }
        private double mandeh;

        public double Mandeh
        {
            get { return mandeh; }
            set { mandeh = value; }
        }
        private double sumChek;

        public double SumChek
        {
            get { return sumChek; }
            set { sumChek = value; }
        }

        private decimal _etebar;

        public decimal etebar
        {
            get { return _etebar; }
            set { _etebar = value; }
        }


        /// <summary>
        /// MandehEtebar is stored, not computed from Mandeh and etebar. Because etebar is decimal
        /// and the other amounts are double, any code that combines them needs an explicit cast.
        /// </summary>
        private double mandehEtebar;

        public double MandehEtebar
        {
            get { return mandehEtebar; }
            set { mandehEtebar = value; }
        }

        decimal? typeEtebar;

        public decimal? TypeEtebar
        {
            get { return typeEtebar; }
            set { typeEtebar = value; }
        }

    }
}
