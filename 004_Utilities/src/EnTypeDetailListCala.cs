/*
 * Detail-list display mode with explicit values 0, 1 and 2; 2 adds Insert.
 */
namespace Utilities
{
    public enum EnTypeDetailListCala
    {
        نمایش_داده_نشود=0,
        نمایش_داده_شود=1,
        با_Insert_نمایش_داده_شود=2
    }
}
