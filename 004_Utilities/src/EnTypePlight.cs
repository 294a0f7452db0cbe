namespace Utilities
{
    /// <summary>
    /// چکی که قبلا از جلسات سندقيق و دفترچک مانده آيا اجازه عبور به جلسات جديد را بيايد يا نه
    /// </summary>
    public enum EnTypePlight
    {
        non,
        /// <summary>
        /// The explicit 1 matches its implicit position. اجازه_عبور_ندهد follows as 2.
        /// </summary>
        اجازه_عبور_بدهد = 1,
        اجازه_عبور_ندهد
    }
}
