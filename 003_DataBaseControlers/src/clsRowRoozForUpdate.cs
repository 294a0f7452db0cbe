/*
 * Holds one changed record as plain data: a recindex, the old and new values of its fields, and
 * the typed DstFactor row they belong to. A caller can then compare or apply the two values
 * against that row.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// Pairs old and new Radif and San_on values for one rooz row. Every number starts at 0 until
    /// it is set.
    /// </summary>
    public class clsRowRoozForUpdate
    {
        private long recindex = 0;
        private decimal oldRadif = 0;
        private decimal oldSan_on = 0;
        private decimal newRadif = 0;
        private decimal newSan_on = 0;
        /// <summary>
        /// Reference to the typed row. Nothing in this class keeps it in step with the stored
        /// values.
        /// </summary>
        private DstFactor.roozRow dr;
        public long Recindex { get { return recindex; } set { recindex = value; } }
        public decimal OldRadif { get { return oldRadif; } set { oldRadif = value; } }
        public decimal OldSan_on { get { return oldSan_on; } set { oldSan_on = value; } }
        public decimal NewRadif { get { return newRadif; } set { newRadif = value; } }
        public decimal NewSan_on { get { return newSan_on; } set { newSan_on = value; } }
        public DstFactor.roozRow Dr { get { return dr; } set { dr = value; } }
    }
    /// <summary>
    /// Same shape for factor rows, but it carries kh_for and factor in place of San_on.
    /// </summary>
    public class clsRowFactorForUpdate
    {
        private long recindex = 0;
        private decimal oldRadif = 0;
        private decimal oldkh_for = 0;
        private decimal oldfactor = 0;
        private decimal newRadif = 0;
        private decimal newKh_for = 0;
        private decimal newfactor = 0;
        /// <summary>
        /// The factor row whose old and new Radif, kh_for and factor values this object holds.
        /// </summary>
        private DstFactor.factorRow dr;
        public long Recindex { get { return recindex; } set { recindex = value; } }
        public decimal OldRadif { get { return oldRadif; } set { oldRadif = value; } }
        public decimal Oldkh_for { get { return oldkh_for; } set { oldkh_for = value; } }
        public decimal Oldfactor { get { return oldfactor; } set { oldfactor = value; } }
        public decimal NewRadif { get { return newRadif; } set { newRadif = value; } }
        public decimal NewKh_for { get { return newKh_for; } set { newKh_for = value; } }
        public decimal Newfactor { get { return newfactor; } set { newfactor = value; } }
        public DstFactor.factorRow Dr { get { return dr; } set { dr = value; } }
    }

}
