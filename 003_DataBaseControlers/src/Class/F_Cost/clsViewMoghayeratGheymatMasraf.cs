/*
 * Plain data holder for one row setting predicted against real per-unit and total prices for an
 * item, along with RealTolid, PredictTolid and Ekhtelaf. It holds no logic.
 */
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewMoghayeratGheymatMasraf
    {
        private decimal _CodeCala;
        private string _CalaName;
        private string _UnitName;
        /// <summary>
        /// Each of these values starts as null. PredictTolid below is a non-nullable double and
        /// starts at 0.
        /// </summary>
        private double? _PredictPriceForOneUnit, _RealPriceForOneUnit, _Ekhtelaf, _RealTolid, _RealPrice, _PredictPrice;
        private double _PredictTolid;
        private int _radif;

        /// <summary>
        /// Only code in this assembly can set CodeCala, CalaName, Ekhtelaf, RealPrice and
        /// PredictPrice; the other properties can be set from anywhere.
        /// </summary>
        public decimal CodeCala { get => _CodeCala; internal set => _CodeCala = value; }
        public string CalaName { get => _CalaName; internal set => _CalaName = value; }
        public string UnitName { get => _UnitName; set => _UnitName = value; }
        public double? PredictPriceForOneUnit { get => _PredictPriceForOneUnit; set => _PredictPriceForOneUnit = value; }
        public double? RealPriceForOneUnit { get => _RealPriceForOneUnit; set => _RealPriceForOneUnit = value; }
        /// <summary>
        /// Ekhtelaf is stored, not computed from the other fields, so it matches them only if
        /// whoever fills the row sets it that way.
        /// </summary>
        public double? Ekhtelaf { get => _Ekhtelaf; internal set => _Ekhtelaf = value; }
        public double? RealTolid { get => _RealTolid; set => _RealTolid = value; }
        public double PredictTolid { get => _PredictTolid; set => _PredictTolid = value; }
        public double? RealPrice { get => _RealPrice; internal set => _RealPrice = value; }
        public double? PredictPrice { get => _PredictPrice; internal set => _PredictPrice = value; }
        public int radif { get => _radif; set => _radif = value; }
    }
}
