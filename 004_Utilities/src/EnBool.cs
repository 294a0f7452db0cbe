namespace Utilities
{
    /// <summary>
    /// A bit column read as an enum: False = 0 and True = 1, as clsMath.val_intEnum turns a bool.
    /// </summary>
    public enum EnBool
    {
        False = 0,
        True = 1
    }
}
