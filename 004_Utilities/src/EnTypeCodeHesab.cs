namespace Utilities
{
    /// <summary>
    /// Posting role codes for document lines. Every member except non has an explicit number, so
    /// moving lines changes nothing, but editing a number changes which code a member stands for.
    /// </summary>
    public enum EnTypeCodeHesab
    {
        /// <summary>
        /// non is 0, the value of an unset field. No other member uses 0.
        /// </summary>
        non,
        /// <summary>
        /// Numbers follow no running sequence, and 5 and 10 are unused here, so look a code up by
        /// its value, not by its position in the list.
        /// </summary>
        AdvFBesMaliat = 1,
        AdvKBedMaliat = 2,
        AdvBKBesMaliat = 3,
        AdvBFBedMaliat = 4,
        AdvFBesAvarez = 6,
        AdvKBedAvarez = 7,
        AdvBKBesAvarez = 8,
        AdvBFBedAvarez = 9,
        /// <summary>
        /// Sales and purchase amounts are not numbered as neighbours. Sales credit is 11 and sales
        /// debit 81; purchase credit is 82 and purchase debit 17.
        /// </summary>
        مبلغ_بستانکار_فروش = 11,
        مبلغ_بستانکار_خرید = 82,
        مبلغ_بستانکار_برگشت_از_خرید = 13,
        مبلغ_بستانکار_برگشت_از_فروش = 84,
        OBesMablag = 15,
        مبلغ_بدهکار_فروش = 81,
        مبلغ_بدهکار_خرید = 17,
        مبلغ_بدهکار_برگشت_از_خرید = 83,
        مبلغ_بدهکار_برگشت_از_فروش = 19,
        AdvOBedMablag = 20,
        تخفیفات_بدهکار_فروش = 21,
        تخفیفات_بستانکار_برگشت_از_فروش = 24,
        تخفیفات_بستانکار_خرید = 27,
        تخفیفات_بدهکار_برگشت_از_خرید = 28,
        مبلغ_چک_بدهکار_فروش = 31,
        مبلغ_چک_بستانکار_خرید = 37,
        مرتبط_با_حساب_بستانکار_فروش = 41,
        مرتبط_با_حساب_بدهکار_خرید = 47,
        مرتبط_با_حساب_بستانکار_برگشت_از_خرید = 43,
        مرتبط_با_حساب_بدهکار_برگشت_از_فروش = 49,
        مرتبط_با_حساب_بدهکار_فروش = 46,
        مرتبط_با_حساب_بدهکار_برگشت_از_خرید = 48,
        سود_اقساط_بستانکار_فروش = 51,
        بازاریاب_بدهکار_فروش = 56,
        AdvBFHbazaryab = 64,
        AdvFBesbazaryab = 61,
        AdvBFbazaryab = 59,
        AdvFBedkeraye = 66,
        AdvKBedkeraye = 67,
        AdvFBeskeraye = 71,
        AdvKBeskeraye = 72,
        AdvFBednaghd = 76,
        AdvKBesNaghd = 77,
        AdvBKBednaghd = 78,
        AdvBFBesNaghd = 79,
        AdvFBesnaghd = 86,
        AdvKBedNaghd = 87,
        AdvBKBesnaghd = 88,
        AdvBFBedNaghd = 89,
        /// <summary>
        /// The POS codes use 96 to 99 and 101 to 104, leaving 100 free.
        /// </summary>
        AdvFBesPOS = 96,
        AdvKBedPOS = 97,
        AdvBKBesPOS = 98,
        AdvBFBedPOS = 99,
        AdvFBedPOS = 101,
        AdvKBesPOS = 102,
        AdvBKBedPOS = 103,
        AdvBFBesPOS = 104,
        AdvFBedBon = 111,
        AdvFBestakh = 112,
        AdvKBedtakh = 113,
        AdvBKBestakh = 114,
        AdvBFBedtakh = 115,
        AdvFBesBon = 116,
        /// <summary>
        /// Reducing factors take 117 to 132 in blocks of four: amount debit, amount credit, طرف
        /// debit and طرف credit. The blocks run sales, purchase, return from purchase, then return
        /// from sales.
        /// </summary>
        مبلغ_بدهکار_فروش_عوامل_کاهنده = 117,
        مبلغ_بستانکاری_فروش_عوامل_کاهنده = 118,
        طرف_بدهکار_فروش_عوامل_کاهنده = 119,
        طرف_بستانکار_فروش_عوامل_کاهنده = 120,
        مبلغ_بدهکار_خرید_عوامل_کاهنده = 121,
        مبلغ_بستانکار_خرید_عوامل_کاهنده = 122,
        طرف_بدهکار_خرید_عوامل_کاهنده = 123,
        طرف_بستانکار_خرید_عوامل_کاهنده = 124,
        مبلغ_بدهکار_برگشت_از_خرید_عوامل_کاهنده = 125,
        مبلغ_بستانکار_برگشت_از_خرید_عوامل_کاهنده = 126,
        طرف_بدهکار_برگشت_از_خرید_عوامل_کاهنده = 127,
        طرف_بستانکار_برگشت_از_خرید_عوامل_کاهنده = 128,
        مبلغ_بدهکار_برگشت_از_فروش_عوامل_کاهنده = 129,
        مبلغ_بستانکار_برگشت_از_فروش_عوامل_کاهنده = 130,
        طرف_بدهکار_برگشت_از_فروش_عوامل_کاهنده = 131,
        طرف_بستانکار_برگشت_از_فروش_عوامل_کاهنده = 132,
        /// <summary>
        /// All four document kinds share 133 for debit and 134 for credit. These members compare
        /// equal, and ToString on either value yields only one of the four names.
        /// </summary>
        مبلغ_بدهکار_فروش_عوامل_خنثی = 133,
        مبلغ_بستانکار_فروش_عوامل_خنثی = 134,
        مبلغ_بدهکار_خرید_عوامل_خنثی = 133,
        مبلغ_بستانکار_خرید_عوامل_خنثی = 134,
        مبلغ_بدهکار_برگشت_از_فروش_عوامل_خنثی = 133,
        مبلغ_بستانکار_برگشت_از_فروش_عوامل_خنثی = 134,
        مبلغ_بدهکار_برگشت_از_خرید_عوامل_خنثی = 133,
        مبلغ_بستانکار_برگشت_از_خرید_عوامل_خنثی = 134,
        AdvFBesmaliat = 137,
        AdvFBesavarez = 138,
        AdvFBedMaliat = 140,
        AdvBKBedMaliat = 141,
        AdvKBesMaliat = 142,
        AdvBFBesMaliat = 143,
        AdvFBedAvarez = 144,
        AdvBKBedAvarez = 145,
        AdvKBesAvarez = 146,
        AdvBFBesAvarez = 147,
        AdvFBesChek = 148,
        AdvKBedChek = 149,
        AdvFBedsodaghsat = 150,
        AdvKBesMortabet = 151,
        AdvBFBesMortabet = 152,
        مبلغ_بدهکار_هزینه_دستمزد = 153,
        مبلغ_بدهکار_هزینه_سربار = 154,
        مبلغ_بستانکار_هزینه_دستمزد = 155,
        مبلغ_بستانکار_هزینه_سربار = 156,
        AdvKBesHazenehKerayeh = 157,
        AdvBFBesHazenehKerayeh = 158,
        /// <summary>
        /// In this pair the credit code 202 comes before the debit code 203.
        /// </summary>
        بستانکار_بهای_تمام_شده = 202,
        بدهکار_بهای_تمام_شده = 203,
        AdvFBesGhTamamShode = 204,
        AdvFBedGhTamamShodekerAnam = 219,
        AdvFBesGhTamamShodekerAnam = 220,
        AdvBFBedGhTamamShode = 221,
        AdvBFBesGhTamamShode = 222,
        /// <summary>
        /// Opening balances 601 to 608 pair each odd debit code with the next even credit code, for
        /// amount, discount, tax and duty in turn.
        /// </summary>
        مبلغ_بدهکار_موجودی_اول_دوره = 601,
        مبلغ_بستانکار_موجودی_اول_دوره = 602,
        تخفیف_بدهکار_موجودی_اول_دوره = 603,
        تخفیف_بستانکار_موجودی_اول_دوره = 604,
        مالیات_بدهکار_موجودی_اول_دوره = 605,
        مالیات_بستانکار_موجودی_اول_دوره = 606,
        عوارض_بدهکار_موجودی_اول_دوره = 607,
        عوارض_بستانکار_موجودی_اول_دوره = 608,
        مبلغ_بدهکار_تولید_بهای_تمام_شده = 609,
        مبلغ_بستانکار_مزد_بهای_تمام_شده = 610,
        مبلغ_بستانکار_سربار_بهای_تمام_شده = 611,
        مبلغ_بستانکار_تولید_بهای_تمام_شده = 612,
        AdvMBedGhTamamShodekerAnam = 674,
        AdvMBesGhTamamShodekerAnam = 675,
        AdvMBedGhTamamShode = 676,
        AdvMBesGhTamamShode = 677,
        AdvFBedRoundUp = 678,
        AdvFBesRoundUp = 679,
        AdvFBedService = 680,
        AdvFBesService = 681,
        AdvFBedPeyk = 684,
        AdvFBesPeyk = 685,
        بدهکار_نقد_تسویه_پیک = 686,
        بستانکار_نقد_تسویه_پیک = 687,
        بدهکار_Pos_تسویه_پیک = 688,
        بستانکار_Pos_تسویه_پیک = 689,
        AdvFBedEtbarClub = 690,
        AdvFBesEtbarClub = 691,
        بدهکار_ذخائر_تولید = 692,
        بستانکار_واقعی = 693,
        بدهکار_کنترل = 694,
        بستانکار_ذخائر_تولید = 695,
        بدهکار_تولید_سنگ_T6 = 696,
        بستانکار_تولید_سنگ_T6 = 697,
        /// <summary>
        /// Codes 900 to 952 mostly pair a Bed member with a Bes member one higher. The pair at 904
        /// instead ends at 907, skipping 905 and 906.
        /// </summary>
        SanTHesDarChekBed = 900,
        SanShakhsDarChekBes = 901,
        SanShakhsParChekBed = 902,
        SanTHesParChekBes = 903,
        SanCBankVosoulChekDarBed = 904,
        SanTHesVosoulChekDarBes = 907,
        SanTHesOdatChekDarBed = 908,
        SanDaryaftAzHesOdatChekDarBes = 909,
        SanVarizBHesDarJaryanVosoulBed = 910,
        SanTHesDarJaryanVosoulBes = 911,
        SanTHesPasChekParBed = 912,
        SanCBankPasChekParBes = 913,
        SanVagozariBHesVagozariAsnadDarBed = 914,
        SanTHesVagozariAsnadDarBes = 915,
        SanShakhsBargashtChekDarBed = 916,
        SanTHesBargashtChekDarBes = 917,
        SanTHesBargashtChekParBed = 918,
        SanShakhsBargashtChekParBes = 919,
        SanTHesOdatChekDarJaryanVosoulBed = 920,
        SanCBankOdatChekDarJaryanVosoulBes = 921,
        SanTHesEntDarBed = 922,
        SanShakhsEntDarBes = 923,
        SanShakhsEntParBed = 924,
        SanTHesEntParBes = 925,
        SanCBankAgsatDarBed = 926,
        SanTHesAgsatDarBes = 927,
        SanTHesAghsatParBed = 928,
        SanCBankAghsatParBes = 929,
        SanTHesVosoulAgsatDarBed = 930,
        SanCBankVosoulAgsatDarBes = 931,
        SanCBankParAghsatParBed = 932,
        SanTHesParAghsatParBes = 933,
        SanTHesOdatChekEntParBed = 934,
        SanShakhsOdatChekEntParBes = 935,
        SanShakhsOdatChekEntDarBed = 936,
        SanTHesOdatChekEntDarBes = 937,
        SanTHesDarChekInSanadEftBed = 938,
        SanTHesParChekInSanadEftBes = 939,
        SanTHesVagozariAsnadDarInSanadEftBes = 940,
        SanEftTHesDarChekBed = 941,
        SanEftShakhsDarChekBes = 942,
        SanEftShakhsParChekBed = 943,
        SanEftTHesParChekBes = 944,
        SanEftTHesEntDarBed = 945,
        SanEftShakhsEntDarBes = 946,
        SanEftShakhsEntParBed = 947,
        SanEftTHesEntParBes = 948,
        SanEftTHesAghsatParBed = 949,
        SanEftCBankAgsatParBes = 950,
        SanEftCBankAghsatDarBed = 951,
        SanEftTHesAgsatDarBes = 952,
        /// <summary>
        /// Increasing factors repeat the reducing-factor layout 836 higher. For example, 117
        /// becomes 953 and 132 becomes 968.
        /// </summary>
        مبلغ_بدهکار_فروش_عوامل_افزاینده = 953,
        مبلغ_بستانکاری_فروش_عوامل_افزاینده = 954,
        طرف_بدهکار_فروش_عوامل_افزاینده = 955,
        طرف_بستانکار_فروش_عوامل_افزاینده = 956,
        مبلغ_بدهکار_خرید_عوامل_افزاینده = 957,
        مبلغ_بستانکار_خرید_عوامل_افزاینده = 958,
        طرف_بدهکار_خرید_عوامل_افزاینده = 959,
        طرف_بستانکار_خرید_عوامل_افزاینده = 960,
        مبلغ_بدهکار_برگشت_از_خرید_عوامل_افزاینده = 961,
        مبلغ_بستانکار_برگشت_از_خرید_عوامل_افزاینده = 962,
        طرف_بدهکار_برگشت_از_خرید_عوامل_افزاینده = 963,
        طرف_بستانکار_برگشت_از_خرید_عوامل_افزاینده = 964,
        مبلغ_بدهکار_برگشت_از_فروش_عوامل_افزاینده = 965,
        مبلغ_بستانکار_برگشت_از_فروش_عوامل_افزاینده = 966,
        طرف_بدهکار_برگشت_از_فروش_عوامل_افزاینده = 967,
        طرف_بستانکار_برگشت_از_فروش_عوامل_افزاینده = 968,
        /// <summary>
        /// The rounding-down pair 969/970 sits far from the rounding-up pair 678/679.
        /// </summary>
        AdvFBedRoundDown = 969,
        AdvFBesRoundDown = 970,
        مبلغ_بدهکار_انتقال = 971,
        مبلغ_بستانکار_انتقال = 972,
        مبلغ_بدهکار_خروج_بدون_برگ = 973,
        مبلغ_بستانکار_خروج_بدون_برگ = 974,
        /// <summary>
        /// Loan codes 975 to 990 pair each odd debit code with the next even credit code, e.g. 975
        /// with 976.
        /// </summary>
        مبلغ_بدهکار_دریافت_وام = 975,
        مبلغ_بستانکار_دریافت_وام = 976,
        مبلغ_بدهکار_سود_دریافت_وام = 977,
        مبلغ_بستانکار_سود_دریافت_وام = 978,
        مبلغ_بدهکار_اقساط_پرداختی_وام = 979,
        مبلغ_بستانکار_اقساط_پرداختی_وام = 980,
        مبلغ_بدهکار_روند_دریافت_وام = 981,
        مبلغ_بستانکار_روند_دریافت_وام = 982,
        مبلغ_بدهکار_پرداخت_وام = 983,
        مبلغ_بستانکار_پرداخت_وام = 984,
        مبلغ_بدهکار_سود_پرداخت_وام = 985,
        مبلغ_بستانکار_سود_پرداخت_وام = 986,
        مبلغ_بدهکار_اقساط_دریافتی_وام = 987,
        مبلغ_بستانکار_اقساط_دریافتی_وام = 988,
        مبلغ_بدهکار_روند_پرداخت_وام = 989,
        مبلغ_بستانکار_روند_پرداخت_وام = 990,
        بدهکار_عامل_افزاینده_خرید_دائمی = 991,
        بستانکار_عامل_افزاینده_خرید_دائمی = 992,
        بدهکار_عامل_کاهنده_خرید_دائمی = 993,
        بستانکار_عامل_کاهنده_خرید_دائمی = 994,
        /// <summary>
        /// Both wordings of the permanent neutral factor share 995 for debit and 996 for credit, so
        /// they compare equal.
        /// </summary>
        بدهکار_عامل_خنثی_دائمی_از_قیمت_کسر_شود = 995,
        بستانکار_عامل_خنثی_دائمی_از_قیمت_کسر_شود = 996,
        بدهکار_عامل_خنثی_دائمی_به_قیمت_اضافه_شود = 995,
        بستانکار_عامل_خنثی_دائمی_به_قیمت_اضافه_شود = 996,
        /// <summary>
        /// Share codes from 997 pair odd debit with even credit up to 1008. The remainder codes
        /// after them are credit only; the rial remainder takes 1111, as 1010 is the bank debit
        /// of a partial instalment payment.
        /// </summary>
        بدهکار_خرید_سهام_اول_دوره = 997,
        بستانکار_خرید_سهام_اول_دوره = 998,
        بدهکار_مانده_خرید_سهام_اول_دوره = 999,
        بستانکار_مانده_خرید_سهام_اول_دوره = 1000,
        بدهکار_افزایش_سهام = 1001,
        بستانکار_افزایش_سهام = 1002,
        بدهکار_مانده_افزایش_سهام = 1003,
        بستانکار_مانده_افزایش_سهام = 1004,
        بدهکار_کاهش_سهام = 1005,
        بستانکار_کاهش_سهام = 1006,
        بدهکار_تقسیم_سود_سهام = 1007,
        بستانکار__تقسیم_سود_سهام = 1008,
        بستانکار__مانده_سود_سهام = 1009,
        بستانکار__مانده_ریالی_سود_سهام = 1111,
        SanCBankPartParAghsatParBed = 1010,
        SanTHesPartParAghsatParBes = 1011,
        SanTHesPartVosoulAgsatDarBed = 1012,
        SanCBankPartVosoulAgsatDarBes = 1013,
        /// <summary>
        /// Instalment codes 1014 to 1029 pair each even debit code with the next odd credit code,
        /// the reverse of the loan block.
        /// </summary>
        مبلغ_بدهکار_اقساط_دریافتنی = 1014,
        مبلغ_بستانکار_اقساط_دریافتنی = 1015,
        مبلغ_بدهکار_سود_اقساط_دریافتنی = 1016,
        مبلغ_بستانکار_سود_اقساط_دریافتنی = 1017,
        مبلغ_بدهکار_روند_اقساط_دریافتنی = 1018,
        مبلغ_بستانکار_روند_اقساط_دریافتنی = 1019,
        مبلغ_بدهکار_وصول_قسط = 1020,
        مبلغ_بستانکار_وصول_قسط = 1021,
        مبلغ_بدهکار_اقساط_پرداختنی = 1022,
        مبلغ_بستانکار_اقساط_پرداختنی = 1023,
        مبلغ_بدهکار_سود_اقساط_پرداختنی = 1024,
        مبلغ_بستانکار_سود_اقساط_پرداختنی = 1025,
        مبلغ_بدهکار_روند_اقساط_پرداختنی = 1026,
        مبلغ_بستانکار_روند_اقساط_پرداختنی = 1027,
        مبلغ_بدهکار_پرداخت_قسط = 1028,
        مبلغ_بستانکار_پرداخت_قسط = 1029,
        /// <summary>
        /// Codes 1030 to 1053 cover direct, commission and cold-storage sales roles and their
        /// costs; not all of them form debit-credit pairs.
        /// </summary>
        فروش_مستقیم = 1030,
        فروش_سرد_خانه_به_فروش_مستقیم = 1031,
        فروش_حق_العمل = 1032,
        فروش_سرد_خانه_به_فروش_حق_العمل = 1033,
        فروش_سردخانه = 1034,
        مخارج_کرایه = 1035,
        مخارج_سورت = 1036,
        مخارج_رنگ_آوری = 1037,
        مخارج_تخلیه_بار = 1038,
        درآمد_کارمزد_فروش_مستقیم = 1039,
        صاحب_مرسله = 1040,
        مبلغ_بدهکار_عوامل_خنثی = 1041,
        مبلغ_بستانکار_عوامل_خنثی = 1042,
        کرایه_فروش_حق_العمل = 1043,
        کميسيون_فروش_حق_العمل = 1044,
        درآمد_کارمزد_فروش_کل = 1045,
        مبلغ_بدهکار_گرد_صدور_صافی = 1046,
        مبلغ_بستانکار_گرد_صدور_صافی = 1047,
        سود_یا_زیان_خرید_مستقیم = 1048,
        خرید_کالای_خریداری_شده = 1049,
        مبلغ_بدهکار_پورسانت_موزع = 1050,
        مبلغ_بستانکار_پورسانت_موزع = 1051,
        مبلغ_بدهکار_واریز_به_بانک = 1052,
        مبلغ_بستانکار_واریز_به_بانک = 1053,
        /// <summary>
        /// Cash receipt and payment codes 1054 to 1073 pair each even debit code with the next odd
        /// credit code, e.g. 1054 with 1055.
        /// </summary>
        دریافت_نقدي_مبلغ_بدهکار=1054,
        دریافت_نقدي_مبلغ_بستانکار=1055,
        دریافت_نقدي_مبلغ_تخفیف_بدهکار=1056,
        دریافت_نقدي_مبلغ_تخفیف_بستانکار=1057,
        پرداخت_نقدي_مبلغ_بدهکار=1058,
        پرداخت_نقدي_مبلغ_بستانکار=1059,
        پرداخت_نقدي_مبلغ_تخفیف_بدهکار=1060,
        پرداخت_نقدي_مبلغ_تخفیف_بستانکار=1061,
        دریافت_نقدي_تسویه_فاکتور_مبلغ_بدهکار=1062,
        دریافت_نقدي_تسویه_فاکتور_مبلغ_بستانکار=1063,
        دریافت_نقدي_تسویه_فاکتور_مبلغ_تخفیف_بدهکار=1064,
        دریافت_نقدي_تسویه_فاکتور_مبلغ_تخفیف_بستانکار=1065,
        پرداخت_نقدي_تسویه_فاکتور_مبلغ_بدهکار=1066,
        پرداخت_نقدي_تسویه_فاکتور_مبلغ_بستانکار=1067,
        پرداخت_نقدي_تسویه_فاکتور_مبلغ_تخفیف_بدهکار=1068,
        پرداخت_نقدي_تسویه_فاکتور_مبلغ_تخفیف_بستانکار=1069,
        پرداخت_نقدي_تسویه_فاکتور_مبلغ_کارمزد_بدهکار=1070,
        پرداخت_نقدي_تسویه_فاکتور_مبلغ_کارمزد_بستانکار=1071,
        پرداخت_نقدي_مبلغ_کارمزد_بدهکار=1072,
        پرداخت_نقدي_مبلغ_کارمزد_بستانکار=1073,
        ABazargasyAmadeforosh = 1074,  // added: name the callers use, no declared counterpart
        Aforush = 1075,  // added: name the callers use, no declared counterpart
        Beneficiary = 1076,  // added: name the callers use, no declared counterpart
        C_Factor_mono_photo_ricont_Grd = 1077,  // added: name the callers use, no declared counterpart
        C_Factor_mono_photo_ricont_grd1 = 1078,  // added: name the callers use, no declared counterpart
        D_Factor_mono_photo_ricont_Grd = 1079,  // added: name the callers use, no declared counterpart
        D_Factor_mono_photo_ricont_grd1 = 1080,  // added: name the callers use, no declared counterpart
        FrAsnsGhesti = 1081,  // added: name the callers use, no declared counterpart
        FrAsnsNaghd = 1082,  // added: name the callers use, no declared counterpart
        FrPersh = 1083,  // added: name the callers use, no declared counterpart
        FrPershGhesti = 1084,  // added: name the callers use, no declared counterpart
        FrkhrAsnsGhest = 1085,  // added: name the callers use, no declared counterpart
        FrkhrAsnsNaghd = 1086,  // added: name the callers use, no declared counterpart
        FrkhrPershsGhest = 1087,  // added: name the callers use, no declared counterpart
        FrkhrPershsNaghd = 1088,  // added: name the callers use, no declared counterpart
        Hesab = 1089,  // added: name the callers use, no declared counterpart
        Owner = 1090,  // added: name the callers use, no declared counterpart
        بن_فاکتور_فروش_بدهکار = 1091,  // added: name the callers use, no declared counterpart
        بن_فاکتور_فروش_بستانکار = 1092,  // added: name the callers use, no declared counterpart
        بهایتمامشدهقلم_صورتحساب_خروجی = 1093,  // added: name the callers use, no declared counterpart
        حساب_مشتریان_جزء = 1094,  // added: name the callers use, no declared counterpart
        حساب_مشتریان_عمده = 1095,  // added: name the callers use, no declared counterpart
        حسابطرفحلساب_فاکتور_خروج = 1096,  // added: name the callers use, no declared counterpart
        حسابطرفحلساب_فاکتور_خرید = 1097,  // added: name the callers use, no declared counterpart
        حسابطرفحلساب_فاکتور_خرید__بستانکار = 1098,  // added: name the callers use, no declared counterpart
        حسابطرفحلساب_فاکتور_فروش = 1099,  // added: name the callers use, no declared counterpart
        حسابطرفحلساب_فاکتور_فروش__بستانکار = 1100,  // added: name the callers use, no declared counterpart
        موجودی__بهای_تمام_شده = 1101,  // added: name the callers use, no declared counterpart
        موجودی_بهای_تمام_شده__استفاده = 1102,  // added: name the callers use, no declared counterpart
        موجودی_سرفصلهایفاکتوربصورتمجزا = 1103,  // added: name the callers use, no declared counterpart
        موجودیدرپیشفاکتورخرید = 1104,  // added: name the callers use, no declared counterpart
        موجودیدرپیشفاکتورفروش = 1105,  // added: name the callers use, no declared counterpart
        هر_قلم_فاکتور = 1106,  // added: name the callers use, no declared counterpart
        هر_قلم_فاکتور__بستانکار = 1107,  // added: name the callers use, no declared counterpart
        هزینهازمحاسباتسرفصلهایفاکتوربصورتمجزا = 1108,  // added: name the callers use, no declared counterpart
        هزینههایفاکتورخروجیبهدلیلخرابکردن = 1109,  // added: name the callers use, no declared counterpart
        کد_حسابطرف_فاکتور__طرفحساب = 1110,  // added: name the callers use, no declared counterpart
    }
    
}
