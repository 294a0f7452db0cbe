/*
 * Describes one record with codes, names, three numbered levels of long ids and string names, four
 * doubles and two decimal prices, all as get/set properties over private fields. Nothing is
 * derived: PriceKol is stored separately and is not computed from Price and Tedad, and no
 * NameLevel is looked up from its ID_Level. Callers fill each property themselves, and unset
 * numeric members read as 0.
 */
namespace DataBaseControlers
{
    public class clsViewMojoudiAdvance
    {
        private int radif;
        public int Radif
        {
            get
            {
                return this.radif;
            }
            set
            {
                this.radif = value;
            }
        }
        /// <summary>
        /// CodeKala is decimal while CodeKala2 is a string, so the two are stored independently
        /// with no conversion between them.
        /// </summary>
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
        private string fanni;

        public string Fanni
        {
            get { return fanni; }
            set { fanni = value; }
        }
        private string codeKala2;

        public string CodeKala2
        {
            get { return codeKala2; }
            set { codeKala2 = value; }
        }

        private string nameKala2;

        public string NameKala2
        {
            get { return nameKala2; }
            set { nameKala2 = value; }
        }
        private string serial;

        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        /// <summary>
        /// Each ID_Level and its NameLevel are separate fields. Changing an id leaves the matching
        /// name as it was, so both must be set together to stay consistent.
        /// </summary>
        private long id_level1;

        public long ID_Level1
        {
            get { return id_level1; }
            set { id_level1 = value; }
        }
        private long id_level2;

        public long ID_Level2
        {
            get { return id_level2; }
            set { id_level2 = value; }
        }
        private long id_level3;

        public long ID_Level3
        {
            get { return id_level3; }
            set { id_level3 = value; }
        }

        private string nameLevel1;

        public string NameLevel1
        {
            get { return nameLevel1; }
            set { nameLevel1 = value; }
        }

        private string nameLevel2;

        public string NameLevel2
        {
            get { return nameLevel2; }
            set { nameLevel2 = value; }
        }
        private string nameLevel3;

        public string NameLevel3
        {
            get { return nameLevel3; }
            set { nameLevel3 = value; }
        }
        /// <summary>
        /// Tedad, Gotr, Tull and Arzz are doubles while Price and PriceKol are decimal. Multiplying
        /// a count by a price therefore needs an explicit cast in C#, for example (decimal)Tedad *
        /// Price.
        /// </summary>
        private double tedad;

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }
        private double gotr;

        public double Gotr
        {
            get { return gotr; }
            set { gotr = value; }
        }
        private double tull;

        public double Tull
        {
            get { return tull; }
            set { tull = value; }
        }
        private double arzz;

        public double Arzz
        {
            get { return arzz; }
            set { arzz = value; }
        }
        /// <summary>
        /// This backing field uses a leading underscore unlike its neighbours; only the Price
        /// property touches it.
        /// </summary>
        private decimal _Price;

        public decimal Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        private decimal priceKol;

        public decimal PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }
        

    }
}
