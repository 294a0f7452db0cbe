using System.Collections.Generic;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// The cost figures of one or more cost domains at one work station, as clsDBSelectCost.selectViewCost
    /// fills them: the period, the quantities consumed and produced, the cost totals and the unit costs.
    /// </summary>
    public class clsViewCost
    {
        public List<long?> CostDomainID { get; set; }
        public string AzTarikh { get; set; }
        public string TaTarikh { get; set; }
        public decimal DayCount { get; set; }
        public decimal TimeCount { get; set; }

        /// <summary>Blocks (kup) consumed, in tonnes; for a later station the stone consumed, in m².</summary>
        public double TonKupMasrafi { get; set; }
        public decimal CountSeriallKup { get; set; }
        public decimal MoadelTonGateKup { get; set; }
        public double MeterSangTolidi2 { get; set; }
        public double MeterSangTolidi3 { get; set; }
        public double MeterSangTolidi4 { get; set; }
        public double TotalMeterSangTolidi { get; set; }
        public double MeterSangFromOneTonKup { get; set; }
        public double PertTonKupMasrafi { get; set; }
        public double PertFromOneTonKup { get; set; }
        public double MeterTolidiRizbarSang { get; set; }
        public double TedadTolid { get; set; }

        public double MablagKupMasrafi { get; set; }
        public double MablagKalaMasrafi { get; set; }
        public double AvgKalaMasrafi { get; set; }
        public double MablagKalaMasrafi2 { get; set; }
        public double AvgKalaMasrafi2 { get; set; }
        public decimal MablagMozd { get; set; }
        public double AvgMozd { get; set; }
        public decimal MablagSarbar { get; set; }
        public double AvgSarbar { get; set; }
        public decimal HazinehGayreAmaliat { get; set; }
        public decimal TotalCost { get; set; }
        public double AvgTotalDay { get; set; }

        public double MablagVahedSangTolidi2 { get; set; }
        public double MablagVahedSangTolidi3 { get; set; }
        public double MablagVahedSangTolidi4 { get; set; }
        public double MablagVahedTolidi { get; set; }
        public double SoodYeekVahed { get; set; }
        public double SoodYeekTonKup { get; set; }
    }
}
