/*
 * Declares the internal class clsUTSMSPattern, which has no members.
 */
namespace Utilities
{
  internal class clsUTSMSPattern
    {
    }
}
