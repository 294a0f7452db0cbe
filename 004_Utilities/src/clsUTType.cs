/*
 * Defines constants for four-digit group numbers: the range 1000–9999 and a length of 4.
 */
namespace Utilities
{
    public class clsUTType
    {
        public const int MinNumberGroup = 1000;
        public const int MaxNumberGroup = 9999;
        public const int LenGroup = 4;
    }
}
