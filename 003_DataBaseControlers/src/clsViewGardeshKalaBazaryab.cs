/*
 * Holds one row of figures keyed by a row number and two nullable decimal codes, each value behind
 * a pass-through property with no validation.
 */
namespace DataBaseControlers
{

    public class clsViewGardeshKalaBazaryab
    {
        private long radif = 0;
        /// <summary>
        /// CodeAnbar and CodeKala are nullable but start at 0, so a fresh instance reports 0, not
        /// null; only an explicit null assignment makes HasValue false.
        /// </summary>
        private decimal? codeAnbar = 0;
        private string nameAnbar = "";
        private decimal? codeKala = 0;
        private string nameKala = "";
        /// <summary>
        /// MojOld and MojTedad are decimal while the four quantity fields between them are double,
        /// so combining them requires an explicit conversion.
        /// </summary>
        private decimal mojOld = 0;
        /// <summary>
        /// tedadKharid and tedadBKharid have no initializer, but as fields they still default to 0,
        /// the same as the other quantities.
        /// </summary>
        private double tedadKharid;
        private double tedadBKharid;
        private double tedadForoush = 0;
        private double tedadBForoush = 0;
        private double tedadEslahat = 0;
        private decimal mojTedad = 0;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public decimal? CodeAnbar
        {
            get { return codeAnbar; }
            set { codeAnbar = value; }
        }

        public string NameAnbar
        {
            get { return nameAnbar; }
            set { nameAnbar = value; }
        }

        public decimal? CodeKala
        {
            get { return codeKala; }
            set { codeKala = value; }
        }

        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }

        public decimal MojOld
        {
            get { return mojOld; }
            set { mojOld = value; }
        }

        public double TedadKharid
        {
            get { return tedadKharid; }
            set { tedadKharid = value; }
        }

        public double TedadBKharid
        {
            get { return tedadBKharid; }
            set { tedadBKharid = value; }
        }

        public double TedadForoush
        {
            get { return tedadForoush; }
            set { tedadForoush = value; }
        }

        public double TedadBForoush
        {
            get { return tedadBForoush; }
            set { tedadBForoush = value; }
        }

        public double TedadEslahat
        {
            get { return tedadEslahat; }
            set { tedadEslahat = value; }
        }

        public decimal MojTedad
        {
            get { return mojTedad; }
            set { mojTedad = value; }
        }
    }
}
