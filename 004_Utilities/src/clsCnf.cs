using System;
using System.Data;

namespace Utilities
{
    /// <summary>
    /// Holds the global configuration settings as static fields, shared by the whole process. The
    /// values below are only defaults until they are overwritten elsewhere.
    /// </summary>
    public static class clsCnf
    {
        /// <summary>
        /// The configuration table. It is null until it is assigned.
        /// </summary>
        public static DataTable tbleCnf;
        /// <summary>
        /// The flag starts false at start-up. Nothing in this class sets or clears it.
        /// </summary>
        public static bool cnfChanged = false;
        public static int EShopTransferPrice { get; set; }
        public static bool EShopTransferTakhfif { get; set; }
        public static bool EShopTransferPremium { get; set; }
        public static bool EShopItemRemain { get; set; }
        public static bool EShopItemRemainWithStone { get; set; }
        public static bool EShopItemWithFani { get; set; }
        public static EnEShopSyncGroupKala EEShopSyncGroupKala { get; set; }

        public static bool EShopItemRemainWithItemFloat { get; set; }




        #region 08/04/92


        public static int BarcodeType { get; set; }

        public static int BarcodeLen { get; set; }

        public static int BIDateFromSarver { get; set; }

        /// <summary>
        /// These identifiers are Persian, and their initial values are Persian words. Renaming the
        /// identifiers breaks every reference to them.
        /// </summary>
        public static string نام_فاکتور_سریع = "سریع";
        public static string نام_فاکتور_آهن_آلات = "آهن_آلات";

        #endregion


       public static string ___ATLAS1;
    
        #region 23/03/92 سیستم چک
        public static int ___sagf_ch_v = 0;
        public static string ___five;
        /// <summary>
        /// The starting value is the "with cheque" member of the enum.
        /// </summary>
        public static EnEtebarChekType ___EtebarWithChek = EnEtebarChekType.با_چک;
        #endregion


        #region 10/03/92 امکان تغییر ارجحیت منو
        public static int tpl1;
        public static int tpl2;
        public static int tpl3;
        #endregion

        #region 01/06/93
        public static string cnf_date_exe = "";
        #endregion

        #region 06/06/93
        public static int BackupTime = 0;
        public static string ___addr;
        public static string ___tel;
        #endregion

        public static string ___NumberEconomic;
        public static string ___CodeMelli;
        public static string ___CodePostal;
        public static string ___ShenaseMelli;
        public static string ___OldDoreh;
        public static bool computeBaste;
        public static EnTypeDetailListCala DetailListCala;

        #region 090693 بازیابی آخرین نسخه پشیبان تهیه شده
        public static string pathBackup;
        #endregion

        #region 13/06/93

        public static bool NumLockOn = true;
        public static string dateInspectedInfo = "";
        public static string ___startDateDoreh = "";
        public static string ___endDateDoreh = "";
        public static string ___startDateDoreh_UnEditable = "";
        public static string ___endDateDoreh_UnEditable = "";
        #endregion
        /// <summary>
        /// آرایه ای از اعداد که به عنوان شماره چک در ترازنامه حسابداری ذخیره می شوند
        /// </summary>
        public static string _chek_num_;

        #region 16/06/93
        public static long BackUp_Serial;
        #endregion

        #region 22/06/93 هاراستاپ

        public static EnTypeMergeDafaterTejari GozareshDafaterMali_TypeMerge = EnTypeMergeDafaterTejari.بدون_تجمیع_همراه_با_شرح_سند;
        public static EnTypeHesab GozareshDafaterMali_TypeHesab = EnTypeHesab.معین;
        /// <summary>
        /// Nullable flags. A null value is a third state, distinct from false.
        /// </summary>
        public static bool? GozareshDafaterMali_WithSanadEf = false;
        public static bool? GozareshDafaterMali_WithSanadEkh = true;
        public static EnStruCSVSeperator GozareshDafaterMali_CSVSeperator = EnStruCSVSeperator.هیچکدام;
        public static int GozareshDafaterMali_Encoding = 0;
        public static int GozareshDafaterMali_StartRadif = 0;


        #endregion

        #region 24/06/93

        public static int ___CountDayInspected = 3;
        public static int ____countUpDateDateInspectedInfo = 0;
        #endregion

        #region 04/08/93

        /// <summary>
        /// مشخص می کند که فاکتور فروش نمایش داده شود یا خیر
        /// </summary>
        public static bool ShowFM = false;
        /// <summary>
        /// مشخص می کند سفارش نمایش داده شود یا خیر 
        /// </summary>
        public static bool ShowSefaresh = false;


