/*
 * Defines the REST response shape and the OAuth credential bundle, and gives RestAPI a constructor
 * that prepares the gate's HTTP client and keeps the site URL and credentials for later requests.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using Utilities;

namespace ZendeDor.Sync
{
    #region Dto
    public class clsResponse
    {
        public int code { get; set; }
        public string message { get; set; }

    }
    #endregion


    public class OAuthToken
    {

        public OAuthToken(string ApiKey,string Secret, string Token, string TokenSecret,string WebSiteUrl)
        {
            this.ApiKey = ApiKey;
            this.Secret = Secret;
            this.Token = Token;
            this.TokenSecret = TokenSecret;
            this.WebSiteUrl = WebSiteUrl;
        }

        public string ApiKey;
        public string Secret;
        public string Token;
        public string TokenSecret;
        public string WebSiteUrl;
    }

    public partial class RestAPI
    {
        private OAuthToken _OAuthToken;
        /// <summary>
        /// Static, so one handler slot is shared by every RestAPI instance.
        /// </summary>
        private static OAuth.OAuthMessageHandler _oAuthMessageHandler;
        internal HttpClient _HttpClient;

        public string WebSiteUrl { get; protected set; }

        /// <summary>
        /// WebSiteUrl is copied from the token at construction, so later changes to the token's
        /// field do not change it.
        /// </summary>
        public RestAPI(OAuthToken oauthToken)
        {
            NetFrameWorkGate.CreateHttpClient();
            this.WebSiteUrl = oauthToken.WebSiteUrl;
            _OAuthToken = oauthToken;

        }

    }
}
