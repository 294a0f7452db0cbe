namespace DataBaseControlers.Class.F_TaxStuff
{
    /// <summary>
    /// One item with the tax stuff ID assigned to it (ID 0 and empty texts when none is), as
    /// clsDBTaxStuff.SelectViewSetCodeCalaForTaxStuffID fills it.
    /// </summary>
    public class clsViewSetCodeCalaForTaxStuffID
    {
        public decimal CodeCala { get; set; }
        public string Name_cala { get; set; }
        public decimal ID { get; set; }
        public string Type { get; set; }
        public string DescriptionOfID { get; set; }
        public string Date { get; set; }
        public byte Vat { get; set; }
    }
}
