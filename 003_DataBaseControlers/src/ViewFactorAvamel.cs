namespace DataBaseControlers
{
    /// <summary>
    /// عامل (افزاینده/کاهنده) یک فاکتور با مبلغ و حسابهای آن؛ AvType 1 عامل مردمی افزاینده و 0 کاهنده
    /// </summary>
    public class ViewFactorAvamel
    {
        public int Amel_ID { get; set; }
        public byte AvType { get; set; }
        public byte Type { get; set; }
        public decimal Type_code { get; set; }
        public double Value { get; set; }
        public double DefaultValue { get; set; }
        public double Mablag { get; set; }
        public long AmelCode { get; set; }
        public long BedehCode { get; set; }
        public long BestanCode { get; set; }
        public string Sharh { get; set; }
        public decimal? Code_cala { get; set; }
        public int Tashim { get; set; }
        public int OnlyThisKala { get; set; }
    }
}
