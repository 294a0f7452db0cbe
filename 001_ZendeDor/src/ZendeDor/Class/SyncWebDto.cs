/*
 * Carries a consumer key and secret plus three shop settings as read-only values. The constructor
 * is the only way to set them, because every setter is private.
 */
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZendeDor.Class
{
    public class SyncWebDto
    {
        public string ConsumerKey { get; private set; }
        public string ConsumerSecret { get; private set; }

        public bool EShopItemRemain { get; private set; }
        public int EShopTransferPrice { get; private set; }
        public bool EShopItemWithFani { get; private set; }

        /// <summary>
        /// Each argument is assigned to the property in the same position without any check, so
        /// null or empty strings are stored as given.
        /// </summary>
        public SyncWebDto(string _ConsumerKey, string _ConsumerSecret, bool _EShopItemRemain, int _EShopTransferPrice, bool _EShopItemWithFani)
        {
            ConsumerKey = _ConsumerKey;
            ConsumerSecret = _ConsumerSecret;
            EShopItemRemain = _EShopItemRemain;
            EShopTransferPrice = _EShopTransferPrice;
            EShopItemWithFani = _EShopItemWithFani;
        }
    }
}
