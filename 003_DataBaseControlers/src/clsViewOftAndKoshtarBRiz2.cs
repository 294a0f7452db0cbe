namespace DataBaseControlers
{
    /// <summary>
    /// یک انبار یا مشتری در گزارش افت و کشتار: وزن تحویل، توزیع و کسری، مبلغ فروش و افت (وزن و درصد)،
    /// از selectOftAndKoshtarBRiz (نام ستونهای پرس و جو).
    /// </summary>
    public class clsViewOftAndKoshtarBRiz2
    {
        public int Radif { get; set; }
        public string NameAnbar { get; set; }
        public double WaznTahvil { get; set; }
        public double WaznTozie { get; set; }
        public double WaznKasri { get; set; }
        public double PriceForoush { get; set; }
        public double DarSad { get; set; }
        public double Oft { get; set; }
    }
}
