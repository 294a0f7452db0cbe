/*
 * Contract for supplying nonce, timestamp and OAuth version strings.
 */
namespace OAuth.Signature
{
    public interface IOAuthSignatureData
    {
        string GetNonce();
        string GetTimeStamp();
        string GetOAuthVersion();
    }
}
