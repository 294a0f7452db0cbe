/*
 * Lists thirty-one provinces with fixed numbers 1 through 31, and tags each one with a Persian
 * label through the Display attribute from mCore. The numbers are explicit, so reordering the
 * members does not change any stored or compared value.
 */
using mCore;

namespace Utilities
{
    /// <summary>
    /// No member has the value 0. A default or uninitialized EnProvince therefore holds 0, which
    /// matches no name, and code that reads stored numbers has to expect that case.
    /// </summary>
    public enum EnProvince
    {
        [Display("تهران")]
        Tehran = 1,

        [Display("آذربايجان شرقی")]
        EasternAzerbaijan = 2,

        [Display("آذربايجان غربی")]
        WestAzerbaijan = 3,

        [Display("اردبيل")]
        Ardebil = 4,

        [Display("اصفهان")]
        Isfahan = 5,

        [Display("البرز")]
        Alborz = 6,

        [Display("ايلام")]
        Ilam = 7,

        [Display("بوشهر")]
        Bushehr = 8,

        [Display("چهارمحال وبختياری")]
        ChaharmahalAndBakhtiari = 9,

        [Display("خراسان جنوبی")]
        SouthKhorasan = 10,

        [Display("خراسان رضوی")]
        RazaviKhorasan = 11,

        [Display("خراسان شمالی")]
        NorthKhorasan = 12,

        [Display("خوزستان")]
        Khuzestan = 13,

        [Display("زنجان")]
        Zanjan = 14,

        [Display("سمنان")]
        Semnan = 15,

        [Display("سيستان و بلوشستان")]
        SistanAndBaluchestan = 16,

        [Display("فارس")]
        Fars = 17,

        [Display("قزوين")]
        Qazvin = 18,

        [Display("قم")]
        Qom = 19,

        [Display("كردستان")]
        Kordestan = 20,

        [Display("کرمان")]
        Kerman = 21,

        [Display("کرمانشاه")]
        Kermanshah = 22,

        [Display("کهکيلويه بويراحمد")]
        KohgiluyehAndBuyerAhmad = 23,

        [Display("گلستان")]
        Golestan = 24,

        [Display("گيلان")]
        Gilan = 25,

        [Display("لرستان")]
        Lorestan = 26,

        [Display("مازندران")]
        Mazandaran = 27,

        [Display("مرکزی")]
        Central = 28,

        [Display("هرمزگان")]
        Hormozgan = 29,

        [Display("همدان")]
        Hamedan = 30,

        /// <summary>
        /// Yazd closes the range at 31, so any value above 31 or below 1 matches no member.
        /// </summary>
        [Display("يزد")]
        Yazd = 31
    }
}
