namespace Utilities
{
    /// <summary>
    /// converter Enum to multi Language
    /// </summary>
    public class LocalizedEnumConverter : ResourceEnumConverter
    {
        /// <summary>
        /// Always hands the UtilitiesEnum resource manager to the base converter.
        /// </summary>
        public LocalizedEnumConverter(System.Type type)
            : base(type, Utilities.Properties.UtilitiesEnum.ResourceManager)
        {
        }
    }
}
