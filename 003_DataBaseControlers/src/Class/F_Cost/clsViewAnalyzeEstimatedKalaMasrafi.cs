/*
 * Plain data holder for one row comparing estimated and real use of an item. It carries an item
 * code, name and unit, per-unit and total estimated and real values, and enheraf, tolid and
 * tolidEstimate. It has no behaviour of its own.
 */
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Every property has a public setter, so callers fill instances directly. Nullable members
    /// start as null, while radif and tolidEstimate are plain value types that start at 0.
    /// </summary>
    public class clsViewAnalyzeEstimatedKalaMasrafi
    {
        private int _radif;
        private decimal? _CalaCode;
        private string _CalaName;
        private string _UnitName;
        private double? _UsedEstimateForOneUnit, _UsedRealForOneUnit, _enheraf, _tolid;
        private double _tolidEstimate;
        private double? _UsedReal, _UsedEstimate;

        public int radif { get => _radif; set => _radif = value; }
        public decimal? CalaCode { get => _CalaCode; set => _CalaCode = value; }
        public string CalaName { get => _CalaName; set => _CalaName = value; }
        public string UnitName { get => _UnitName; set => _UnitName = value; }
        public double? UsedEstimateForOneUnit { get => _UsedEstimateForOneUnit; set => _UsedEstimateForOneUnit = value; }
        public double? UsedRealForOneUnit { get => _UsedRealForOneUnit; set => _UsedRealForOneUnit = value; }
        public double? enheraf { get => _enheraf; set => _enheraf = value; }
        public double? tolid { get => _tolid; set => _tolid = value; }
        public double tolidEstimate { get => _tolidEstimate; set => _tolidEstimate = value; }
        public double? UsedReal { get => _UsedReal; set => _UsedReal = value; }
        public double? UsedEstimate { get => _UsedEstimate; set => _UsedEstimate = value; }

        public void DoCalculations()
        {
        }
    }
}
