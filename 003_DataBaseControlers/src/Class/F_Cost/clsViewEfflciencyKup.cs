/*
 * Holds one efficiency row for a domain: an estimated and an actual stone figure plus a percent,
 * all as doubles with no checks.
 */
using System;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewEfflciencyKup
    {
        private long _ID;
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _DomainName;
        public string DomainName
        {
            get { return _DomainName; }
            set { _DomainName = value; }
        }
        private Double _EstimateStone;
        public double EstimateStone
        {
            get { return _EstimateStone; }
            set { _EstimateStone = value; }
        }
        private Double _RealeSton;
        public double RealeSton
        {
            get { return _RealeSton; }
            set { _RealeSton = value; }
        }
        /// <summary>
        /// Stored as given, not computed from EstimateStone and RealeSton, so the three can
        /// disagree unless the caller sets them together.
        /// </summary>
        private Double _percent;
        public double percent
        {
            get { return _percent; }
            set { _percent = value; }
        }
    }
}
