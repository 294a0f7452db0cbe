namespace Utilities
{
    /// <summary>
    /// Kinds of invoice title (title.Bargg) as clsDBRooz.sabtTarafHesab names them. The numbers
    /// are the Bargg values the numbered version of that method (clsDBRooz.6.2.cs) tests in the
    /// same branches: 1 and 3 are totalled together, 2 and 4 likewise, 5 and 7 share a branch,
    /// and 0 posts only the invoice's own accounts.
    /// </summary>
    public enum EnBarghTablij
    {
        فقط_حسابهای_فاکتور = 0,
        فاکتور_خریدوفروش_بدون_امضا = 1,
        فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت = 2,
        فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2 = 3,
        فاکتورهای_فروش_کارت_اعتباری = 4,
        فاکتور_خروج_بدون_فاکتور_خرید_کالای_استفاده_شده = 5,
        خراب_کردن_و_اسقاط = 6,
        فاکتور_خروج_امانی = 7,
    }
}
