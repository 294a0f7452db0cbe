/*
 * Holds one report row as a flat set of public get/set properties with no logic, so any caller can
 * set or read each value, and unset values stay at their type defaults.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewGozareshKoliPartybar
    {
        /// <summary>
        /// Radif is the only int property and reads as 0 until assigned.
        /// </summary>
        public int Radif { get; set; }

        public string CodeCancate { get; set; }

        public string NameLevel1 { get; set; }

        public Decimal Codekf { get; set; }

        public string CodekfOnvan { get; set; }

        public Decimal CodeRannadeh { get; set; }

        public string NameRannadeh { get; set; }

        public string MobileRannadeh { get; set; }

        /// <summary>
        /// The decimal keyword names the same System.Decimal type as the Decimal properties.
        /// </summary>
        public decimal Barname { get; set; }

        public string Kamun { get; set; }

        public string Mabda { get; set; }

        public Decimal CodeKala { get; set; }

        public string NameKala { get; set; }

        public double Gate { get; set; }

        public Decimal Baste { get; set; }

        /// <summary>
        /// Tedad is double while TedadInOut is Decimal, so arithmetic mixing them needs an explicit
        /// cast; the same holds for Gate against Baste.
        /// </summary>
        public double Tedad { get; set; }

        public Decimal TedadInOut { get; set; }

        public double AvgWazn { get; set; }

        public double OftRah { get; set; }

        public double DarsadOftRah { get; set; }

        public double PriceVahedKharid { get; set; }

        public double PriceVahedBahaKharid { get; set; }

        public double HazinehKharid { get; set; }

        /// <summary>
        /// TedadTalafatKharid and TedadTalafatKoshtar are Decimal while their Wazn counterparts are
        /// double.
        /// </summary>
        public Decimal TedadTalafatKharid { get; set; }

        public double WaznTalafatKharid { get; set; }

        public double WaznKoshtar { get; set; }

        public double OftKoshtar { get; set; }

        public double DarsadOftKoshtar { get; set; }

        public double PriceVahedBahaKoshtar { get; set; }

        public double HazinehKoshtar { get; set; }

        public Decimal TedadTalafatKoshtar { get; set; }

        public double WaznTalafatKoshtar { get; set; }

        public double SendBasteBandi { get; set; }

        public double SendGateBandi { get; set; }

        public double JamWaznGatebandi { get; set; }

        public double OftGatebandi { get; set; }

        public double DarsadOftGatebandi { get; set; }

        /// <summary>
        /// String properties default to null rather than empty, so readers of an unfilled row must
        /// handle null.
        /// </summary>
        public double HazinehGatebandi { get; set; }
    }
}
