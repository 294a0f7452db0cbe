namespace Utilities
{
    /// <summary>
    /// Whether and how the program warns about accounts whose balance goes against their nature
    /// (cnf.___AlarmMahHesab, a one-digit number: non is 0).
    /// </summary>
    public enum AlarmMahHesab
    {
        non = 0,
        بصورت_هفتگی = 1,
    }
}