        #endregion

        /// <summary>
        /// 26/02/94 مشخص می کند که برنامه به صورت دمو اجرا شده است
        /// </summary> 
        public static bool ___isDaemi = true;
        public static AlarmMahHesab ___AlarmMahHesab = AlarmMahHesab.non;
        public static int computeBasteType = 0;
        public static bool ___EMADNM = false;
        public static bool ___EPKH = false;
        public static bool ___KMAMND = false;
        public static bool ___KPF = true;
        public static string ___NameMenuBaygani = "";
        public static string ___NameSubMenuBaygani = "";

        /// <summary>
        /// 16/05/93
        /// </summary>
        public static bool ___dateModatWithChek = false;
        /// <summary>
        /// Defaults to 0.01, so it starts at two decimal places.
        /// </summary>
        public static double RoundMojodi = 0.01;
        /// <summary>
        /// 24/05/93
        /// </summary>
        public static bool ___SenWithWebSmsServer = false;
        /// <summary>
        /// 17/06/93
        /// </summary>
        public static EnLeveInAmaliatChekStatus ___LeveInAmaliatChekStatus = EnLeveInAmaliatChekStatus.غیر_قابل_تغییر;
        /// <summary>
        /// 17/06/93
        /// </summary>
        public static EnLeveInAmaliatChekStatus ___LeveInBarChekParChekStatus = EnLeveInAmaliatChekStatus.غیر_قابل_تغییر;
        /// <summary>
        /// 18/06/93 عدم مجوز مشاهده حساب اشخاص دیگر
        /// </summary>
        public static bool ___ShowSanadUser = true;
        /// <summary>
        /// The starting value is copied from the constant once, when the class is initialised. A
        /// later change to that constant's source does not change this field.
        /// </summary>
        public static string ___OnvanKala2 = clsPublicUtilityVariable.ConsOnvanKala2;
        /// <summary>
        /// 19/06/93 از نسخه 173 به بعد ( قبلا 263 )
        /// </summary>
        public static bool ___AlarmBachNumber = false;
        /// <summary>
        /// 20/06/93 تعمیر اشکالات سفارشات
        /// </summary>
        public static EnTypeSaveOrder ___ETypeSaveOrder = EnTypeSaveOrder.فقط_جداول_سفارشات;
        /// <summary>
        /// 26/06/93
        /// </summary>
        public static EnCompulsoryAccountDetailR ___ECompulsoryAccountDetailR = EnCompulsoryAccountDetailR.اجباری_نیست;
        /// <summary>
        /// 26/06/93
        /// </summary>
        public static EnShowhideHesabInPhonBook ___EShowhideHesabInPhonBook = EnShowhideHesabInPhonBook.نمایش_دهد;
        /// <summary>
        /// 28/06/93
        ///  مشخص می کندکه  همه انواع کالاها نمایش داده شوند
        /// </summary>
        public static bool ___ShowAllKala2 = false;
        /// <summary>
        /// 28/06/93
        /// </summary>
        public static int RuzSeeAlarmModatFactor = 0;
        /// <summary>
        /// 29/06/93
        /// </summary>
        public static bool ShowMojodiKalaInAnbar = false;


        /// <summary>
        /// 04/07/93
        /// </summary>
        public static EnTypeSaveOrderAllOnlyTasvieh ___ETypeSaveOrderAllOnlyTasvieh = EnTypeSaveOrderAllOnlyTasvieh.همه_سفارشات;

        /// <summary>
        /// 04/07/93
        /// </summary>
        public static EnLavelAfloatOptional ___LavelAfloatOptional = EnLavelAfloatOptional.اختیاری;

        /// <summary>
        /// 06/07/93
        /// </summary>
        public static EnRepetitiveChekNumber ___repetitiveChekNumber = EnRepetitiveChekNumber.چک_دریافتی_تکراری_نباشد;
        #region 07/07/93 باشگاه مشتریان
        /// <summary>
        /// 08/07/93 
        /// </summary>
        public static byte? ClienteleClubAlarmSpouseBirthDate = null;//روز هشدار ایام تولد خانواده
        /// <summary>
        /// 08/07/93
        /// </summary>
        public static byte? ClienteleClubAlarmBirthDate = null;//روز هشدار تولد اصل

        #endregion

        /// <summary>
        /// عدم تجمیع سر رسید سند های
        /// فنی و مهندسی
        /// و کاشمی
        /// 18/07/93
        /// </summary>
        public static bool ___RepeatFanni = false;

