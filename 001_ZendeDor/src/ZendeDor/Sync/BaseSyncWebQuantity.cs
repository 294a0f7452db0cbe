/*
 * Sends one item's stock quantity through the shared RestAPI client and turns the transport reply
 * into a BaseResult, with an awaited and a blocking variant that behave alike.
 */
using DataBaseControlers;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading.Tasks;


namespace ZendeDor.Sync
{
    public partial class BaseSyncWebQuantity<T>
    {
        private RestAPI RestApiClient { get; set; }

        private EnClass CurrentClass { get; set; }

        public BaseSyncWebQuantity(RestAPI restAPI)
        {
            RestApiClient = restAPI;

        }

        /// <summary>
        /// When the transport call succeeds, the response body is itself parsed as a BaseResult, so
        /// the server's own Success and Message decide the outcome; on transport failure a failed
        /// result is returned whose message is built by GetFunctionText around the transport
        /// message.
        /// </summary>
        public async Task<BaseResult> SetQuantityAsync(T item)
        {
            var json = await RestApiClient.SetQuantityAsync(item, GetFunctionText(EnFunction.SetQuantity));
            if (json.Success)
            {
                BaseResult rsUpdate = JsonConvert.DeserializeObject<BaseResult>(json.Message);
                return rsUpdate;
            }
            return new BaseResult { Success = false, Message = GetFunctionText(EnFunction.SetQuantity, json.Message) };
        }

        /// <summary>
        /// Blocking twin of SetQuantityAsync with the same success and failure handling.
        /// </summary>
        public BaseResult SetQuantity(T item)
        {
            var json = RestApiClient.SetQuantity(item, GetFunctionText(EnFunction.SetQuantity));
            if (json.Success)
            {
                BaseResult rsUpdate = JsonConvert.DeserializeObject<BaseResult>(json.Message);
                return rsUpdate;
            }
            return new BaseResult { Success = false, Message = GetFunctionText(EnFunction.SetQuantity, json.Message) };
        }

    }
}
