namespace DataBaseControlers
{
    /// <summary>
    /// یک کالای فاکتور در سیستم دائمی با حسابهای موجودی و بهای تمام شده آن (برای سند فاکتور)
    /// </summary>
    public class ListDaemiCala
    {
        public decimal code_cala { get; set; }
        public string name { get; set; }
        public string vahedKala { get; set; }
        public int Radif_Bslp { get; set; }
        public long IDLevelAfloat { get; set; }
        public long CodeMojodi { get; set; }
        public long CodeBaha { get; set; }
        public double sumTedad { get; set; }
        public double sumPricekol { get; set; }
        public double sumPricekolAshari { get; set; }
        public double SumKerayeAnam { get; set; }
        public double BahayeTamamShode { get; set; }
        public double SumTakhfif { get; set; }
        public long? Tashkhisid { get; set; }
    }
}
