/*
 * Carries one aggregated row as independent get/set properties over private fields, with no logic
 * of its own; the three sums are double? so a missing total stays null instead of 0.
 */
namespace DataBaseControlers
{
    public class clsViewMizanMavadMasrafiInCostDomain
    {
        private int radif_;

        public int Radif
        {
            get { return radif_; }
            set { radif_ = value; }
        }

        private string domainName_;

        public string DomainName
        {
            get { return domainName_; }
            set { domainName_ = value; }
        }

        private string nameKala_;

        /// <summary>
        /// This property's name is lowercase, as is code_cala below; C# is case-sensitive, so
        /// callers must use exactly these spellings.
        /// </summary>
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

        private double? sumTedadMasraf_;

        public double? SumTedadMasraf
        {
            get { return sumTedadMasraf_; }
            set { sumTedadMasraf_ = value; }
        }

        private double? sumPriceKolMasraf_;

        public double? SumPriceKolMasraf
        {
            get { return sumPriceKolMasraf_; }
            set { sumPriceKolMasraf_ = value; }
        }

        private double? sumTedadMahsol_;

        public double? SumTedadMahsol
        {
            get { return sumTedadMahsol_; }
            set { sumTedadMahsol_ = value; }
        }

        /// <summary>
        /// Non-nullable decimal, so an unset instance reads as 0, not null.
        /// </summary>
        private decimal code_cala_;

        public decimal code_cala
        {
            get { return code_cala_; }
            set { code_cala_ = value; }
        }

    }
}
