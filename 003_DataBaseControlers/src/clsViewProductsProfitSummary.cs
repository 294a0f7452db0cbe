/*
 * Holds one row of values as plain properties with no computation. Radif, code_cala and forTakh
 * are non-nullable and read zero until set, and the two strings read null. The counts and prices
 * are nullable double and forSumPrice and profit are nullable decimal, so they stay null when no
 * value is given, and mixing the two kinds in arithmetic needs explicit casts.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewProductsProfitSummary
    {
        private int _radif;
        private decimal _codeCala;
        private string _nameCala;
        private string _unitName;
        private Nullable<double> _tolidCount;
        private Nullable<double> _forCount;
        private Nullable<double> _tolidPrice;
        private Nullable<double> _forPrice;
        private Nullable<decimal> _forSumPrice;
        private Nullable<decimal> _profit;
        private decimal _forTakh;

        public int Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        public decimal code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }

        public string name_cala
        {
            get { return _nameCala; }
            set { _nameCala = value; }
        }

        public string unitName
        {
            get { return _unitName; }
            set { _unitName = value; }
        }
        public Nullable<double> tolidCount
        {
            get { return _tolidCount; }
            set { _tolidCount = value; }
        }
        public Nullable<double> forCount
        {
            get { return _forCount; }
            set { _forCount = value; }
        }
        public Nullable<double> tolidPrice
        {
            get { return _tolidPrice; }
            set { _tolidPrice = value; }
        }
        public Nullable<double> forPrice
        {
            get { return _forPrice; }
            set { _forPrice = value; }
        }
        public Nullable<decimal> forSumPrice
        {
            get { return _forSumPrice; }
            set { _forSumPrice = value; }
        }
        public Nullable<decimal> profit
        {
            get { return _profit; }
            set { _profit = value; }
        }
        /// <summary>
        /// The setter is internal, so only code in the same assembly can write forTakh; code
        /// elsewhere can read it but cannot set it, not even through an object initializer.
        /// </summary>
        public decimal forTakh
        {
            get { return _forTakh; }
            internal set { _forTakh = value; }
        }
    }
}
