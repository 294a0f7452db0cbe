namespace Utilities
{
    /// <summary>
    /// How an invoice title moves goods and accounts (title.Vo_kh) as clsDBRooz.sabtTarafHesab
    /// names it. The numbers are the Vo_kh values the numbered version of that method
    /// (clsDBRooz.6.2.cs) and clsDBRooz.sabtTakhfif test in the same branches: 1 and 2 for the
    /// two directions of an accounts-only title, 3 and 4 for a transfer between warehouses, 5
    /// for a title whose invoice factors are posted with its accounts.
    /// </summary>
    public enum EnGardeshVojoohKharj
    {
        حسابطرفحسابموجودیکالا__حسبایطرفحساب_فاکتور = 1,
        فاکتورخرید_با_حسابطرفحلسابموجودیکالاوخدمات___فاکتورفروش_حسابطرفحلساب_باحسابمربوطبهموجودیکالا = 2,
        حسابها_انبار = 3,
        فقط_انبار = 4,
        حسابها_و_عوامل_فاکتور = 5,
    }
}
