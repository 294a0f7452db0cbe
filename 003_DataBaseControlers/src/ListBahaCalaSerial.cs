namespace DataBaseControlers
{
    /// <summary>
    /// بهای یک کالا (به ازای سریال) در فهرست بهای کالا، از SelectBahaShenasaee
    /// </summary>
    public class ListBahaCalaSerial
    {
        public decimal Code_Kala { get; set; }
        public decimal Baha { get; set; }
    }
}
