using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace ZendeDor.Sync
{
    public partial class RestAPI
    {
        /// <summary>
        /// Posts item to a path under the shop's address (WebSiteUrl). ResultCode follows Success;
        /// with a view type, ReData is the reply of a successful call read as that view.
        /// </summary>
        internal async Task<BaseResult> Post(string url, object item, Type view = null)
        {
            BaseResult result = await CreateAsync(item, GetUri(url)).ConfigureAwait(false);
            result.ResultCode = result.Success ? ResultCodes.SUCCESS : ResultCodes.ERROR;
            if (result.Success && view != null)
                result.ReData = JsonConvert.DeserializeObject(result.Message, view);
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
