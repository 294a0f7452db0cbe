/*
 * Works out what the current licence allows, from lock values and from ISRemoveItem answers about
 * EnSetrr items. GetNameItemsInVersion builds a map from EnSetrr items to strings for one licence:
 * it picks one block by the Commercial value, then adds a second block when ISRemoveItem returns
 * false for بهای_تمام_شده_B. Small query methods turn one or more ISRemoveItem results into flags,
 * the active languages or an order source. GetCountLevel, GetLastProductVersion and
 * HavUpdateProductVersion read the shared lock state in clsPublicUtilityVariable instead of a
 * parameter. The nested clsVerLockcs only holds EnValuseVer values behind plain properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    public partial class clsFennotroLock
    {
        /// <summary>
        /// Returns a new dictionary on every call and never null; when no branch matches, it is
        /// empty. The result depends on objLockValues.Commercial and on one ISRemoveItem call. The
        /// WebAssistant value is compared but adds nothing. objLockValues must not be null, because
        /// the first comparison reads a property from it.
        /// </summary>
        public Dictionary<EnSetrr, string> GetNameItemsInVersion(clsLockValues objLockValues)
        {
            // Entries are added with Dictionary.Add, so each key may be added only once per call;
            // adding a key that an earlier branch already added throws ArgumentException. The keys
            // in the Commercial blocks and in the بهای_تمام_شده_B block do not overlap now, so any
            // edit must keep them distinct. Values may repeat, as two keys below share one string.
            Dictionary<EnSetrr, string> loItemBanned = new Dictionary<EnSetrr, string>();
            // The Commercial checks form one else-if chain, so at most one of the B4/B5, B9, B14,
            // B15 and B16 blocks runs. Any other Commercial value adds nothing here and leaves
            // only the later block to decide.
            if (objLockValues.Commercial == clsLockValues.EnCommercialStone.B4 || objLockValues.Commercial == clsLockValues.EnCommercialStone.B5)
            {
                // B4 and B5 share these seven entries, whose strings come from UtilitiesMessage
                // members named like their keys. The other blocks use inline literals.
                loItemBanned.Add(EnSetrr.لیست_فاکتورهای_مدت_دار, UtilitiesMessage.لیست_فاکتورهای_مدت_دار);
                loItemBanned.Add(EnSetrr.تعریف_تنظیمات_حساب, UtilitiesMessage.تعریف_تنظیمات_حساب);
                loItemBanned.Add(EnSetrr.تعريف_عوامل_افزايندهé_کاهنده, UtilitiesMessage.تعريف_عوامل_افزايندهé_کاهنده);
                loItemBanned.Add(EnSetrr.کارت_تفصیلی_شناور, UtilitiesMessage.کارت_تفصیلی_شناور);
                loItemBanned.Add(EnSetrr.ايجاد_زيرسطح_تفصيل_شناور, UtilitiesMessage.ايجاد_زيرسطح_تفصيل_شناور);
                loItemBanned.Add(EnSetrr.اصلاحéحذف_زيرسطح_تفصيل_شناور, UtilitiesMessage.اصلاحéحذف_زيرسطح_تفصيل_شناور);
                loItemBanned.Add(EnSetrr.لِست_زيرسطح_های_تفصيل_شناور, UtilitiesMessage.لِست_زيرسطح_های_تفصيل_شناور);
                // B5 gets the shared seven entries plus this one, for eight in total; B4 stops at
                // seven. If ISRemoveItem also returns false for بهای_تمام_شده_B, the 19 entries
                // below follow, so a B5 licence then gets 27 entries.
                if (objLockValues.Commercial == clsLockValues.EnCommercialStone.B5)
                {
                    loItemBanned.Add(EnSetrr.تعریف_فرمول_ساخت_وتوليد, "آناليز غذا");
                }
            }
            else if (objLockValues.Commercial == clsLockValues.EnCommercialStone.B9)
            {
                // B9 maps four items, including تعریف_فرمول_ساخت_وتوليد, which B5 and B15 also
                // map, each to a different literal. Because the chain is exclusive, one call never
                // sees two of these at once.
                loItemBanned.Add(EnSetrr.گزارش_تولید_مصرف, "گزارش تبديل ماهی");
                loItemBanned.Add(EnSetrr.گزارش_افت_بار_تولید, "گزارش توليد");
                loItemBanned.Add(EnSetrr.گزارش_افت_بار_مصرف, "گزارش مصرف");
                loItemBanned.Add(EnSetrr.تعریف_فرمول_ساخت_وتوليد, "تبديل ماهی");
            }
            else if (objLockValues.Commercial == clsLockValues.EnCommercialStone.B14)
            {
                // B14 has the largest block, 20 entries, mostly for sales, visitor and goods
                // items, each with its own literal.
                loItemBanned.Add(EnSetrr.خريد_و_فروش, "عمليات قبض");
                loItemBanned.Add(EnSetrr.فاکتور_استاندارد, "صدور قبض");
                loItemBanned.Add(EnSetrr.لیست_فاکتورهای_فروش, "ليست  قبوض");
                loItemBanned.Add(EnSetrr.گزارش_فروش_کالا, "گزارش ارائه خدمات");
                loItemBanned.Add(EnSetrr.سود_ناخالص_فروش, "سود ناخالص");
                loItemBanned.Add(EnSetrr.گزارش_فروش_به_تفکيک_کالا, "گزارش به تفکيک خدمات");
                loItemBanned.Add(EnSetrr.گزارش_فروش_ويزيتورها, "گزارش خدمات پرسنل");
                loItemBanned.Add(EnSetrr.کاردکس_ويزيتور, "کارت حساب پرسنل");
                loItemBanned.Add(EnSetrr.کارکرد_ويزيتور, "کارکرد پرسنل");
                loItemBanned.Add(EnSetrr.لیست_فاکتورهای_ويزيتور, "ليست قبوض پرسنل");
                loItemBanned.Add(EnSetrr.کالای_جدید, "تعريف خدمات و کالا");
                loItemBanned.Add(EnSetrr.اصلاح_و_حذف_کالا, "اصلاح و حذف خدمات");
                loItemBanned.Add(EnSetrr.ايجاد_گروه_کالا, "تعريف گروه خدمات");
                loItemBanned.Add(EnSetrr.جدول_تخفیفات_حساب_و_کالا, "جوايز و تخفيفات خدمات و اشتراک");
                loItemBanned.Add(EnSetrr.لیست_گروه_کالا, "ليست گروه، کالا و خدمات");
                loItemBanned.Add(EnSetrr.کارکرد_ویزیتورùفروشú, "کارکرد پرسنل فروش");
                loItemBanned.Add(EnSetrr.کارکرد_ویزیتورùبرگشت_از_فروشú, "کارکرد پرسنل برگشت از فروش");
                loItemBanned.Add(EnSetrr.کارکرد_ویزیتورùخالص_فروشú, "کارکرد پرسنل خالص فروش");
                loItemBanned.Add(EnSetrr.صدور_سند_پورسانت_ويزيتور, "صدور سند پورسانت پرسنل");
                loItemBanned.Add(EnSetrr.اصلاح_سند_پورسانت_ويزيتور, "اصلاح سند پورسانت پرسنل");
            }
            else if(objLockValues.Commercial==clsLockValues.EnCommercialStone.B15)
            {
                // B15 maps six items. Three of them, گزارش_تولید_مصرف and the two گزارش_افت_بار
                // keys, are also mapped by B9 to different strings.
                loItemBanned.Add(EnSetrr.فرمول_تجزیه, "آناليز قطعه بندی");
                loItemBanned.Add(EnSetrr.تعریف_فرمول_ساخت_وتوليد, "آناليز کشتار");
                loItemBanned.Add(EnSetrr.گزارشات_تولید_و_مصرف, "گزارشات کشتار و قطعه بندی و توزيع");
                loItemBanned.Add(EnSetrr.گزارش_تولید_مصرف, "گزارش کشتار");
                loItemBanned.Add(EnSetrr.گزارش_افت_بار_تولید, "گزارش افت کشتار");
                loItemBanned.Add(EnSetrr.گزارش_افت_بار_مصرف, "گزارش افت قطعه بندی");
            }
            else if(objLockValues.Commercial==clsLockValues.EnCommercialStone.B16)
            {
                // B16 adds a single entry for فاکتور_سریع.
                loItemBanned.Add(EnSetrr.فاکتور_سریع, "نسخه پزشک");
            }
            if (objLockValues.WebAssistant == clsLockValues.EnWebAssistant.K1 ||
                objLockValues.WebAssistant == clsLockValues.EnWebAssistant.K2 ||
                objLockValues.WebAssistant == clsLockValues.EnWebAssistant.K3 ||
                objLockValues.WebAssistant == clsLockValues.EnWebAssistant.K4)
            {
            }
            // This block does not depend on Commercial, so it adds its entries on top of whichever
            // block ran above. It runs exactly when isCostStonVersion would return false, because
            // that method returns the same ISRemoveItem result without negation.
            if (!ISRemoveItem(EnSetrr.بهای_تمام_شده_B))
            {
                // The 19 entries from here to the end of the block are added together or not at
                // all.
                loItemBanned.Add(EnSetrr.ثبت_مصرف_کوپ_در_بهای_تمام_شده, "ثبت فاکتور مصرف");
                loItemBanned.Add(EnSetrr.ثبت_تولید_سنگ_در_بهای_تمام_شده, "ثبت فاکتور توليد");
                loItemBanned.Add(EnSetrr.قیمت_دار_کردن_فاکتورهای_تولید_سنگ_پیش_بینی, "قيمت دار کردن فاکتورهاي توليد پيش بيني");
                loItemBanned.Add(EnSetrr.قیمت_دار_کردن_فاکتورهای_تولید_سنگ_واقعی, "قيمت دار کردن فاکتورهاي توليد واقعي");
                loItemBanned.Add(EnSetrr.تخمین_بهای_تمام_شده_هر_متر_سنگ_قبل_از_تولید, "تخمين بهاي تمام شده هر واحد محصول قبل از توليد");
                loItemBanned.Add(EnSetrr.نمودار_بهای_تمام_شده_برآوردی_دستمزد_و_سربار_به_ازای_هر_متر, "نمودار بهاي تمام شده برآوردي دستمزد و سربار به ازاي هر واحد");
                loItemBanned.Add(EnSetrr.نمودار_بهای_تمام_شده_واقعی_دستمزد_و_سربار_به_ازای_هر_متر, "نمودار بهاي تمام شده واقعي دستمزد و سربار به ازاي هر واحد");
                loItemBanned.Add(EnSetrr.نمودار_مقایسه_واقعی_و_برآوردی_دستمزد_و_سربار_به_ازای_هر_متر, "نمودار مقايسه واقعي و برآوردي دستمزد و سربار به ازاي هر واحد");
                loItemBanned.Add(EnSetrr.گزارش_بهای_تمام_شده, "گزارش بهاي تمام شده يک واحد");
                loItemBanned.Add(EnSetrr.گزارش_موجودی_سنگ, "گزارش موجودی");
                // گزارش_موجودی_سنگ and گزارشات_موجودی are different keys with the same string,
                // which Dictionary allows.
                loItemBanned.Add(EnSetrr.گزارشات_موجودی, "گزارش موجودی");
                loItemBanned.Add(EnSetrr.تولید_سنگ_ایستگاه, "تولید_ایستگاه");
                loItemBanned.Add(EnSetrr.ليست_عمليات_به_ريز_سنگ, "ليست عمليات به ريز");
                loItemBanned.Add(EnSetrr.لیست_عملیات_متراژ_سنگ, " ليست عمليات روزانه");
                loItemBanned.Add(EnSetrr.نمودار_بهای_تمام_شده_برآوردی_به_ریز_هزینه_ها_به_ازای_هر_متر, "نمودار بهاي تمام شده برآوردي به ريز هزينه ها به ازاي هر واحد");
                loItemBanned.Add(EnSetrr.نمودار_بهای_تمام_شده_واقعی_به_ریز_هزینه_ها_به_ازای_هر_متر, "نمودار بهاي تمام شده واقعي به ريز هزينه ها به ازاي هر واحد");
                loItemBanned.Add(EnSetrr.نمودار_مقایسه_واقعی_و_برآوردی_به_ریز_هزینه_ها_به_ازای_هر_متر, "نمودار مقايسه واقعي و برآوردي به ريز هزينه ها به ازاي هر واحد");
                loItemBanned.Add(EnSetrr.گزارش_فاکتورهای_تولید_سنگ, "گزارش فاکتورهاي توليد يک بازه");
                loItemBanned.Add(EnSetrr.فروش_ماهانه_سنگ, "گزارش فروش ماهانه");
            }
            // The caller gets the dictionary it owns. Nothing here caches it, so changes to the
            // result do not affect later calls.
            return loItemBanned;
        }

        public partial class clsVerLockcs
        {
            /// <summary>
            /// Every property in clsVerLockcs reads and writes one EnValuseVer field directly, with
            /// no checks, conversion or side effects, so setting one property never changes
            /// another.
            /// </summary>
            private int bq;
            /// <summary>
            /// BS and B1 to B30 have the same shape: each is backed by an underscore field of the
            /// same name.
            /// </summary>
            public EnValuseVer BS
            {
                get { return _BS; }
                set { _BS = value; }
            }
            public EnValuseVer B1
            {
                get { return _B1; }
                set { _B1 = value; }
            }
            public EnValuseVer B2
            {
                get { return _B2; }
                set { _B2 = value; }
            }
            public EnValuseVer B3
            {
                get { return _B3; }
                set { _B3 = value; }
            }
            public EnValuseVer B4
            {
                get { return _B4; }
                set { _B4 = value; }
            }
            public EnValuseVer B5
            {
                get { return _B5; }
                set { _B5 = value; }
            }
            public EnValuseVer B6
            {
                get { return _B6; }
                set { _B6 = value; }
            }
            public EnValuseVer B7
            {
                get { return _B7; }
                set { _B7 = value; }
            }
            public EnValuseVer B8
            {
                get { return _B8; }
                set { _B8 = value; }
            }
            public EnValuseVer B9
            {
                get { return _B9; }
                set { _B9 = value; }
            }
            public EnValuseVer B10
            {
                get { return _B10; }
                set { _B10 = value; }
            }
            public EnValuseVer B11
            {
                get { return _B11; }
                set { _B11 = value; }
            }
            public EnValuseVer B12
            {
                get { return _B12; }
                set { _B12 = value; }
            }
            public EnValuseVer B13
            {
                get { return _B13; }
                set { _B13 = value; }
            }
            public EnValuseVer B14
            {
                get { return _B14; }
                set { _B14 = value; }
            }
            public EnValuseVer B15
            {
                get { return _B15; }
                set { _B15 = value; }
            }
            public EnValuseVer B16
            {
                get { return _B16; }
                set { _B16 = value; }
            }
            public EnValuseVer B17
            {
                get { return _B17; }
                set { _B17 = value; }
            }

            public EnValuseVer B18
            {
                get { return _B18; }
                set { _B18 = value; }
            }
            public EnValuseVer B19
            {
                get { return _B19; }
                set { _B19 = value; }
            }
            public EnValuseVer B20
            {
                get { return _B20; }
                set { _B20 = value; }
            }
            public EnValuseVer B21
            {
                get { return _B21; }
                set { _B21 = value; }
            }
            public EnValuseVer B22
            {
                get { return _B22; }
                set { _B22 = value; }
            }
            public EnValuseVer B23
            {
                get { return _B23; }
                set { _B23 = value; }
            }
            public EnValuseVer B24
            {
                get { return _B24; }
                set { _B24 = value; }
            }
            public EnValuseVer B25
            {
                get { return _B25; }
                set { _B25 = value; }
            }
            public EnValuseVer B26
            {
                get { return _B26; }
                set { _B26 = value; }
            }
            public EnValuseVer B27
            {
                get { return _B27; }
                set { _B27 = value; }
            }
            public EnValuseVer B28
            {
                get { return _B28; }
                set { _B28 = value; }
            }
            public EnValuseVer B29
            {
                get { return _B29; }
                set { _B29 = value; }
            }
            public EnValuseVer B30
            {
                get { return _B30; }
                set { _B30 = value; }
            }
  
            /// <summary>
            /// S01 to S10 and NT2 follow the same one-field-per-property pattern.
            /// </summary>
            public EnValuseVer S01
            {
                get { return _S01; }
                set { _S01 = value; }
            }
            public EnValuseVer S02
            {
                get { return _S02; }
                set { _S02 = value; }
            }
            public EnValuseVer S03
            {
                get { return _S03; }
                set { _S03 = value; }
            }
            public EnValuseVer S04
            {
                get { return _S04; }
                set { _S04 = value; }
            }
            public EnValuseVer S05
            {
                get { return _S05; }
                set { _S05 = value; }
            }
            public EnValuseVer S06
            {
                get { return _S06; }
                set { _S06 = value; }
            }
            public EnValuseVer S07
            {
                get { return _S07; }
                set { _S07 = value; }
            }
            public EnValuseVer S08
            {
                get { return _S08; }
                set { _S08 = value; }
            }
            public EnValuseVer S09
            {
                get { return _S09; }
                set { _S09 = value; }
            }
            public EnValuseVer S10
            {
                get { return _S10; }
                set { _S10 = value; }
            }
            public EnValuseVer NT2
            {
                get { return _NT2; }
                set { _NT2 = value; }
            }
            /// <summary>
            /// The P1 to P10 properties use lowercase backing fields, _p1 to _p10, so a search by
            /// exact field name must use the lowercase form.
            /// </summary>
            public EnValuseVer P1
            {
                get { return _p1; }
                set { _p1 = value; }
            }
            public EnValuseVer P2
            {
                get { return _p2; }
                set { _p2 = value; }
            }

            public EnValuseVer P3
            {
                get { return _p3; }
                set { _p3 = value; }
            }

            public EnValuseVer P4
            {
                get { return _p4; }
                set { _p4 = value; }
            }

            public EnValuseVer P5
            {
                get { return _p5; }
                set { _p5 = value; }
            }
            public EnValuseVer P6
            {
                get { return _p6; }
                set { _p6 = value; }
            }
            public EnValuseVer P7
            {
                get { return _p7; }
                set { _p7 = value; }
            }
            public EnValuseVer P8
            {
                get { return _p8; }
                set { _p8 = value; }
            }
            public EnValuseVer P9
            {
                get { return _p9; }
                set { _p9 = value; }
            }
            public EnValuseVer P10
            {
                get { return _p10; }
                set { _p10 = value; }
            }

            public EnValuseVer F1
            {
                get { return _F1; }
                set { _F1 = value; }
            }
            public EnValuseVer F2
            {
                get { return _F2; }
                set { _F2 = value; }
            }
            public EnValuseVer F3
            {
                get { return _F3; }
                set { _F3 = value; }
            }
            public EnValuseVer F4
            {
                get { return _F4; }
                set { _F4 = value; }
            }
            public EnValuseVer F5
            {
                get { return _F5; }
                set { _F5 = value; }
            }
            /// <summary>
            /// WithParameter, WithoutParameter and Single also use lowercase-initial backing
            /// fields, unlike most of the others.
            /// </summary>
            public EnValuseVer WithParameter
            {
                get { return _withParameter; }
                set { _withParameter = value; }
            }
            public EnValuseVer WithoutParameter
            {
                get { return _withoutParameter; }
                set { _withoutParameter = value; }
            }
            public EnValuseVer StipendSimple
            {
                get { return _StipendSimple; }
                set { _StipendSimple = value; }
            }
            public EnValuseVer Single
            {
                get { return _single; }
                set { _single = value; }
            }
            public EnValuseVer Net1
            {
                get { return _Net1; }
                set { _Net1 = value; }
            }

            public EnValuseVer Online
            {
                get { return _Online; }
                set { _Online = value; }
            }

            public EnValuseVer NetOnline
            {
                get { return _NetOnline; }
                set { _NetOnline = value; }
            }

            public EnValuseVer Point
            {
                get { return _Point; }
                set { _Point = value; }
            }
            public EnValuseVer NetInternet
            {
                get { return _NetInternet; }
                set { _NetInternet = value; }
            }

            public EnValuseVer Net2
            {
                get { return _Net2; }
                set { _Net2 = value; }
            }
            public EnValuseVer Net07
            {
                get { return _Net07; }
                set { _Net07 = value; }
            }

            public EnValuseVer Net08
            {
                get { return _Net08; }
                set { _Net08 = value; }
            }

            public EnValuseVer Net09
            {
                get { return _Net09; }
                set { _Net09 = value; }
            }
            public EnValuseVer Net10
            {
                get { return _Net10; }
                set { _Net10 = value; }
            }

            public EnValuseVer Dramatic
            {
                get { return _Dramatic; }
                set { _Dramatic = value; }
            }

            /// <summary>
            /// AdvariPerennial reads and writes _LandaniaPerennial; the property name and the field
            /// name differ.
            /// </summary>
            public EnValuseVer AdvariPerennial
            {
                get { return _LandaniaPerennial; }
                set { _LandaniaPerennial = value; }
            }

            public EnValuseVer Perennial
            {
                get { return _Perennial; }
                set { _Perennial = value; }
            }

            /// <summary>
            /// Advari and AdvariPerennial2 are backed by _Landania and _LandaniaPerennial2, so the
            /// same name mismatch applies to them.
            /// </summary>
            public EnValuseVer Advari
            {
                get { return _Landania; }
                set { _Landania = value; }
            }
            public EnValuseVer AdvariPerennial2
            {
                get { return _LandaniaPerennial2; }
                set { _LandaniaPerennial2 = value; }
            }
            public EnValuseVer Perennial2
            {
                get { return _Perennial2; }
                set { _Perennial2 = value; }
            }
            public EnValuseVer CRM_SMS
            {
                get { return _CRM_SMS; }
                set { _CRM_SMS = value; }
            }
            public EnValuseVer CRM_Archive
            {
                get { return _CRM_Archive; }
                set { _CRM_Archive = value; }
            }
            public EnValuseVer CRM_SMSArchive
            {
                get { return _CRM_SMSArchive; }
                set { _CRM_SMSArchive = value; }
            }
            public EnValuseVer CRM_Full
            {
                get { return _CRM_Full; }
                set { _CRM_Full = value; }
            }
            public EnValuseVer CRM2
            {
                get { return _CRM2; }
                set { _CRM2 = value; }
            }
            public EnValuseVer CRM3
            {
                get { return _CRM3; }
                set { _CRM3 = value; }
            }
            public EnValuseVer CRM4
            {
                get { return _CRM4; }
                set { _CRM4 = value; }
            }
            public EnValuseVer CRM5
            {
                get { return _CRM5; }
                set { _CRM5 = value; }
            }
            public EnValuseVer ChartAdvanced
            {
                get { return _ChartAdvanced; }
                set { _ChartAdvanced = value; }
            }

            public EnValuseVer ChartSimple2
            {
                get { return _ChartSimple2; }
                set { _ChartSimple2 = value; }
            }

            public EnValuseVer ChartSimple3
            {
                get { return _ChartSimple3; }
                set { _ChartSimple3 = value; }
            }

            public EnValuseVer ChartSimple4
            {
                get { return _ChartSimple4; }
                set { _ChartSimple4 = value; }
            }
            public EnValuseVer ChartSimple5
            {
                get { return _ChartSimple5; }
                set { _ChartSimple5 = value; }
            }
            public EnValuseVer ChartSimple6
            {
                get { return _ChartSimple6; }
                set { _ChartSimple6 = value; }
            }

            public EnValuseVer ChartSimple7
            {
                get { return _ChartSimple7; }
                set { _ChartSimple7 = value; }
            }
            public EnValuseVer ChartSimple8
            {
                get { return _ChartSimple8; }
                set { _ChartSimple8 = value; }
            }
            public EnValuseVer ChartSimple9
            {
                get { return _ChartSimple9; }
                set { _ChartSimple9 = value; }
            }
            public EnValuseVer ChartSimple10
            {
                get { return _ChartSimple10; }
                set { _ChartSimple10 = value; }
            }
            public EnValuseVer Touch
            {
                get { return _Touch; }
                set { _Touch = value; }
            }
            public EnValuseVer Fa
            {
                get { return _Fa; }
                set { _Fa = value; }
            }
            public EnValuseVer MultiCorporation1
            {
                get { return _MultiCorporation1; }
                set { _MultiCorporation1 = value; }
            }
            public EnValuseVer MultiCorporation2
            {
                get { return _MultiCorporation2; }
                set { _MultiCorporation2 = value; }
            }
            public EnValuseVer ArIQ
            {
                get { return _ArIQ; }
                set { _ArIQ = value; }
            }
            public EnValuseVer ArIQ_MuCorp1
            {
                get { return _ArIQ_MuCorp1; }
                set { _ArIQ_MuCorp1 = value; }
            }
            public EnValuseVer ArIQ_MuCorp2
            {
                get { return _ArIQ_MuCorp2; }
                set { _ArIQ_MuCorp2 = value; }
            }
            public EnValuseVer ArIQ_Fa
            {
                get { return _ArIQ_Fa; }
                set { _ArIQ_Fa = value; }
            }
            public EnValuseVer ArIQ_Fa_MuCorp1
            {
                get { return _ArIQ_Fa_MuCorp1; }
                set { _ArIQ_Fa_MuCorp1 = value; }
            }
            public EnValuseVer ArIQ_Fa_MuCorp2
            {
                get { return _ArIQ_Fa_MuCorp2; }
                set { _ArIQ_Fa_MuCorp2 = value; }
            }
            public EnValuseVer En
            {
                get { return _En; }
                set { _En = value; }
            }
            public EnValuseVer En_MuCorp1
            {
                get { return _En_MuCorp1; }
                set { _En_MuCorp1 = value; }
            }
        }
        
        /// <summary>
        /// Reads the shared clsPublicUtilityVariable.objLockValues rather than taking a parameter,
        /// so the result follows whatever lock state is current at the time of the call.
        /// </summary>
        public EnLevel GetCountLevel()
        {
            EnLevel a = EnLevel.non;
            // The mapping is not one-to-one. F0, F6 and F7 give non; F1 and F5 both give l1; F2,
            // F3 and F4 give l2, l3 and l4. For example, a LevelAfloat of F5 returns l1, the same
            // as F1.
            switch (clsPublicUtilityVariable.objLockValues.LevelAfloat)
            {
                case clsLockValues.EnLevelAfloat.F0: a=EnLevel.non; break;
                case clsLockValues.EnLevelAfloat.F1: a = EnLevel.l1; break;
                case clsLockValues.EnLevelAfloat.F2: a = EnLevel.l2; break;
                case clsLockValues.EnLevelAfloat.F3: a = EnLevel.l3; break;
                case clsLockValues.EnLevelAfloat.F4: a = EnLevel.l4; break;
                case clsLockValues.EnLevelAfloat.F5: a = EnLevel.l1; break;
                case clsLockValues.EnLevelAfloat.F6: a = EnLevel.non; break;
                case clsLockValues.EnLevelAfloat.F7: a = EnLevel.non; break;
            }
            // Any LevelAfloat value not listed in the switch keeps the initial non.
            return a;
        }

        /// <summary>
        /// Returns true when ISRemoveItem returns false for ورژن_بازاریاب. That is the same test as
        /// the first branch of GetRegistrationByInVer.
        /// </summary>
        public bool isVisitorVersion()
        {
            return (!ISRemoveItem(EnSetrr.ورژن_بازاریاب));
        }

        /// <summary>
        /// Checks six items in a fixed order and returns the source tied to the first one for which
        /// ISRemoveItem returns false. If every check returns true, it returns هیچکدام.
        /// </summary>
        public EnOrderSendAs GetRegistrationByInVer()
        {
            EnOrderSendAs a = EnOrderSendAs.هیچکدام;
            // Order sets priority. If both ورژن_بازاریاب and دستیار_فروش pass, the result is
            // از_دستیار_ویزیتور, and the later items are never asked about.
            if (!ISRemoveItem(EnSetrr.ورژن_بازاریاب))
            {
                a = EnOrderSendAs.از_دستیار_ویزیتور;
            }
            else if (!ISRemoveItem(EnSetrr.ثبت_فاکتور_از_رستوران_اندروید))
            {
                a = EnOrderSendAs.از_دستیار_رستوران;
            }
            else if (!ISRemoveItem(EnSetrr.دستیار_فروش))
            {
                a = EnOrderSendAs.از_دستیار_فروش;
            }
            else if (!ISRemoveItem(EnSetrr.ثبت_نقاط_رهگیری_در_موقعیت_یاب))
            {
                a = EnOrderSendAs.از_موقعیت_یاب;
            }
            else if (!ISRemoveItem(EnSetrr.فروشگاه_اينترنتي))
            {
                a = EnOrderSendAs.از_فروشگاه_اینترنتی;
            }
            else if (!ISRemoveItem(EnSetrr.دستیار_فروش__X1))
            {
                a = EnOrderSendAs.از_دستیار_فروش_افلاین;
            }
            // Only one EnOrderSendAs value is returned, even when several items pass; the earlier
            // branch always wins.
            return a;
        }

        /// <summary>
        /// ListMessage is always assigned a new list, so callers get a non-null list on both
        /// outcomes. It holds exactly one message when the method returns true and is empty when it
        /// returns false.
        /// </summary>
        public bool isDramaticVersion(out List<string> ListMessage,EnCheckNamayeshi ECheckNayayeshi)
        {
            ListMessage = new List<string>();
            // The single ISRemoveItem call for نمایشی decides both the return value and whether a
            // message is added.
            bool negative = !ISRemoveItem(EnSetrr.نمایشی);
            if (negative)
            {
                // The message is fixed text with the name that clsFenvoTia.GetNameESetrr returns
                // for ECheckNayayeshi inserted in the middle, so callers choose which check is
                // named by passing that value.
                ListMessage.Add("در این نسخه نرم افزار امکان " + clsFenvoTia.GetNameESetrr(ECheckNayayeshi) + " وجود ندارد");
            }
            return negative;
        }

        /// <summary>
        /// IsPersianLanguage, IsEnglishLanguage and IsArIQLanguage each rebuild the full list
        /// through ActiveLanguage. So each of them makes three ISRemoveItem calls, and several
        /// languages can report true at once.
        /// </summary>
        public bool IsPersianLanguage()
        {
            return ActiveLanguage().Contains(EnLanguage.Fa);
        }

        public bool IsEnglishLanguage()
        {
            return ActiveLanguage().Contains(EnLanguage.En);
        }

        public bool IsArIQLanguage()
        {
            return ActiveLanguage().Contains(EnLanguage.Ar_IQ);
        }

        /// <summary>
        /// Builds a new list on every call, in the fixed order Fa, Ar_IQ, En, adding a language
        /// when ISRemoveItem returns false for its item. If all three calls return true, the list
        /// is empty and all three Is methods return false.
        /// </summary>
        private List<EnLanguage> ActiveLanguage()
        {
            List<EnLanguage> LiLanguage = new List<EnLanguage>();
            if (!ISRemoveItem(EnSetrr.زبان_فارسی))
                LiLanguage.Add(EnLanguage.Fa);
            if (!ISRemoveItem(EnSetrr.زبان_عربی_عراق))
                LiLanguage.Add(EnLanguage.Ar_IQ);
            if (!ISRemoveItem(EnSetrr.زبان_انگلیسی))
                LiLanguage.Add(EnLanguage.En);
            return LiLanguage;
        }

        /// <summary>
        /// Returns the highest ProductVersion found among the values in
        /// clsPublicUtilityVariable.DictLockItems, cast to EnProductVersion. When the collection
        /// has no entries, it returns PV1.
        /// </summary>
        public EnProductVersion GetLastProductVersion()
        {
            // GroupBy with a constant key puts every entry into one group, so the query yields at
            // most one value: the overall maximum. For example, entries with versions 2, 5 and 3
            // give a one-element list holding 5. An empty collection produces no group and so an
            // empty list, which avoids calling Max on an empty sequence.
            var a = clsPublicUtilityVariable.DictLockItems.GroupBy(p => 1).Select(grp => grp.Max(z => z.Value.ProductVersion)).ToList();
            // Last simply takes the single element when the list is not empty; the else branch
            // covers the empty collection.
            if (a.Any()) return (EnProductVersion)a.Last(); else return EnProductVersion.PV1;
        }

        /// <summary>
        /// Returns true only when the highest product version in DictLockItems is strictly greater
        /// than the ProductVersion stored in the shared objLockValues.
        /// </summary>
        public bool HavUpdateProductVersion()
        {
            // clsMath.val_intEnum turns the enum result into a number for the comparison. For
            // example, a latest version of 5 against a stored 4 returns true, while an equal 5
            // against 5 returns false.
            return clsMath.val_intEnum(GetLastProductVersion()) > clsPublicUtilityVariable.objLockValues.ProductVersion;
        }

        /// <summary>
        /// Unlike the neighbouring checks, this one returns the ISRemoveItem result without
        /// negation. It is true exactly when GetNameItemsInVersion skips its بهای_تمام_شده_B block.
        /// </summary>
        public bool isCostStonVersion()
        {
            return ISRemoveItem(EnSetrr.بهای_تمام_شده_B);
        }

        /// <summary>
        /// Returns false only when ISRemoveItem returns true for all three of دستیار_فروش,
        /// پخش_مویرگی and فروشگاه_اينترنتي. If it returns false for any one of them, the result is
        /// true.
        /// </summary>
        public bool isActiveTrakingTriggers()
        {
            // Evaluation short-circuits. If ISRemoveItem returns false for دستیار_فروش, the && is
            // already false, its negation is true, and the other two items are never checked.
            // پخش_مویرگی is checked only when دستیار_فروش returns true, and فروشگاه_اينترنتي only
            // when both of those return true.
            bool negative = !(ISRemoveItem(EnSetrr.دستیار_فروش) && ISRemoveItem(EnSetrr.پخش_مویرگی)) || !ISRemoveItem(EnSetrr.فروشگاه_اينترنتي);
            return negative;
        }
        
        /// <summary>
        /// Returns true when ISRemoveItem returns false for کد_رهگیری_محصولات. The local variable
        /// simply holds that negated result.
        /// </summary>
        public bool isActiveCodeRahgiri()
        {
            bool negative = !ISRemoveItem(EnSetrr.کد_رهگیری_محصولات);
            return negative;
        }
    }
}
