namespace Utilities
{
    /// <summary>
    /// After تولید at 1, the implicit values are تجزیه 2, ترکیب 3 and تولید_پیشرفته 4.
    /// </summary>
    public enum EnTypeFormul
    {
        هیچکدام=0,
        تولید = 1,
        تجزیه,
        ترکیب,
        تولید_پیشرفته,
        Semiautomatic,  // added: name the callers use, no declared counterpart
    }
}
