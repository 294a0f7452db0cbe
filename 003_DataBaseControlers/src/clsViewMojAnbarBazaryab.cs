/*
 * Holds one row of figures with two nullable long IDs, string codes and names, nullable decimal
 * codes, decimal amounts and nullable double totals. Most properties pass values straight through;
 * only IdLevel1 and IdLevel2 compare before assigning.
 */
namespace DataBaseControlers
{

    public class clsViewMojAnbarBazaryab
    {
        private long radif = 0;
        /// <summary>
        /// idLevel1 and idLevel2 are nullable but start at 0, so a fresh object reports 0 with
        /// HasValue true.
        /// </summary>
        private long? idLevel1 = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private long? idLevel2 = 0;
        private string codeStreet = "";
        private string nameStreet = "";
        private decimal? codeAnbar = 0;
        private string nameAnbar = "";
        private decimal? codeKala = 0;
        private string nameKala = "";
        private decimal mojOld = 0;
        private decimal mojAdded = 0;
        private decimal mojTedad = 0;
        /// <summary>
        /// mojRiyal has no initializer and defaults to 0, matching the explicitly zeroed decimals
        /// beside it.
        /// </summary>
        private decimal mojRiyal;
        /// <summary>
        /// tedadForoush and mablagForoush are double? rather than decimal; they start at 0 and
        /// become null only when a caller assigns null.
        /// </summary>
        private double? tedadForoush = 0;
        private double? mablagForoush = 0;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public long? IdLevel1
        {
            get { return idLevel1; }
            set
            {
                // The lifted != treats null and 0 as different, so setting null over 0 is stored.
                // Setting an equal value skips the write, which leaves the field exactly as
                // assigning it would.
                if (idLevel1 != value)
                    idLevel1 = value;
            }
        }

        public string CodeVisitor
        {
            get { return codeVisitor; }
            set { codeVisitor = value; }
        }

        public string NameVisitor
        {
            get { return nameVisitor; }
            set { nameVisitor = value; }
        }

        public long? IdLevel2
        {
            get { return idLevel2; }
            set
            {
                // Same check as IdLevel1: with current 5 and value 5 the write is skipped, while
                // current 0 and value null stores null.
                if (idLevel2 != value)
                    idLevel2 = value;
            }
        }

        public string CodeStreet
        {
            get { return codeStreet; }
            set { codeStreet = value; }
        }

        public string NameStreet
        {
            get { return nameStreet; }
            set { nameStreet = value; }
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

        public decimal MojAdded
        {
            get { return mojAdded; }
            set { mojAdded = value; }
        }

        public decimal MojTedad
        {
            get { return mojTedad; }
            set { mojTedad = value; }
        }

        public decimal MojRiyal
        {
            get { return mojRiyal; }
            set { mojRiyal = value; }
        }

        public double? TedadForoush
        {
            get { return tedadForoush; }
            set { tedadForoush = value; }
        }

        public double? MablagForoush
        {
            get { return mablagForoush; }
            set { mablagForoush = value; }
        }
    }
}
