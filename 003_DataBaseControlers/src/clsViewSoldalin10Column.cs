/*
 * Holds one row of ten decimal amounts plus a code and an Onvan, behind get/set properties that
 * store and return values unchanged. The amounts form five Bedeh/Bestan pairs, and no property
 * computes one pair from another.
 */
namespace DataBaseControlers
{
    public class clsViewSoldalin10Column
    {
        private decimal _code;
        private string _onvan;
        private decimal _mandehBedehEF;
        private decimal _mandehBestanEF;
        private decimal _bedehBefore;
        private decimal _bestanBefore;
        private decimal _bedehCareer;
        private decimal _bestanCareer;
        /// <summary>
        /// MandehBedehCareer and MandehBestanCareer are plain stored values, not derived from
        /// BedehCareer and BestanCareer; a caller that changes one must update the others itself.
        /// </summary>
        private decimal _mandehBedehCareer;
        private decimal _mandehBestanCareer;
        /// <summary>
        /// Unassigned amounts read back as 0, so a zero cannot tell a missing value from a real
        /// zero.
        /// </summary>
        private decimal _mandehBedeh;
        private decimal _mandehBestan;

        public decimal code { get => _code; set => _code = value; }
        public string Onvan { get => _onvan; set => _onvan = value; }
        public decimal MandehBedehEF { get => _mandehBedehEF; set => _mandehBedehEF = value; }
        public decimal MandehBestanEF { get => _mandehBestanEF; set => _mandehBestanEF = value; }
        public decimal BedehBefore { get => _bedehBefore; set => _bedehBefore = value; }
        public decimal BestanBefore { get => _bestanBefore; set => _bestanBefore = value; }
        public decimal BedehCareer { get => _bedehCareer; set => _bedehCareer = value; }
        public decimal BestanCareer { get => _bestanCareer; set => _bestanCareer = value; }
        public decimal MandehBedehCareer { get => _mandehBedehCareer; set => _mandehBedehCareer = value; }
        public decimal MandehBestanCareer { get => _mandehBestanCareer; set => _mandehBestanCareer = value; }
        public decimal MandehBedeh { get => _mandehBedeh; set => _mandehBedeh = value; }
        public decimal MandehBestan { get => _mandehBestan; set => _mandehBestan = value; }
    }
}
