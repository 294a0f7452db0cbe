/*
 * Holds one row with a row number, a decimal code, two strings and three groups of double
 * quantities numbered 1 to 3, each stored and returned unchanged through its property.
 */
namespace DataBaseControlers
{
    public class clsViewGardeshVoroudKhoroujKala
    {
        /// <summary>
        /// No field has an initializer. Numbers default to 0, while nameKala and fanni default to
        /// null, so callers reading NameKala or Fanni before assignment must handle null.
        /// </summary>
        private long radif;
        private decimal codeKala;

        private string nameKala;

        private string fanni;

        /// <summary>
        /// Each numbered group has TedadVorod, TedadKhoroj and Mandeh fields. The class does not
        /// compute Mandeh from the other two, so any such relation holds only if the filler sets
        /// it.
        /// </summary>
        private double tedadVorod1;

        private double tedadKhoroj1;

        private double mandeh1;

        private double tedadVorod2;

        private double tedadKhoroj2;

        private double mandeh2;

        private double tedadVorod3;

        private double tedadKhoroj3;

        private double mandeh3;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public decimal CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }

        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }

        public string Fanni
        {
            get { return fanni; }
            set { fanni = value; }
        }

        /// <summary>
        /// The numeric suffix picks the group; each group's fields are independent, and nothing
        /// copies values from one group to another.
        /// </summary>
        public double TedadVorod1
        {
            get { return tedadVorod1; }
            set { tedadVorod1 = value; }
        }

        public double TedadKhoroj1
        {
            get { return tedadKhoroj1; }
            set { tedadKhoroj1 = value; }
        }

        public double Mandeh1
        {
            get { return mandeh1; }
            set { mandeh1 = value; }
        }

        public double TedadVorod2
        {
            get { return tedadVorod2; }
            set { tedadVorod2 = value; }
        }

        public double TedadKhoroj2
        {
            get { return tedadKhoroj2; }
            set { tedadKhoroj2 = value; }
        }

        public double Mandeh2
        {
            get { return mandeh2; }
            set { mandeh2 = value; }
        }

        public double TedadVorod3
        {
            get { return tedadVorod3; }
            set { tedadVorod3 = value; }
        }

        public double TedadKhoroj3
        {
            get { return tedadKhoroj3; }
            set { tedadKhoroj3 = value; }
        }

        public double Mandeh3
        {
            get { return mandeh3; }
            set { mandeh3 = value; }
        }
    }
}
