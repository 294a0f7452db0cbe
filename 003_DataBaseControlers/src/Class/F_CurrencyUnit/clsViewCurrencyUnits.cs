namespace DataBaseControlers.Class.F_CurrencyUnit
{
    /// <summary>
    /// One currency unit row as clsDBCurrencyUnits.SelectViewcurrencyunit fills it.
    /// </summary>
    public class clsViewCurrencyUnits
    {
        public int ID { get; set; }
        public string ENTITY { get; set; }
        public string NumericCode { get; set; }
        public string AlphabeticCode { get; set; }
        public string Currency { get; set; }
        public byte MinorUnit { get; set; }
    }
}
