/*
 * Carries one row of values as plain get/set properties over private backing fields, with no
 * computation, validation or links between members. Every numeric member is a Nullable, so a value
 * that was never supplied reads as null rather than zero, and callers must check HasValue or use a
 * null-coalescing default before doing arithmetic.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewCostMahsoulatProduction
    {
        private Nullable<int> _radif;
        private Nullable<decimal> _codeCala;
        private string _nameCala;
        private Nullable<int> _tolidCount;
        private Nullable<double> _masrafPriceKol;
        /// <summary>
        /// Mozd and Sarbar are decimal while the price totals below are double; C# has no implicit
        /// conversion between the two, so any sum across them needs an explicit cast.
        /// </summary>
        private Nullable<decimal> _mozd;
        private Nullable<decimal> _sarbar;
        private Nullable<double> _totalPrice;
        private Nullable<double> _unitTotalPrice;
        private Nullable<double> _sellAverage;

        public Nullable<int> Radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        /// <summary>
        /// code_cala is a nullable decimal, so a missing code reads null and any fraction given is
        /// kept.
        /// </summary>
        public Nullable<decimal> code_cala
        {
            get { return _codeCala; }
            set { _codeCala = value; }
        }

        public string name_cala
        {
            get { return _nameCala; }
            set { _nameCala = value; }
        }
        public Nullable<int> tolidCount
        {
            get { return _tolidCount; }
            set { _tolidCount = value; }
        }
        public Nullable<double> masrafPriceKol
        {
            get { return _masrafPriceKol; }
            set { _masrafPriceKol = value; }
        }
        public Nullable<decimal> Mozd
        {
            get { return _mozd; }
            set { _mozd = value; }
        }
        public Nullable<decimal> Sarbar
        {
            get { return _sarbar; }
            set { _sarbar = value; }
        }
        public Nullable<double> TotalPrice
        {
            get { return _totalPrice; }
            set { _totalPrice = value; }
        }
        public Nullable<double> UnitTotalPrice
        {
            get { return _unitTotalPrice; }
            set { _unitTotalPrice = value; }
        }
        public Nullable<double> SellAverage
        {
            get { return _sellAverage; }
            set { _sellAverage = value; }
        }
    }
}
