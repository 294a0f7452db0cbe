using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ZendeDor.Sync
{
    /// <summary>
    /// The one HTTP client the REST calls share, and the POST/PUT/DELETE sends over it, each with
    /// its own timeout in seconds. The content comes from a factory and is built when the request
    /// is sent.
    /// </summary>
    public static class NetFrameWorkGate
    {
        private static readonly HttpClient _httpClient = new HttpClient() { Timeout = Timeout.InfiniteTimeSpan };

        public static HttpClient CreateHttpClient()
        {
            return _httpClient;
        }

        public static Task<HttpResponseMessage> MyPostAsync(string uri, Func<HttpContent> content, int secondsTimeOut)
            => SendAsync(HttpMethod.Post, uri, content, secondsTimeOut);

        public static Task<HttpResponseMessage> MyPutAsync(string uri, Func<HttpContent> content, int secondsTimeOut)
            => SendAsync(HttpMethod.Put, uri, content, secondsTimeOut);

        public static Task<HttpResponseMessage> MyDeleteAsync(string uri, Func<HttpContent> content, int secondsTimeOut)
            => SendAsync(HttpMethod.Delete, uri, content, secondsTimeOut);

        private static async Task<HttpResponseMessage> SendAsync(HttpMethod method, string uri, Func<HttpContent> content, int secondsTimeOut)
        {
            using (var cancel = new CancellationTokenSource(TimeSpan.FromSeconds(secondsTimeOut)))
            {
                var request = new HttpRequestMessage(method, uri) { Content = content() };
                return await CreateHttpClient().SendAsync(request, cancel.Token).ConfigureAwait(false);
            }
        }
    }
}