        /// <summary>
        ///15/07/93
        /// </summary>
        public static EnCalendarType ___ECalendarType = EnCalendarType.شمسی;
        /// <summary>
        /// 08/08/93
        /// </summary>
        public static int ClienteleClubGroupID = 0;

        /// <summary>
        /// 09/08/93
        /// </summary>
        public static EnClienteleClubFormType   EClienteleClubFormType = EnClienteleClubFormType.هیچکدام;
        /// <summary>
        /// 11/08/93
        /// </summary>
        public static bool ClienteleClubIsOptionMobile = false;

        /// <summary>
        /// Guid.Empty means no record id has been set yet.
        /// </summary>
        public static Guid ___RecordID = Guid.Empty;

        //07/09/93 شماره سفارش مشتری در فاکتور امکان حذف
        public static bool Number_sh_san_f = false;
        public static bool AddressListCala { get; set; }

        public static int TimeSeeAlarmNoticeBoard { get; set; }
        public static bool ShowDetailSelectHesab { get; set; }
        public static bool SefareshWithCala { get; set; }
        public static bool SefareshWithCodeShakhs { get; set; }
        public static bool SefareshWithCala2 { get; set; }
        public static bool SefareshWithTedad { get; set; }
        public static bool SefareshWithLevel1 { get; set; }
        public static bool SefareshWithLevel2 { get; set; }
        public static bool SefareshWithLevel3 { get; set; }
        public static bool SefareshWithArz { get; set; }
        public static bool SefareshWithTol { get; set; }
        public static bool SefareshWithGhotr { get; set; }
        public static bool SefareshWithBaste { get; set; }
        public static EnMandeh3faresh Mandeh3faresh { get; set; }


        /// <summary>
        /// 26/08/93 آپدیت قیمت به قیمت لیست قیمت
        /// </summary>
        public static int SetPriceInListKala = 0;


        /// <summary>
        ///  29/08/93 زمان بررسی اعلان برای سفارشات جدید
        /// </summary>
        public static int TimeSeedNewOrdersAlarm = 30;


        #region 31/08/93 وامها و اقساط
        //روزی که به عنوان روز پرداخت اقساط وام ها در نظر گرفته میشود
        public static int   ___Ruz_PAE = 0;
        //روزی که به عنوان روز تنزیل اسناد محاسبه اصل و فرع سودشمرده میشود
        public static int ___Ruz_DGC = 0;
        //روزی که وام های پرداختنی سر رسید شده محاسبه میشوند
        public static int ___Ruz_VamPar = 0;
        //روزی که به عنوان روز تنزیل اسناد محاسبه اصل و فرع سودشمرده میشود
       public static int ___Ruz_VamDar = 0;
        //روزی که بعنوان روز سررسید اقساط در نظر گرفته میشود('روزآخر ماه' یا عدد انتخابی )
        public static int ___Ruz_AgsatPar = 0;
        //روزی که بعنوان روز سررسید اقساط در نظر گرفته میشود('روزآخر ماه' یا عدد انتخابی )
       public static int ___Ruz_AgsatDar = 0;
            /// <summary>
        /// 25/06/93 
        /// </summary>
        public static bool ___RememberMyPass = true;

        #endregion

        /// <summary>
        /// 20/09/93 
        /// محاسبه بهای تمام شده کالاهای ساخته شده
        /// </summary>
        public static byte TypeCalculateCost = 0;

        /// <summary>
        /// 01/10/93  نام قیمت های کالا
        /// </summary>
        public static string ___NamePrice_for = string.Empty;
        /// <summary>
        /// These follow the first name field above. Every price name starts empty, not null, so it
        /// can be concatenated without a null check.
        /// </summary>
        public static string ___NamePrice_for2 = string.Empty;
        public static string ___NamePrice_for3 = string.Empty;
        public static string ___NamePrice_for4 = string.Empty;


        /// <summary>
        /// 01/10/93 نام قیمت مصرفکننده
        /// </summary>
        public static string ___NameConsumerPrice = string.Empty;
        /// <summary>
        /// The consumer price names also start empty, not null.
        /// </summary>
        public static string ___NameConsumerPrice2 = string.Empty;
        public static string ___NameConsumerPrice3 = string.Empty;

        /// <summary>
        /// 04/11/93
        /// محاسبه مالیات-عوارض اسکناس در مغازه فنی  جز 2 
        /// </summary>
        public static int TulFani = 0;
    }
}
