namespace DataBaseControlers
{
    /// <summary>
    /// کلید یک فاکتور (نوع فاکتور و شماره) در فهرست فاکتورهایی که در محاسبه موجودی و قیمت کنار
    /// گذاشته می شوند (lstNotInFactors)
    /// </summary>
    public class ListFactorKHFor
    {
        public decimal kh_for { get; set; }
        public decimal factor { get; set; }
    }
}
