namespace DataBaseControlers
{
    /// <summary>
    /// یک چک دریافتی دوره قبل برای فهرست چکهای CRM، از SelectCRMListChek
    /// </summary>
    public class ViewCRMListChek
    {
        public int Radif { get; set; }
        public decimal Number { get; set; }
        public string Date_so { get; set; }
        public string Date_ch { get; set; }
        public decimal San_no { get; set; }
        public string NameAmaliat { get; set; }
        public decimal CodeHesab { get; set; }
    }
}
