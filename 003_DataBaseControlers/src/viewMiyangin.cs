namespace DataBaseControlers
{
    /// <summary>
    /// میانگین مانده یک حساب در یک بازه (مانده ها به وزن تعداد روز)، با علامت بدهکار یا بستانکار، از
    /// selectListViewMiyangin
    /// </summary>
    public class viewMiyangin
    {
        public decimal Code { get; set; }
        public string Onvan { get; set; }
        public string AsTarikh { get; set; }
        public string TaTarikh { get; set; }
        public int CountDay { get; set; }
        public decimal Miyangin { get; set; }
        public string Tash { get; set; }
    }
}
