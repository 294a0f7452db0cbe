namespace Utilities
{
    /// <summary>
    /// نوع قفل نرم افزاری
    /// </summary>
    public enum EnTypeLock
    {
        /// <summary>
        /// هیچکدام
        /// </summary>
        non,
        /// <summary>
        /// سخت افزاری تک کاربره
        /// </summary>
        SKeySingle,
        /// <summary>
        /// سخت افزاری شبکه
        /// </summary>
        SKeyNet,
        /// <summary>
        /// یو کی تک کاربره
        /// </summary>
        uKeySingle,
        /// <summary>
        /// یوکی شبکه
        /// </summary>
        uKeyNet,
        /// <summary>
        /// یو کی تک کاربره سرس
        /// </summary>
        uKeySingleSource,
        /// <summary>
        /// یو کی شبکه سرس
        /// </summary>
        uKeyNetSource,
        /// <summary>
        /// آرم تک کاربره
        /// </summary>
        TArmSingle,
        /// <summary>
        /// آرم شبکه
        /// </summary>
        TArmNet
    }
}
