namespace Utilities
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// An enum converter that shows each member by its text in a resource: the key is
    /// "{EnumName}_{MemberName}" (for example EnSetrr_لیست_گروه_کالا in UtilitiesEnum.resx). A
    /// member without a text shows as its key. LocalizedEnumConverter gives it the UtilitiesEnum
    /// resources; an enum takes it through [TypeConverter(typeof(LocalizedEnumConverter))].
    /// </summary>
    public class ResourceEnumConverter : EnumConverter
    {
        private readonly ResourceManager resourceManager;

        public ResourceEnumConverter(Type type, ResourceManager resourceManager)
            : base(type)
        {
            this.resourceManager = resourceManager;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value != null && destinationType == typeof(string))
                return GetValueText(culture, value);
            return base.ConvertTo(context, culture, value, destinationType);
        }

        private string GetValueText(CultureInfo culture, object value)
        {
            string resourceName = value.GetType().Name + "_" + value.ToString();
            string result = resourceManager.GetString(resourceName, culture);
            return result ?? resourceName;
        }

        /// <summary>
        /// The text of a member through the converter of its enum; an enum without a resource
        /// converter gives its member name.
        /// </summary>
        public static string ConvertToString(Enum value)
        {
            if (value == null)
                return null;
            TypeConverter converter = TypeDescriptor.GetConverter(value.GetType());
            return converter.ConvertToString(null, CultureInfo.CurrentUICulture, value);
        }
    }
}
