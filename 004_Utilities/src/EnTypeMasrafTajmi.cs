/*
 * Two-state switch: 0 inactive, 1 active.
 */
namespace Utilities
{
    public enum EnTypeMasrafTajmi
    {
        غیر_فعال=0,
        فعال = 1,
    }
}
