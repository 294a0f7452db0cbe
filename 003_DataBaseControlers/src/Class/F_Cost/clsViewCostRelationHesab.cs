/*
 * Holds one row as three groups of fields, Control, Real and Offset, each with a Code, an Onvan
 * and a Mablag value. Every value is read and written through plain get/set properties that do no
 * checks or conversions.
 */
using System;
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostRelationHesab
    {
        /// <summary>
        /// The Control code is the only non-nullable decimal here, so it reads 0 when never set,
        /// while every other code and every Mablag value reads null.
        /// </summary>
        private decimal _CodeHesabControl;
        public decimal CodeHesabControl
        {
            set { _CodeHesabControl = value; }
            get { return _CodeHesabControl; }
        }
        private String _OnvanHesabControl;
        public String OnvanHesabControl
        {
            set { _OnvanHesabControl = value; }
            get { return _OnvanHesabControl; }
        }
        private decimal? _MablagHesabControl;
        public decimal? MablagHesabControl
        {
            set { _MablagHesabControl = value; }
            get { return _MablagHesabControl; }
        }
        /// <summary>
        /// The Real and Offset codes are nullable, so a row can hold a Control entry with no Real
        /// or Offset code at all.
        /// </summary>
        private decimal? _CodeHesabReal;
        public decimal? CodeHesabReal
        {
            set { _CodeHesabReal = value; }
            get { return _CodeHesabReal; }
        }
        private String _OnvanHesabReal;
        public String OnvanHesabReal
        {
            set { _OnvanHesabReal = value; }
            get { return _OnvanHesabReal; }
        }
        private decimal? _MablagHesabReal;
        public decimal? MablagHesabReal
        {
            set { _MablagHesabReal = value; }
            get { return _MablagHesabReal; }
        }
        private decimal? _CodeHesabOffset;
        public decimal? CodeHesabOffset
        {
            set { _CodeHesabOffset = value; }
            get { return _CodeHesabOffset; }
        }
        private String _OnvanHesabOffset;
        public String OnvanHesabOffset
        {
            set { _OnvanHesabOffset = value; }
            get { return _OnvanHesabOffset; }
        }
        private decimal? _MablagHesabOffset;
        public decimal? MablagHesabOffset
        {
            set { _MablagHesabOffset = value; }
            get { return _MablagHesabOffset; }
        }
    }
}
