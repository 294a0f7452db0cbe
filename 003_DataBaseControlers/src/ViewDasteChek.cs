namespace DataBaseControlers
{
    /// <summary>
    /// یک دسته چک (بانک، شماره حساب، سری و بازه شماره برگها) با تعداد برگها و چکهای صادر شده از آن
    /// </summary>
    public class ViewDasteChek
    {
        public decimal CodeBank { get; set; }
        public string ShomareHesab { get; set; }
        public string Serial { get; set; }
        public decimal ShomareAval { get; set; }
        public decimal ShomareAkhar { get; set; }
        public decimal CountBarggChek { get; set; }
        public int CountChekPar { get; set; }
        public long recIndex { get; set; }
        public int RowNumber { get; set; }
    }
}
