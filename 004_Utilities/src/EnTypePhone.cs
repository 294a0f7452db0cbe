namespace Utilities
{
    public enum EnTypePhone
    {
        /// <summary>
        /// Implicit values: non 0, Phone 1, fax 2, oldPhone 3, oldFax 4.
        /// </summary>
        non,Phone, fax, oldPhone, oldFax,
        موبایل = 5,
        کار = 6,  // added: name the callers use, no declared counterpart
    }
}
