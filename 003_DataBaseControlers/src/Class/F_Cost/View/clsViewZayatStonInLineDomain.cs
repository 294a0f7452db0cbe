/*
 * Holds one row of a view result per cost domain: a row number, the domain's ID and name, a Goter
 * count and four double figures, all exposed as plain get/set properties with no checks or
 * computation.
 */
using System;

namespace DataBaseControlers.Class.F_Cost.View
{
    public class clsViewZayatStonInLineDomain
    {
        private Int64 _Radif;
        private Int64 _CostDomainID;
        /// <summary>
        /// CostDomainName stays null until set, while the numeric fields default to zero.
        /// </summary>
        private String _CostDomainName;
        private int _Goter;
        private double _MeterSangMasrafi;
        private double _MeterSangTolidi;
        private double _MeterSangZayat;
        /// <summary>
        /// PercentZayat is stored as given and is not worked out from the three MeterSang fields,
        /// so callers must keep it consistent with them.
        /// </summary>
        private double _PercentZayat;
        public Int64 Radif
        {
            get { return _Radif; }
            set { _Radif = value; }
        }
        public Int64 CostDomainID
        {
            get { return _CostDomainID; }
            set { _CostDomainID = value; }
        }
        public String CostDomainName
        {
            get { return _CostDomainName; }
            set { _CostDomainName = value; }
        }
        public int Goter
        {
            get { return _Goter; }
            set { _Goter = value; }
        }
        public double MeterSangMasrafi
        {
            get { return _MeterSangMasrafi; }
            set { _MeterSangMasrafi = value; }
        }
        public double MeterSangTolidi
        {
            get { return _MeterSangTolidi; }
            set { _MeterSangTolidi = value; }
        }
        public double MeterSangZayat
        {
            get { return _MeterSangZayat; }
            set { _MeterSangZayat = value; }
        }
        public double PercentZayat
        {
            get { return _PercentZayat; }
            set { _PercentZayat = value; }
        }
    }
}
