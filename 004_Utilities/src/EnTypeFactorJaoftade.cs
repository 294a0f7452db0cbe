/*
 * Implicit values 0 to 3, with None as 0 and Exist as 3.
 */
namespace Utilities
{
    public enum EnTypeFactorJaoftade
    {
        None,NotExistFactor,NotExistJaOftade,Exist
    }
}
