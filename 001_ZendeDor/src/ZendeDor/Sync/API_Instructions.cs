/*
 * Sends an order's new status to the shop: builds the endpoint from the WebAdress setting,
 * serializes order number and status code as JSON, posts it through NetFrameWorkGate with a
 * 240-second timeout, and hands back the HTTP status and reply body.
 */
using DataBaseControlers.Class.F_WooCommerce._02.View;
using Newtonsoft.Json;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ZendeDor.Sync.BaseSync;

namespace ZendeDor.Sync
{
    /// <summary>
    /// Calls to the shop's all-in-one endpoint at the address in the settings (WebAdress).
    /// </summary>
    public static class API_Instructions
    {
        public class Response
        {
            public HttpStatusCode Code { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// Sends an order's new status (Orders / setOrderStateReiceved).
        /// </summary>
        public static async Task<Response> UpdateStatus(long order_No, int Status_Code)
        {
            string url = BaseWebMethodUrl.GetWebMethod(Properties.Settings.Default.WebAdress, EnClass.Orders, EnFunction.setOrderStateReiceved);
            string json = JsonConvert.SerializeObject(new OrdersState() { order_no = order_No, status_code = Status_Code });

            // NetFrameWorkGate calls the factory when it builds the request, so the StringContent
            // is made at send time.
            HttpResponseMessage response = await NetFrameWorkGate.MyPostAsync(url
                , () => new StringContent(json, Encoding.UTF8, "application/json")
                , secondsTimeOut: 240
                ).ConfigureAwait(false);

            // The body is read for any status code, so the caller decides from Code whether the
            // call succeeded.
            return new Response() { Code = response.StatusCode, Message = await response.Content.ReadAsStringAsync().ConfigureAwait(false) };
        }
    }
}
