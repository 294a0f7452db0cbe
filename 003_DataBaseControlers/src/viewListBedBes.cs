/*
 * Carries one row of the debtor and creditor list as plain settable properties with no logic of
 * its own, so whatever fills it decides every value.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// یک حساب در فهرست بدهکاران و بستانکاران: مشخصات حساب از viewhesab با مانده کل و مانده تا تاریخ
    /// مدت، علامت مانده و آخرین تاریخ خرید یا فروش، از selectViewListBedBesModat
    /// </summary>
    public class viewListBedBes
    {
        public int RNumber { get; set; }
        /// <summary>
        /// Nullable members such as moin, the byte? flags, IDBank and the IDMarkaz ones can stay
        /// null. Non-nullable numbers default to zero, so a zero in code, kol or RNumber cannot be
        /// told apart from a value that was never set.
        /// </summary>
        public decimal? moin { get; set; }
        public decimal code { get; set; }
        public decimal kol { get; set; }
        public string nameMoin { get; set; }
        public string nameKol { get; set; }
        public string nameModir { get; set; }
        public byte? ESetrr { get; set; }
        public byte? EStatus { get; set; }
        public byte? ETypeHS { get; set; }
        public string hozoori { get; set; }
        public string extra { get; set; }
        public string track { get; set; }
        public string vahed_moin { get; set; }
        public string vahed_kol { get; set; }
        public string markaz_hazine { get; set; }
        public string CodeShobe { get; set; }
        public int? IDBank { get; set; }
        public string ShmHesab { get; set; }
        public byte? TypeAccount { get; set; }
        public string AAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string MobileNumber { get; set; }
        public string FaxNumber { get; set; }
        public string Email { get; set; }
        public byte? ETypeForoshande { get; set; }
        public byte? ECreditLimit { get; set; }
        public decimal? CodeHazine { get; set; }
        public byte? TypeRaste { get; set; }
        public byte? TypeActive { get; set; }
        public string A1 { get; set; }
        public string A2 { get; set; }
        public string A3 { get; set; }
        public string FixedNumber { get; set; }
        public string DateDisplay { get; set; }
        public long? IDMarkaz_Moin { get; set; }
        public long? IDMarkaz_Kol { get; set; }
        public bool IsLockHesab { get; set; }

        /// <summary>
        /// The two amounts are double, whereas code and kol are decimal. C# has no implicit
        /// conversion between double and decimal, so any arithmetic across them needs an explicit
        /// cast.
        /// </summary>
        public double MablagBedBes { get; set; }
        public double MablagBedBesModate { get; set; }
        public string TasBedBes { get; set; }
        public string TasBedBesModate { get; set; }
        public byte EBedBes { get; set; }
        public byte EBedBesModat { get; set; }
        /// <summary>
        /// These date texts are strings, so sorting or comparing them goes by characters, not by
        /// calendar value.
        /// </summary>
        public string EnDateDarPar { get; set; }
        public string LastDateSaleBuy { get; set; }
    }
}
