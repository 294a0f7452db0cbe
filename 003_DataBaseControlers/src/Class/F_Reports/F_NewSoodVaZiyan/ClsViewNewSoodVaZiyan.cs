/*
 * Holds the computed figures for a profit-and-loss report as one flat object, with sums and totals
 * stored as decimal. The Mojodiye properties are nullable doubles, so they can remain unset. Two
 * lists of decimal account codes accompany the sales and purchase figures.
 */
using System.Collections.Generic;

namespace DataBaseControlers.Class.F_Reports.F_NewSoodVaZiyan
{
    public class ClsViewNewSoodVaZiyan
    {
        /// <summary>
        /// Creates both code lists empty, so a caller can add codes straight away without a null
        /// check, unless a list is later replaced through its public setter.
        /// </summary>
        public ClsViewNewSoodVaZiyan()
        {
            ListCodeHesabBargashtAzFroshTahghighati = new List<decimal>();
            ListCodeHesabBargashtAzKharid = new List<decimal>();
        }
        public long CodeHesabFrosh { get; set; }
        public decimal SumFrosh { get; set; }
        public List<decimal> ListCodeHesabBargashtAzFroshTahghighati { get; set; }
        public decimal SumTakhFrosh { get; set; }
        public decimal SumBargashtAzFrosh { get; set; }
        public decimal SumBargashtAzFroshTakhFrosh { get; set; }
        public decimal KhaleseFrosh { get; set; }
        public long CodeHesabDaramadKhadmat { get; set; }
        public decimal SumDaramadKhadmat { get; set; }
        public decimal KolFrosh { get; set; }
        /// <summary>
        /// Nullable double, unlike the decimal sums, so an unset value stays null rather than
        /// defaulting to zero.
        /// </summary>
        public double? MojodiyeMavadAvalDore { get; set; }
        public decimal SumPricKharidMavad { get; set; }
        public decimal SumBargashtAzKharidTakhKharid { get; set; }
        /// <summary>
        /// Filled in by callers; it starts empty because of the constructor.
        /// </summary>
        public List<decimal> ListCodeHesabBargashtAzKharid { get; set; }
        public decimal SumPricMavadAmadeMasraf { get; set; }
        public double? MojodiyeMavadPayanDore { get; set; }
        public decimal GheymatTamamMavadMasrafi { get; set; }
        public decimal SumDastmozTolid { get; set; }
        public decimal SumSarbarTolid { get; set; }
        public decimal SumHazinTolid { get; set; }
        public double? MojodiyeAvalDoreKala { get; set; }
        public decimal SumKharidKalaAmad { get; set; }
        public decimal GheymatTamamShodeKalaInDoreh { get; set; }
        public double? MojodiyePayanDoreKala { get; set; }
        public decimal GheymatTamamShodeKalaForosh { get; set; }
        public decimal SoodNavijhe { get; set; }
        public decimal SumHazinEdariFor { get; set; }
        public decimal SoodVijhe { get; set; }
    }
}
