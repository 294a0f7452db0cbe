/*
 * Holds one row of data as plain get/set properties over private fields: decimal CodeHesab and
 * HesabRemain, strings TypeHesab, OnvanHesab and Tash, and a Utilities.EnBedBes value, with no
 * validation or other logic.
 */
namespace DataBaseControlers.Class.F_Cost.View
{
    public class clsViewCostHesabRemain
    {
        private int _Radif;
        private decimal _CodeHesab;
        private string _TypeHesab;
        private string _OnvanHesab;
        private decimal _HesabRemain;
        private string _Tash;
        private Utilities.EnBedBes _EBedBes;

        /// <summary>
        /// Radif's setter is internal, so only code in this assembly can assign it, while every
        /// other property here is publicly settable.
        /// </summary>
        public int Radif { get => _Radif; internal set => _Radif = value; }
        
        public decimal CodeHesab { get => _CodeHesab; set => _CodeHesab = value; }
        
        public string TypeHesab { get => _TypeHesab; set => _TypeHesab = value; }
        
        public string OnvanHesab { get => _OnvanHesab; set => _OnvanHesab = value; }
        
        public decimal HesabRemain { get => _HesabRemain; set => _HesabRemain = value; }
        
        public string Tash { get => _Tash; set => _Tash = value; }
        
        public Utilities.EnBedBes EBedBes { get => _EBedBes; set => _EBedBes = value; }
    }
}
