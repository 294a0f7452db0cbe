namespace Utilities
{
    public enum EnTypeRadif
    {
        /// <summary>
        /// ردیف_معمولی is 0, so an unset row is a normal row. ردیف_جایزه is 1.
        /// </summary>
        ردیف_معمولی,ردیف_جایزه,
        InFactor,  // added: name the callers use, no declared counterpart
    }
}
