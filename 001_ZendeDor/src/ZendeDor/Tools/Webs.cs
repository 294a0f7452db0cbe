using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace ZendeDor.Tools
{
    public static class Webs
    {
        /// <summary>
        /// The Value of the member's [EnumMember] attribute, or the member's name when it has none.
        /// </summary>
        public static string GetenumMemberAttributeValue(Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            EnumMemberAttribute attribute = field == null ? null : field.GetCustomAttribute<EnumMemberAttribute>();
            return attribute != null && attribute.Value != null ? attribute.Value : value.ToString();
        }

        /// <summary>
        /// The name of a log: the log's kind, then the given name ("SyncWeb_Err_...").
        /// </summary>
        public static string EnumEquals(string name, EnSyncLog log)
        {
            return log.ToString() + "_" + name;
        }
    }
}
