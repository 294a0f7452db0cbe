/*
 * Data holder for one item row grouped by LevelFloatCode and LevelFloatName, with a count, a real
 * price, gotr, BahayeTamamShode and a priceKala2ID link. Its only derived value is GheymatKol,
 * which is recomputed from Tedad and RealPrice on every read.
 */
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewSortedKalaByLevelFloat
    {
        private int _Radif;
        private decimal _CodeCala;
        private string _NameCala;
        private decimal? _RealPrice;
        private double? _Tedad;
        private string _LevelFloatCode, _LevelFloatName;
        private double _gotr;
        private decimal? _BahayeTamamShode;
        private long? _priceKala2ID;

        /// <summary>
        /// Radif, RealPrice and BahayeTamamShode have public setters. All the other setters are
        /// internal.
        /// </summary>
        public int Radif { get => _Radif; set => _Radif = value; }
        public decimal CodeCala { get => _CodeCala; internal set => _CodeCala = value; }
        public string NameCala { get => _NameCala; internal set => _NameCala = value; }
        public decimal? RealPrice { get => _RealPrice; set => _RealPrice = value; }
        public double? Tedad { get => _Tedad; internal set => _Tedad = value; }
        public string LevelFloatCode { get => _LevelFloatCode; internal set => _LevelFloatCode = value; }
        public string LevelFloatName { get => _LevelFloatName; internal set => _LevelFloatName = value; }
        public double gotr { get => _gotr; internal set => _gotr = value; }
        public decimal? BahayeTamamShode { get => _BahayeTamamShode; set => _BahayeTamamShode = value; }
        public long? priceKala2ID { get => _priceKala2ID; internal set => _priceKala2ID = value; }
        /// <summary>
        /// Nothing is cached, so a later change to Tedad or RealPrice shows up on the next read.
        /// </summary>
        public decimal? GheymatKol
        {
            get
            {
                // Tedad goes through clsMath.val_Decimal before the multiplication. A null
                // RealPrice makes the lifted product null. For example, a converted Tedad of 3
                // with a RealPrice of 2500 gives 7500.
                return clsMath.val_Decimal(Tedad) * RealPrice;
            }
        }
    }
}
