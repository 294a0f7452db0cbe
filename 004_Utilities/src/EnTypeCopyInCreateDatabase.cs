/*
 * Database-creation copy mode numbered 1 and 2, so the default value 0 has no name.
 */
namespace Utilities
{
    public enum EnTypeCopyInCreateDatabase {
        کپی_همه_اطلاعات = 1,
        کپی_اطلاعاتی_که_در_جدول_مقصد_موجود_نیست =2
    }
}
