namespace Utilities
{
    /// <summary>
    /// نوع decode و encode
    /// </summary>
    public enum EnTypeConect
    {
        /// <summary>
        /// Implicit values run 0 to 4, and unsuccess_GetIP is pinned at 5. That makes unsuccess 6
        /// and DemoPass 7.
        /// </summary>
        non,AmintxtDB, BFAmintxtDB, masterDB, SetupPass,unsuccess_GetIP=5, unsuccess, DemoPass,
        UserPassError,  // added: name the callers use, no declared counterpart
        FirstUserPassError,  // added: name the callers use, no declared counterpart
    }
}
