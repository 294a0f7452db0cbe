using System.Net.Http;

namespace OAuth
{
    /// <summary>
    /// The message handler that RestAPI keeps for OAuth 1.0 requests; it passes each request on to
    /// the inner handler.
    /// </summary>
    public class OAuthMessageHandler : DelegatingHandler
    {
    }
}
