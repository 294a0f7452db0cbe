namespace DataBaseControlers
{
    /// <summary>
    /// One line of a club customer's points dossier: the invoice, the points it earned and used,
    /// and the points remaining, as the SMS texts of the club (clsDBSMSPattern) read it.
    /// </summary>
    public class clsViewClienteleClubDossierPrestige
    {
        public decimal CodeHesab { get; set; }
        public string Name { get; set; }
        public string Date { get; set; }
        public decimal Factor { get; set; }
        public double PriceFactor { get; set; }
        public double PrestigeFactor { get; set; }
        public double PrestigeUse { get; set; }
        public double PrestigeRemain { get; set; }
    }
}
