/*
 * Defines the three values an OAuth version setting can take.
 */
namespace OAuth
{
    public enum OAuthVersion
    {
        Omit,
        OneZeroA,
        OneZero
    }
}
