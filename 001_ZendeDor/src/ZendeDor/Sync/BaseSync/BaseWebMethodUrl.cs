/*
 * Builds a sync API URL from a site URL and the enum member attribute values of a class and a
 * function.
 */
using ZendeDor.Tools;

namespace ZendeDor.Sync.BaseSync
{
    public static class BaseWebMethodUrl
    {
        /// <summary>
        /// The c and f parameters are always present. A non-empty Date adds one more parameter,
        /// whose key is the function's attribute value again.
        /// </summary>
        public static string GetWebMethod(string WebSiteUrl, EnClass EClass, EnFunction EFunction, string Date = "")

            => $"{WebSiteUrl}/wp-json/sf-sync-api/v1/All_In_One/?c={Webs.GetenumMemberAttributeValue(EClass)}&f={Webs.GetenumMemberAttributeValue(EFunction)}{(!string.IsNullOrEmpty(Date) ? $"&{Webs.GetenumMemberAttributeValue(EFunction)}="+Date : "")}";
    }
}
