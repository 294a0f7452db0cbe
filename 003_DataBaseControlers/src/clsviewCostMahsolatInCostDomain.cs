/*
 * Holds one row of cost and production figures as independent get/set properties over private
 * fields, with no arithmetic performed inside the class. Quantities and results use double or
 * double?, while the wage and overhead members use decimal. Any formula built from them therefore
 * needs explicit casts between the two types. Every value, including each member paired with a
 * ForM counterpart, is stored as assigned, and neither member of a pair is computed from the
 * other.
 */
namespace DataBaseControlers
{
    public class clsviewCostMahsolatInCostDomain
    {
        private int radif_;

        public int Radif
        {
            get { return radif_; }
            set { radif_ = value; }
        }
        
        private decimal code_cala_;
        
        public decimal Code_cala
        {
            get { return code_cala_; }
            set { code_cala_ = value; }
        }
        
        private string nameKala_;

        public string nameKala
        {
            get { return nameKala_; }
            set { nameKala_ = value; }
        }

        private string vahed_;

        public string Vahed
        {
            get { return vahed_; }
            set { vahed_ = value; }
        }

        private double? tolid_Tedad_;

        public double? Tolid_Tedad
        {
            get { return tolid_Tedad_; }
            set { tolid_Tedad_ = value; }
        }

        /// <summary>
        /// Non-nullable, unlike Tolid_Tedad, so an unset value reads as 0 rather than null.
        /// </summary>
        private double masraf_kupToon_;

        public double Masraf_kupToon
        {
            get { return masraf_kupToon_; }
            set { masraf_kupToon_ = value; }
        }

        private double masraf_kupForM_;

        public double Masraf_kupForM
        {
            get { return masraf_kupForM_; }
            set { masraf_kupForM_ = value; }
        }

        private decimal mozd_;

        public decimal Mozd
        {
            get { return mozd_; }
            set { mozd_ = value; }
        }

        private decimal mozdForM_;

        public decimal MozdForM
        {
            get { return mozdForM_; }
            set { mozdForM_ = value; }
        }
        
        private decimal sarbar_;

        public decimal Sarbar
        {
            get { return sarbar_; }
            set { sarbar_ = value; }
        }

        private decimal sarbarForM_;

        public decimal SarbarForM
        {
            get { return sarbarForM_; }
            set { sarbarForM_ = value; }
        }

        /// <summary>
        /// Nullable like the production quantity; lifted arithmetic on a null double? yields null
        /// instead of throwing.
        /// </summary>
        private double? tolid_Baha_;

        public double? Tolid_Baha
        {
            get { return tolid_Baha_; }
            set { tolid_Baha_ = value; }
        }

        private double? tolid_BahaForM_;

        public double? Tolid_BahaForM
        {
            get { return tolid_BahaForM_; }
            set { tolid_BahaForM_ = value; }
        }

        private double? myanghinPriceFor_;

        public double? MyanghinPriceFor
        {
            get { return myanghinPriceFor_; }
            set { myanghinPriceFor_ = value; }
        }

        private double? sumTedadFor_;

        public double? SumTedadFor
        {
            get { return sumTedadFor_; }
            set { sumTedadFor_ = value; }
        }

        /// <summary>
        /// The numeric value and its string form below are separate fields; setting one does not
        /// update the other, so a caller must assign both.
        /// </summary>
        private double? sooodForM_;

        public double? SooodForM
        {
            get { return sooodForM_; }
            set { sooodForM_ = value; }
        }

        /// <summary>
        /// There is no formatting logic, so the text is whatever the caller formatted and assigned.
        /// </summary>
        private string strSooodForM_;

        public string StrSooodForM
        {
            get { return strSooodForM_; }
            set { strSooodForM_ = value; }
        }
    }
}
