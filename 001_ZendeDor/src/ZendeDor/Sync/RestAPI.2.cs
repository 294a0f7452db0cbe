using Newtonsoft.Json;
using System.Threading.Tasks;

namespace ZendeDor.Sync
{
    public partial class RestAPI
    {
        /// <summary>
        /// Posts item to a path under the shop's address (WebSiteUrl). ResultCode follows Success.
        /// </summary>
        internal async Task<BaseResult> Post(string url, object item)
        {
            BaseResult result = await CreateAsync(item, GetUri(url)).ConfigureAwait(false);
            result.ResultCode = result.Success ? ResultCodes.SUCCESS : ResultCodes.ERROR;
            return result;
        }

        /// <summary>
        /// Sends a quantity to a path under the shop's address as a PUT; the reply's body is in
        /// Message.
        /// </summary>
        internal BaseResult SetQuantity(object item, string url)
        {
            return Update(item, GetUri(url));
        }

        internal Task<BaseResult> SetQuantityAsync(object item, string url)
        {
            return UpdateAsync(item, GetUri(url));
        }

        internal string ConvertToJSON(object item)
        {
            return JsonConvert.SerializeObject(item);
        }

        private string GetUri(string url)
        {
            return WebSiteUrl.TrimEnd('/') + "/" + url;
        }
    }
}
