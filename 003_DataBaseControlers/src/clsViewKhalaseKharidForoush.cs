/*
 * Holds one row of per-item counts as get/set properties over private fields with no initializers.
 */
namespace DataBaseControlers
{
    public class clsViewKhalaseKharidForoush
    {
        public int Radif { get => radif; set => radif = value; }
        public decimal CodeKala { get => codeKala; set => codeKala = value; }
        public string NameKala { get => nameKala; set => nameKala = value; }
        public string Fanni { get => fanni; set => fanni = value; }
        public double TedadKharid { get => tedadKharid; set => tedadKharid = value; }
        public double TedadForosh { get => tedadForosh; set => tedadForosh = value; }
        /// <summary>
        /// TedadMandeh is stored, not computed from TedadKharid and TedadForosh, so whoever fills
        /// the row sets all three.
        /// </summary>
        public double TedadMandeh { get => tedadMandeh; set => tedadMandeh = value; }


        /// <summary>
        /// With no initializers, NameKala and Fanni are null on a new instance and the numbers are
        /// zero.
        /// </summary>
        private int radif;
        private decimal codeKala;
        private string nameKala;
        private string fanni;
        private double tedadKharid;
        private double tedadForosh;
        private double tedadMandeh;
    }
}
