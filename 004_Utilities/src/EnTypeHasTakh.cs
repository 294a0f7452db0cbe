/*
 * Keeps 0 (unset) apart from 2 (ندارد), so zero never means "no".
 */
namespace Utilities
{
    public enum EnTypeHasTakh
    {
        هیچکدام = 0,
        دارد = 1,
        ندارد = 2
    }
}
