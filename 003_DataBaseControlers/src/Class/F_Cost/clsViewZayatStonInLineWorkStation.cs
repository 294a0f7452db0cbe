using System;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Stone waste of one work station in a cost domain for one thickness (goter); the work-station
    /// form of View.clsViewZayatStonInLineDomain (filled by
    /// clsDBSelectCost.selectViewZayatStonInLineWorkStation).
    /// </summary>
    public class clsViewZayatStonInLineWorkStation
    {
        public Int64 Radif { get; set; }
        public Int64 CostDomainID { get; set; }
        public String CostDomainName { get; set; }
        public long WorkStationID { get; set; }
        public string WorkStationName { get; set; }
        public int Goter { get; set; }
        public double MeterSangMasrafi { get; set; }
        public double MeterSangTolidi { get; set; }
        public double MeterSangZayat { get; set; }
        public double PercentZayat { get; set; }
    }
}
