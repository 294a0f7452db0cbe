/*
 * Sends JSON create, update and delete requests through NetFrameWorkGate and folds each reply into
 * a BaseResult. Every method first asks the gate to create its HTTP client, then posts, puts or
 * deletes with a 240-second timeout, reads the body as text and takes Success from the status
 * code. Methods come in awaited and blocking pairs; the blocking ones wait on .Result. Exceptions
 * raised inside the try blocks become a failed result that carries only the exception message and
 * no Code.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Utilities;

namespace ZendeDor.Sync
{
    public partial class RestAPI
    {

        /// <summary>
        /// The item is serialized with ConvertToJSON and wrapped as UTF-8 application/json; the
        /// gate receives a factory that hands back this one content object.
        /// </summary>
        internal async Task<BaseResult> CreateAsync(object item, string strUri)
        {
            NetFrameWorkGate.CreateHttpClient();

            var JSON = ConvertToJSON(item);
            StringContent content = new StringContent(JSON, System.Text.Encoding.UTF8, "application/json");

            try
            {
                HttpResponseMessage response = await NetFrameWorkGate.MyPostAsync(strUri
                    , () => content
                    , secondsTimeOut: 240
                    );

                var resultMessage = await response.Content.ReadAsStringAsync();

                // A non-success status still returns the body text, so callers can read server
                // error details from Message, while Code carries the numeric HTTP status, for
                // example 400 or 409, for callers to branch on.
                return new BaseResult { Success = response.IsSuccessStatusCode, Message = resultMessage, Code = (int)response.StatusCode };
            }
            catch (Exception e)
            {
                return new BaseResult { Success = false, Message = e.Message };
            }

        }

        /// <summary>
        /// Blocking twin of CreateAsync; serialization and content are built the same way.
        /// </summary>
        internal BaseResult Create(object item, string strUri)
        {
            NetFrameWorkGate.CreateHttpClient();

            var JSON = ConvertToJSON(item);
            StringContent content = new StringContent(JSON, System.Text.Encoding.UTF8, "application/json");

            try
            {
                // Waiting on .Result blocks the calling thread until the reply arrives; a failure
                // then surfaces as an AggregateException, and its Message is what the catch
                // reports.
                HttpResponseMessage response = NetFrameWorkGate.MyPostAsync(strUri
                    , () => content
                    , secondsTimeOut: 240
                    ).Result;

                var resultMessage = response.Content.ReadAsStringAsync().Result;

                return new BaseResult { Success = response.IsSuccessStatusCode, Message = resultMessage, Code = (int)response.StatusCode };
            }
            catch (Exception e)
            {
                return new BaseResult { Success = false, Message = e.Message };
            }

        }

        /// <summary>
        /// Same flow as CreateAsync, sent as a PUT.
        /// </summary>
        internal async Task<BaseResult> UpdateAsync(object item, string strUri)
        {
            NetFrameWorkGate.CreateHttpClient();

            var JSON = ConvertToJSON(item);

            StringContent content = new StringContent(JSON, System.Text.Encoding.UTF8, "application/json");

            try
            {
                HttpResponseMessage response = await NetFrameWorkGate.MyPutAsync(strUri
                    , () => content
                    , secondsTimeOut: 240
                    );

                var resultMessage = await response.Content.ReadAsStringAsync();

                return new BaseResult { Success = response.IsSuccessStatusCode, Message = resultMessage, Code = (int)response.StatusCode };
            }
            catch (Exception e)
            {
                return new BaseResult { Success = false, Message = e.Message };
            }


        }


        /// <summary>
        /// Blocking PUT that waits on .Result like Create and reports the same fields.
        /// </summary>
        internal BaseResult Update(object item, string strUri)
        {
            NetFrameWorkGate.CreateHttpClient();

            var JSON = ConvertToJSON(item);

            StringContent content = new StringContent(JSON, System.Text.Encoding.UTF8, "application/json");

            try
            {
                HttpResponseMessage response = NetFrameWorkGate.MyPutAsync(strUri
                    , () => content
                    , secondsTimeOut: 240
                    ).Result;

                var resultMessage = response.Content.ReadAsStringAsync().Result;

                return new BaseResult { Success = response.IsSuccessStatusCode, Message = resultMessage, Code = (int)response.StatusCode };
            }
            catch (Exception e)
            {
                return new BaseResult { Success = false, Message = e.Message };
            }


        }

        /// <summary>
        /// The request carries an empty string body, and the target record is identified only
        /// through strUri.
        /// </summary>
        internal async Task<BaseResult> DeleteAsync(string RecordID, string strUri)
        {
            NetFrameWorkGate.CreateHttpClient();

            try
            {
                HttpResponseMessage response = await NetFrameWorkGate.MyDeleteAsync(strUri
                       , () => new StringContent("")
                       , secondsTimeOut: 240
                       );
                var resultMessage = await response.Content.ReadAsStringAsync();

                // Code is not set here, so a delete result exposes only Success and the body text.
                return new BaseResult { Success = response.IsSuccessStatusCode, Message = resultMessage };
            }
            catch (Exception e)
            {
                return new BaseResult { Success = false, Message = e.Message };
            }

        }

        /// <summary>
        /// Blocking form of DeleteAsync that waits on .Result and reports the same fields.
        /// </summary>
        internal BaseResult Delete(string RecordID, string strUri)
        {
            NetFrameWorkGate.CreateHttpClient();

            try
            {
                HttpResponseMessage response = NetFrameWorkGate.MyDeleteAsync(strUri
                       , () => new StringContent("")
                       , secondsTimeOut: 240
                       ).Result;
                var resultMessage = response.Content.ReadAsStringAsync().Result;

                return new BaseResult { Success = response.IsSuccessStatusCode, Message = resultMessage };
            }
            catch (Exception e)
            {
                return new BaseResult { Success = false, Message = e.Message };
            }

        }
    }
}
