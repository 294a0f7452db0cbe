using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// کلاس کوئری مخصوص جدول عنوان ابزار
    /// </summary> 
    public partial class clsDBTitle
    {
        /// <summary>
        /// اضافه نمودن ردیف جدید به جدول عنوان ابزار
        /// </summary>
        /// <param name="Event_ID">کد وقوع درخواست درج</param>
        /// <param name="Event_Row">کد ردیف رکورد دیگر</param>
        /// <param name="Code">مقدار کد</param>
        /// <param name="Name">شرح</param>
        /// <param name="Code_ser">مقدار کد سریال کد کالا</param>
        /// <param name="Cc_anb">کد انبار پیش فرض رسید</param>
        /// <param name="Nn_anb">نام پیش فرض رسید</param>
        /// <param name="Vo_kh">موقعیت کد خدمت در کالاها</param>
        /// <param name="Bargg">ترتیب اجرای مبالغ</param>
        /// <param name="C_bbb">کد حساب بستانکاران</param>
        /// <param name="C_sss">کد حساب بدهکاران</param>
        /// <param name="C_che">کد حساب چک ها</param>
        /// <param name="C_san">کد حساب صندوق</param>
        /// <param name="Pricc">تعیین نوع قیمت مرجوعی</param>
        /// <param name="Ttoll">تعیین نوع قیمت تولید</param>
        /// <param name="Ssett">عنوان اصلی گزارش</param>
        /// <param name="N_factor">نام فاکتورر</param>
        /// <param name="Opn">عامل اجرای تسویه</param>
        /// <param name="Txtt">نام متن دار</param>
        /// <param name="amat">محاسبات کالا در محل </param>
        /// <param name="Fifi1">توصیف کد مشتری</param>
        /// <param name="Fifi2">نام مشتری 
        /// رسید کل</param>
        /// <param name="Fifi3">تعداد کل</param>
        /// <param name="F2">شماره رسید کل</param>
        /// <param name="F3">تاریخ کل</param>
        /// <param name="F4">نام عامل تحویل</param>
        /// <param name="point">تعداد توصیفات در فاکتور</param>
        /// <param name="BackColor">رنگ پس زمینه تعداد</param>
        /// <param name="C_maliat">حساب مالیات</param>
        /// <param name="C_avarez">حساب عوارض</param>
        /// <param name="Tasir">طراحی تاثیر گذاری موجودیها</param>
        /// <param name="C_takh">حساب تخفیف</param>
        /// <param name="SanadHazinehTolid">تسویه خودکار حساب عامل تامین با حساب هزینه تولید</param>
        /// <param name="C_mojKala">حساب موجودی کالا</param>
        /// <param name="SelModeLevel1">طرز انتخاب لول 1</param>
        /// <param name="SelModeLevel2">طرز انتخاب لول 2</param>
        /// <param name="SelModeLevel3">طرز انتخاب لول 3</param>
        /// <param name="SanadMasraf">نوع حساب های یک سند</param>
        /// <param name="RadifiLevel">نوع حساب های ردیفی</param>
        /// <param name="CodeAnbar2">انبار دوم</param>
        /// <param name="TashimKerAnam">تشیم قیمت خرید بین لو در خرید</param>
        /// <param name="TypeUse">نوع همبسته کد/شرح</param>
        /// <param name="MizCount">تعداد میز نمایش به همراه فاکتور</param>
        /// <param name="AnbarMasraf">انبار مصرف</param>
        /// <param name="AutoTolid">تولید خودکار</param>
        /// <param name="KalaShowType">نحوه نمایش در فرم درآورد کالا برای فاکتور</param>
        /// <param name="RoundNumber">عداد گرد کردن برای تبدیل به عدد بعدی در فاکتورها</param>
        /// <param name="RoundHesabUp">فعال سازی گرد کردن حساب های فاکتور فروش به بزرگتر به اندازه تعداد توصیف فعال</param>
        /// <param name="RoundHesabDown">فعال سازی گرد کردن حساب های فاکتور فروش به کوچکتر به اندازه تعداد توصیف فعال</param>
        /// <param name="ServiceHesab">حساب پیش فرض هزینه خدمات</param>
        /// <param name="ReserveType">فعال سازی نمایش شخص در فاکتورها</param>
        /// <param name="HasSanadType">تعیین نحوه ایجاد سند برای فاکتورها</param>
        /// <param name="FactorRoozType">تعیین روش شماره گذاری فاکتورها در روز </param>
        /// <param name="RecIdxFactorRoozReset">شماره فاکتور روزانه در هر خط فقط یکبار استفاده شود</param>
        /// <param name="TypeVisibleGotr">نمایش /عدم نمایش قطر</param>
        /// <param name="TypeVisibleArz">نمایش /عدم نمایش وزن</param>
        /// <param name="TypeVisibleTul">نمایش /عدم نمایش طول</param>
        /// <param name="TypeVisibleGate">نمایش /عدم نمایش جت/تانسی</param>
        /// <param name="TypeVisibleTedad">نمایش /عدم نمایش تعداد</param>
        /// <param name="TypeVisibleTedadInOut">نمایش /عدم نمایش دریچه تعداد</param>
        /// <param name="TypeVisibleTakhfif">نمایش /عدم نمایش تخفیف</param>
        /// <param name="TypeVisibleMem">نمایش /عدم نمایش مقدار-مصرف</param>
        /// <param name="TypeVisibleMem5">نمایش /عدم نمایش مقدار-مصرف تنفس/فرسودگی در مصرف کالاها در تولید</param>
        /// <param name="TypeVisibleMem6">نمایش /عدم نمایش مقدار-مصرف هدر/رسراق در مصرف کالاها در تولید</param>
        /// <param name="TypeVisibleDate2">نمایش /عدم نمایش تاریخ در حال تولید</param>
        /// <param name="TypeVisibleCode_Other">نمایش /عدم نمایش کد کارکنان در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleBaskul">نمایش /عدم نمایش شماره باسکول در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleMadan">نمایش /عدم نمایش کد کارکنان در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleFi_Ker">نمایش /عدم نمایش عامل اجرا در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleAnam">نمایش /عدم نمایش جمع مبالغ در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleBarname">نمایش /عدم نمایش تعداد کارکنان در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleBaste">نمایش /عدم نمایش نوع فعالیت در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleMasahat">نمایش /عدم نمایش نام محصول در فرم جزئیات رسید</param>
        /// <param name="TypeVisibleRanandeh">نمایش /عدم نمایش راننده در فرم جزئیات رسید</param>
        /// <param name="Version">نسخه</param>
        /// <param name="TypeVisiblePrice">نمایش/عدم نمایش واحد قیمت در فرم جزئیات</param>
        /// <param name="TypeVisiblePriceKol">نمایش/عدم نمایش جمع کل قیمت در فرم جزئیات</param>
        /// <param name="TypeVisibleCodeKFAddress">نمایش/عدم نمایش کد کالا از نوع خرید آدرس در فرم جزئیات</param>
        /// <param name="TypeVisibleMobileRann">نمایش/عدم شماره موبایل در رانندگان</param>
        /// <param name="firstSecend">عدم در دسترس بودن تاریخ</param>
        /// <param name="ESetrr">صف قرار گیری در تحویل گیر فرم جزئیات</param>
        /// <param name="NameTedad">نام سرستون تعداد در فرم جزئیات</param>
        /// <param name="AutoOpenFactor">باز شدن خودکار فاکتور هنگام ثبت</param>
        /// <param name="CalculateMojodi">باز شدن خودکار فاکتور هنگام ثبت</param>
        /// <param name="CalculateLevels">نحوه نمایش سطوح کالا در فاکتوری فروش</param>
        /// <param name="BarcodeAlarm">آلارم نمودن وجود کالا در گروهی که بارکد ندارد</param>
        /// <param name="BarcodeColumn">ورود خودکار ستون های بارکدی عدد 1 تا 5</param>
        /// <param name="GetLevelInStart">پرسش لول استفاده در ابتدای وارد شدن به فاکتور</param>
        /// <param name="TypeVisibleImage">نحوه نمایش تصاویر</param>
        /// <param name="CheckTavazon">بررسی نمودن تلرانس در فاکتور خرید</param>
        /// <param name="FixPrice">(قفل بودن /باز بودن) قیمت ها در سطوح مختلف در فاکتورها</param>
        /// <param name="CalculateLevelsMojodi">نمایش باقیمانده هر کالا برای هر سطح در جدول</param>
        /// <param name="TypeVisibleSumKerAnam">سرستون جمع مبالغ در گره های مختلف در قسمت لیست کالا فاکتور</param>
        /// <param name="TypeVisibleVahed">نمایش/عدم نمایش واحد در فرم جزئیات</param>
        /// <param name="DetailListCala">لیست کالاها هنگام ورود گروه در لیست جستجو نمایش داده شود&#xD;&#xA;</param>
        /// <param name="TypeModat">روش ورود به فاکتور بر مبنای مدت، یا حساب ها</param>
        /// <param name="NameBaste">سرستون بسته فرم جزئیات</param>
        /// <param name="NameShomareDovom">سرستون بسته فرم جزئیات</param>
        /// <param name="TypeActiveLevelKala">فعال سازی نمایش سطوح کالا در ثبت و تحویل فاکتور</param>
        /// <param name="TypeActivePriceKol">چاپ قیمت تعدادی و وزنی باهم</param>
        /// <param name="StatusCodeHesabChek">وضعبت بررسی کد حساب طرف در داخل قراردادها</param>
        /// <param name="TypeTajmi">نمایش به همراه بارکدی و غیر بارکدی در تجمیع</param>
        /// <param name="TypeKalaInfo">کلیه اطلاعات کالاها در لیست گزارش کالاها</param>
        /// <param name="TypeKalaRepeat">کالانحوه ورود تکراری کالاها در فاکتور</param>
        /// <param name="TypeAutoBaste">فعال سازی اتوماتیک بودن بسته بندی</param>
        /// <param name="TypeGotr">نمایش ستون های ابعاد در کالا فرد</param>
        /// <param name="TypeBarcodeTajmi">تاثیر گذاری بارکد کالا روی مصرف در تجمیع</param>
        /// <param name="NameGatee">نام قطعه</param>
        /// <param name="NameTedadInOut">نام دریچه تعداد</param>
        /// <param name="TypeBarcodeCheckDetail">بررسی وجود بارکد</param>
        /// <param name="TypeShowLevel1">نحوه نمایش ستون سطح1 در لیست بارکدها</param>
        /// <param name="TypeShowLevel2">نحوه نمایش ستون سطح2 در لیست بارکدها</param>
        /// <param name="TypeShowLevel3">نحوه نمایش ستون سطح3 در لیست بارکدها</param>
        /// <param name="ShowMessageChangeFactor">نمایش پیام تغییر تعداد ویا حذف تعداد از فاکتور فروش موقت</param>
        /// <param name="TypeVisitor">فعال یا غیر فعال سازی ویزیتور</param>
        /// <param name="TypeSendSMS">فعال یا غیر فعال سازی ارسال پیام کوتاه</param>
        /// <param name="SMSTemplate">الگوی پیش فرض ارسال پیام کوتاه</param>
        /// <param name="TypeActivePremium">فعال سازی نمونه برای نسخه پرمیوم</param>
        /// <param name="DifTime">ربع و ساعت جهت مد نظر گرفتن در کارمندان ساعتی</param>
        /// <param name="CopyItem">عدم کپی زدن با نام های سرستون های تغییر یافته</param>
        /// <param name="TypeMasrafTajmi">مصرف کالاها در تجمیع مصرف بارکد کالا</param>
        /// <param name="NameGotr">نام سرستون در فرم جزئیات ستون قطر</param>
        /// <param name="NameTul">نام سرستون در فرم جزئیات ستون طول</param>
        /// <param name="NameArz">نام سرستون در فرم جزئیات ستون عرض </param>
        /// <param name="TypeVisibleSharhRadifi">نحوه ثبت شرح ردیف در فاکتور فروش</param>
        /// <param name="NameSharhRadifi">عنوان شرح ردیف فاکتورها</param>
        /// <param name="DefualtSabtMablage">پیش فرض مبلغ در سند فاکتورها</param>
        /// <param name="TypeFanni">نام سرستون فنی در فرم جزئیات</param>
        /// <param name="ShowMsgChangTullArzz">پیام تغییر طول و عرض فعال شود</param>
        /// <param name="FilterTitleChildLevelAfloat">نحوه نمایش در گروه عام</param>
        /// <param name="ClienteleClubPrice">اعمال تخفیف عضویت در مشتریان باشگاهی</param>
        /// <param name="TypeVisibleAddressKala">نمایش آدرس  در فرم جزئیات</param>
        /// <param name="ShowMandehHesab">نمایش مانده حساب</param>
        /// <param name="TypeShowManufactoring">انتخاب روند تولید و حساب ها</param>
        /// <param name="ShowMojudiKolAsamiKala">نمایش موجودی کل اسامی در انتخاب کالا</param>
        /// <param name="ShowMojudiBTafkikAsamiKala">نمایش موجودی به تفکیک اسامی در انتخاب کالا</param>
        /// <param name="ShowMojudidarAsamiKala">فقط نمایش موجود دار اسامی در انتخاب کالا</param>
        /// <param name="SeriallRandom">دستور درج خودکار سریال در تولید تصادفی</param>
        /// <param name="ShowBalanceBarcode">نمایش موجودی در جستجو بارکد در دستور رانندگان</param>
        /// <param name="TypeVisibleTedad2">نمایش استفاده از تعداد دو</param>
        /// <param name="TypeVisibleVahed2">نمایش استفاده از تعداد دو-واحد</param>
        /// <param name="TolidMozdSarbarSanad">فعال سازی تولید مزد سربار در سند فاکتور تولید</param>
        /// <param name="TakhHMenhaTakhR">تخصیص هزینه ها به تخصیص محصولات فعال گردد</param>
        /// <param name="NotLowerPriceForoush">عدم کمتربودن قیمت-فروش-مصرفی از قیمت خرید</param>
        /// <param name="ShowKala2Mojoudidar">نمایش قیمت کالا2 در فاکتور - فعال گردد</param>
        /// <param name="ForceSharhRadifi">الزام به درج شرح ردیف</param>
        /// <param name="ForceVisitor">الزام به انتخاب ویزیتور</param>
        /// <param name="ForceLevelAfloat1">الزام به درج سطح 1 عام</param>
        /// <param name="ForceLevelAfloat2">الزام به درج سطح 2 عام</param>
        /// <param name="ForceLevelAfloat3">الزام به درج سطح 3 عام</param>
        /// <param name="AlarmChangedDate">آلارم تغییر تاریخ فاکتورهای پس از چند روز</param>
        /// <param name="CurrentDateInNewFactor">تاریخ پیش فرض برای فاکتورهای جدید امروز باشد</param>
        /// <param name="CleanSearchAfterSelect">هر بار جستجو را از دید کالا تمیز کن فعال گردد</param>
        /// <param name="SearchInBarcodeBox">جستجو در بارکد بوکس فعال گردد</param>
        /// <param name="ShowListKalaInLoadTolid">نمایش لیست کالای تولید هنگام ورود به فاکتور تولید فعال گردد</param>
        /// <param name="T1InT4T6">تولید از خوراک 1 نوع تولید در تولید چند محصولی 4-6 فعال گردد</param>
        /// <param name="ShowCurrency">فعال سازی نمایش قیمت ارز</param>
        /// <param name="SanadTolidT6">ثبت سند تولید فعال گردد</param>
        /// <param name="ShowCostDomain_ID">فعال سازی نمایش بهای تمام شده</param>
        /// <param name="ComputeWeight">محاسبه وزن فقط محاسبه گردد</param>
        /// <param name="CopyItemPrice">عدم کپی زدن قیمت</param>
        /// <param name="ChangeToCurrentDate">تغییر تاریخ به تاریخ روز</param>
        /// <param name="TedadAsharMasahat">تعداد اعشار مصاحب</param>
        /// <param name="DefaultBarcodePattern">بارکد پیش فرض برای مصرفی های خودکار</param>
        /// <param name="PrintBarcodeListInFactor">لیست بارکدها جای پیش فاکتور فعال شود</param>
        /// <param name="SeriallTajmi">جستجو با سریال در فاکتور تجمیع فعال گردد</param>
        /// <param name="TedadAsharDarsadTakhfif">تعداد رقام درصد تخفیف</param>
        /// <param name="CopyPriceToParent">کپی قیمت سطح استان به سطح کشوری</param>
        /// <param name="AlarmKalaRepeated">آلارم کالا های تکراری در فاکتور فعال گردد</param>
        /// <param name="ShowMessageSabtClub">نمایش پیام ثبت باشگاهی، هنگام ثبت فاکتور</param>
        /// <param name="AllFactorCheckEtebar">چک دستی قیمت ها و بررسی اتبار در ثبت تمام فاکتورها</param>
        /// <param name="CostDomain_IDApplyOlgo">اعمال به الگو در دستور کالا فاکتور تجمیع فعال گردد</param>
        /// <param name="ChangeDateFactorUser">نتغییر تاریخ فاکتور های مختلف تحت یک کاربر فعال گردد</param>
        /// <param name="AlarmInsertMobile">درج خودکار شماره های موبایل به تالار گفتگو در هنگام ورود به پذیرش مشتریان تلفن همراه</param>
        /// <param name="MeterMokaab">مترمکعب در محاسبات تلاش -ارزش افزوده فعال گردد</param>
        /// <param name="ShowCodeKerayeh">فعال سازی نمایش کد کرایه</param>
        /// <param name="ShowWaznBarname">فعال سازی نمایش وزن بارنامه ایجاد در فاکتورها</param>
        /// <param name="TypeVisibleCurrencyUnit">فعال سازی نمایش واحد ارز</param>
        /// <param name="TypeVisibleValueCurrencyRiyal">فعال سازی نمایش ارزش ارز به ریال</param>
        /// <param name="CheckMojoudiForSabt">بررسی موجودی هنگام ثبت فاکتور فعال گردد</param>
        /// <param name="TypeVisibleIDHag">فعال سازی نمایش شماره حساب</param>
        public void Insert(long Event_ID, int Event_Row, int Code,
                            string Name = null, int? Code_ser = null, int? Cc_anb = null,
                            string Nn_anb = null, byte? Vo_kh = null, byte? Bargg = null,
                            long? C_bbb = null, long? C_sss = null, long? C_che = null,
                            long? C_san = null, byte? Pricc = null, byte? Ttoll = null,
                            string Ssett = null, string N_factor = null, string Opn = null,
                            string Txtt = null, byte? amat = null, string Fifi1 = null,
                            string Fifi2 = null, string Fifi3 = null, string F2 = null,
                            string F3 = null, string F4 = null, int? point = null, int? BackColor = null,
                            long? C_maliat = null, long? C_avarez = null, byte? Tasir = null,
                            long? C_takh = null, byte? SanadHazinehTolid = null, long? C_mojKala = null,
                            byte? SelModeLevel1 = null, byte? SelModeLevel2 = null, byte? SelModeLevel3 = null,
                            byte? SanadMasraf = null, byte? RadifiLevel = null, int? CodeAnbar2 = null,
                            byte? TashimKerAnam = null, byte? TypeUse = null, byte? MizCount = null,
                            int? AnbarMasraf = null, byte? AutoTolid = null, byte? KalaShowType = null,
                            byte? RoundNumber = null, long? RoundHesabUp = null, long? RoundHesabDown = null,
                            long? ServiceHesab = null, byte? ReserveType = null, byte? HasSanadType = null,
                            byte? FactorRoozType = null, long? RecIdxFactorRoozReset = null, byte? TypeVisibleGotr = null,
                            byte? TypeVisibleArz = null, byte? TypeVisibleTul = null, byte? TypeVisibleGate = null,
                            byte? TypeVisibleTedad = null, byte? TypeVisibleTedadInOut = null,
                            byte? TypeVisibleTakhfif = null, byte? TypeVisibleMem = null,
                            byte? TypeVisibleMem5 = null, byte? TypeVisibleMem6 = null,
                            byte? TypeVisibleDate2 = null, byte? TypeVisibleCode_Other = null,
                            byte? TypeVisibleBaskul = null, byte? TypeVisibleMadan = null,
                            byte? TypeVisibleFi_Ker = null, byte? TypeVisibleAnam = null,
                            byte? TypeVisibleBarname = null, byte? TypeVisibleBaste = null,
                            byte? TypeVisibleMasahat = null, byte? TypeVisibleRanandeh = null, int? Version = null,
                            byte? TypeVisiblePrice = null, byte? TypeVisiblePriceKol = null,
                            byte? TypeVisibleCodeKFAddress = null, byte? TypeVisibleMobileRann = null,
                            byte? firstSecend = null, EnSetrr ESetrr = EnSetrr.NONE, string NameTedad = null,
                            byte? AutoOpenFactor = null, byte? CalculateMojodi = null, byte? CalculateLevels = null,
                            byte? BarcodeAlarm = null, byte? BarcodeColumn = null, byte? GetLevelInStart = null,
                            byte? TypeVisibleImage = null, byte? CheckTavazon = null, byte? FixPrice = null,
                            byte? CalculateLevelsMojodi = null, byte? TypeVisibleSumKerAnam = null,
                            byte? TypeVisibleVahed = null, byte? DetailListCala = null, byte? TypeModat = null,
                            string NameBaste = null, string NameShomareDovom = null, byte? TypeActivePriceKol = null,
                            byte? TypeActiveLevelKala = null, byte? StatusCodeHesabChek = null, byte? TypeTajmi = null,
                            byte? TypeKalaInfo = null, byte? TypeKalaRepeat = null, byte? TypeAutoBaste = null,
                            byte? TypeGotr = null, byte? TypeBarcodeTajmi = null, string NameGatee = null,
                            string NameTedadInOut = null, byte? TypeBarcodeCheckDetail = null, byte? TypeShowLevel1 = null,
                            byte? TypeShowLevel2 = null, byte? TypeShowLevel3 = null, bool? ShowMessageChangeFactor = null,
                            byte? TypeVisitor = null, byte? TypeSendSMS = null, int? SMSTemplate = -1,
                            byte? TypeActivePremium = null, string DifTime = null, byte? CopyItem = null,
                            byte? TypeMasrafTajmi = null, string NameGotr = null, string NameTul = null,
                            string NameArz = null, byte? TypeVisibleSharhRadifi = null, string NameSharhRadifi = null,
                            byte? DefualtSabtMablage = null, byte? TypeFanni = null, byte? ShowMsgChangTullArzz = null,
                            byte? FilterTitleChildLevelAfloat = null, byte? ClienteleClubPrice = null,
                            byte? TypeVisibleAddressKala = null, byte? ShowMandehHesab = null,
                            byte? TypeShowManufactoring = null, byte? ShowMojudiKolAsamiKala = null,
                            byte? ShowMojudiBTafkikAsamiKala = null, byte? ShowMojudidarAsamiKala = null,
                            byte? SeriallRandom = null, byte? ShowBalanceBarcode = null, byte? TypeVisibleTedad2 = null,
                            byte? TypeVisibleVahed2 = null, byte? TolidMozdSarbarSanad = null, byte? TakhHMenhaTakhR = null,
                            byte? NotLowerPriceForoush = null, byte? ShowKala2Mojoudidar = null, byte? ForceSharhRadifi = null,
                            byte? ForceVisitor = null, byte? ForceLevelAfloat1 = null, byte? ForceLevelAfloat2 = null,
                            byte? ForceLevelAfloat3 = null, byte? AlarmChangedDate = null, byte? CurrentDateInNewFactor = null,
                            byte? CleanSearchAfterSelect = null, byte? SearchInBarcodeBox = null, byte? ShowListKalaInLoadTolid = null,
                            byte? T1InT4T6 = null, byte? ShowCurrency = null, byte? SanadTolidT6 = null,
                            byte? ShowCostDomain_ID = null, byte? ComputeWeight = null, byte? CopyItemPrice = null,
                            byte? ChangeToCurrentDate = null, byte? TedadAsharMasahat = null, byte? DefaultBarcodePattern = null,
                            byte? PrintBarcodeListInFactor = null, byte? SeriallTajmi = null, byte? TedadAsharDarsadTakhfif = null,
                            byte? CopyPriceToParent = null, byte? AlarmKalaRepeated = null, byte? ShowMessageSabtClub = null,
                            byte? AllFactorCheckEtebar = null, byte? CostDomain_IDApplyOlgo = null, byte? ChangeDateFactorUser = null,
                            byte? AlarmInsertMobile = null, byte? MeterMokaab = null, byte? ShowCodeKerayeh = null,
                            byte? ShowWaznBarname = null, byte? TypeVisibleCurrencyUnit = null, byte? TypeVisibleValueCurrencyRiyal = null,
                            byte? CheckMojoudiForSabt = null, byte? TypeVisibleIDHag = null)
        {
            var clsCls = new clsDBCommon();
            // Column list for the INSERT. Code is always the first column; every other column is
            // added only when its parameter was supplied, so anything left out takes the table's
            // default. This list and the VALUES list built next must test each parameter the same
            // way and in the same order, or the column and value counts stop matching, or values
            // land in the wrong columns. Parameter names are not always column names: CodeAnbar2
            // writes [anbar2] and TypeFanni writes [TypeVisibleFanni]. The order here is not the
            // parameter order either: TypeActiveLevelKala comes before TypeActivePriceKol, and
            // ShowCurrency before T1InT4T6. Follow this list, not the signature, when adding a
            // column. With only Code = 5 and Name = "A", the result is "[Code],[Name]".
            string W3 = "[Code]" +
                        (Name == null ? "" : ",[Name]") +
                        (Code_ser == null ? "" : ",[Code_ser]") +
                        (Cc_anb == null ? "" : ",[Cc_anb] ") +
                        (Nn_anb == null ? "" : ",[Nn_anb]") +
                        (Vo_kh == null ? "" : ",[Vo_kh]") +
                        (Bargg == null ? "" : ",[Bargg]") +
                        (C_bbb == null ? "" : ",[C_bbb]") +
                        (C_sss == null ? "" : ",[C_sss]") +
                        (C_che == null ? "" : ",[C_che]") +
                        (C_san == null ? "" : ",[C_san]") +
                        (Pricc == null ? "" : ",[Pricc]") +
                        (Ttoll == null ? "" : ",[Ttoll]") +
                        (Ssett == null ? "" : ",[Ssett]") +
                        (N_factor == null ? "" : ",[N_factor]") +
                        (Opn == null ? "" : ",[Opn]") +
                        (Txtt == null ? "" : ",[Txtt]") +
                        (amat == null ? "" : ",[amat]") +
                        (Fifi1 == null ? "" : ",[Fifi1]") +
                        (Fifi2 == null ? "" : ",[Fifi2]") +
                        (Fifi3 == null ? "" : ",[Fifi3]") +
                        (F2 == null ? "" : ",[F2]") +
                        (F3 == null ? "" : ",[F3]") +
                        (F4 == null ? "" : ",[F4]") +
                        (point == null ? "" : ",[point]") +
                        (BackColor == null ? "" : ",[BackColor]") +
                        (C_maliat == null ? "" : ",[C_maliat]") +
                        (C_avarez == null ? "" : ",[C_avarez]") +
                        (Tasir == null ? "" : ",[Tasir]") +
                        (C_takh == null ? "" : ",[C_takh]") +
                        (SanadHazinehTolid == null ? "" : ",[SanadHazinehTolid]") +
                        (C_mojKala == null ? "" : ",[C_mojKala]") +
                        (SelModeLevel1 == null ? "" : ",[SelModeLevel1]") +
                        (SelModeLevel2 == null ? "" : ",[SelModeLevel2]") +
                        (SelModeLevel3 == null ? "" : ",[SelModeLevel3]") +
                        (SanadMasraf == null ? "" : ",[SanadMasraf]") +
                        (RadifiLevel == null ? "" : ",[RadifiLevel]") +
                        (CodeAnbar2 == null ? "" : ",[anbar2]") +
                        (TashimKerAnam == null ? "" : ",[TashimKerAnam]") +
                        (TypeUse == null ? "" : ",[TypeUse]") +
                        (MizCount == null ? "" : ",[MizCount]") +
                        (AnbarMasraf == null ? "" : ",[AnbarMasraf]") +
                        (AutoTolid == null ? "" : ",[AutoTolid]") +
                        (KalaShowType == null ? "" : ",[KalaShowType]") +
                        (RoundNumber == null ? "" : ",[RoundNumber]") +
                        (RoundHesabUp == null ? "" : ",[RoundHesabUp]") +
                        (RoundHesabDown == null ? "" : ",[RoundHesabDown]") +
                        (ServiceHesab == null ? "" : ",[ServiceHesab]") +
                        (ReserveType == null ? "" : ",[ReserveType]") +
                        (HasSanadType == null ? "" : ",[HasSanadType]") +
                        (FactorRoozType == null ? "" : ",[FactorRoozType]") +
                        (RecIdxFactorRoozReset == null ? "" : ",[RecIdxFactorRoozReset]") +
                        (TypeVisibleGotr == null ? "" : ",[TypeVisibleGotr]") +
                        (TypeVisibleArz == null ? "" : ",[TypeVisibleArz]") +
                        (TypeVisibleTul == null ? "" : ",[TypeVisibleTul]") +
                        (TypeVisibleGate == null ? "" : ",[TypeVisibleGate]") +
                        (TypeVisibleTedad == null ? "" : ",[TypeVisibleTedad]") +
                        (TypeVisibleTedadInOut == null ? "" : ",[TypeVisibleTedadInOut]") +
                        (TypeVisibleTakhfif == null ? "" : ",[TypeVisibleTakhfif]") +
                        (TypeVisibleMem == null ? "" : ",[TypeVisibleMem]") +
                        (TypeVisibleMem5 == null ? "" : ",[TypeVisibleMem5]") +
                        (TypeVisibleMem6 == null ? "" : ",[TypeVisibleMem6]") +
                        (TypeVisibleDate2 == null ? "" : ",[TypeVisibleDate2]") +
                        (TypeVisibleCode_Other == null ? "" : ",[TypeVisibleCode_Other]") +
                        (TypeVisibleBaskul == null ? "" : ",[TypeVisibleBaskul]") +
                        (TypeVisibleMadan == null ? "" : ",[TypeVisibleMadan]") +
                        (TypeVisibleFi_Ker == null ? "" : ",[TypeVisibleFi_Ker]") +
                        (TypeVisibleAnam == null ? "" : ",[TypeVisibleAnam]") +
                        (TypeVisibleBarname == null ? "" : ",[TypeVisibleBarname]") +
                        (TypeVisibleBaste == null ? "" : ",[TypeVisibleBaste]") +
                        (TypeVisibleMasahat == null ? "" : ",[TypeVisibleMasahat]") +
                        (TypeVisibleRanandeh == null ? "" : ",[TypeVisibleRanandeh]") +
                        (Version == null ? "" : ",[Version]") +
                        (TypeVisiblePrice == null ? "" : ",[TypeVisiblePrice]") +
                        (TypeVisiblePriceKol == null ? "" : ",[TypeVisiblePriceKol]") +
                        (TypeVisibleCodeKFAddress == null ? "" : ",[TypeVisibleCodeKFAddress]") +
                        (TypeVisibleMobileRann == null ? "" : ",[TypeVisibleMobileRann]") +
                        (firstSecend == null ? "" : ",[firstSecend]") +
                        (NameTedad == "" ? "" : ",[NameTedad]") +
                        (AutoOpenFactor == null ? "" : ",[AutoOpenFactor]") +
                        (CalculateMojodi == null ? "" : ",[CalculateMojodi]") +
                        (CalculateLevels == null ? "" : ",[CalculateLevels]") +
                        (BarcodeAlarm == null ? "" : ",[BarcodeAlarm]") +
                        (BarcodeColumn == null ? "" : ",[BarcodeColumn]") +
                        (GetLevelInStart == null ? "" : ",[GetLevelInStart]") +
                        (TypeVisibleImage == null ? "" : ",[TypeVisibleImage]") +
                        (CheckTavazon == null ? "" : ",[CheckTavazon]") +
                        (FixPrice == null ? "" : ",[FixPrice]") +
                        (CalculateLevelsMojodi == null ? "" : ",[CalculateLevelsMojodi]") +
                        (TypeVisibleSumKerAnam == null ? "" : ",[TypeVisibleSumKerAnam]") +
                        (TypeVisibleVahed == null ? "" : ",[TypeVisibleVahed]") +
                        (DetailListCala == null ? "" : ",[DetailListCala]") +
                        (TypeModat == null ? "" : ",[TypeModat]") +
                        (NameBaste == null ? "" : ",[NameBaste]") +
                        (NameShomareDovom == null ? "" : ",[NameShomareDovom]") +
                        (TypeActiveLevelKala == null ? "" : ",[TypeActiveLevelKala]") +
                        (TypeActivePriceKol == null ? "" : ",[TypeActivePriceKol]") +
                        (StatusCodeHesabChek == null ? "" : ",[StatusCodeHesabChek]") +
                        (TypeTajmi == null ? "" : ",[TypeTajmi]") +
                        (TypeKalaInfo == null ? "" : ",[TypeKalaInfo]") +
                        (TypeKalaRepeat == null ? "" : ",[TypeKalaRepeat]") +
                        (TypeAutoBaste == null ? "" : ",[TypeAutoBaste]") +
                        (TypeGotr == null ? "" : ",[TypeGotr]") +
                        (TypeBarcodeTajmi == null ? "" : ",[TypeBarcodeTajmi]") +
                        (NameGatee == null ? "" : ",[NameGatee]") +
                        (NameTedadInOut == null ? "" : ",[NameTedadInOut]") +
                        (TypeBarcodeCheckDetail == null ? "" : ",[TypeBarcodeCheckDetail]") +
                        (TypeShowLevel1 == null ? "" : ",[TypeShowLevel1]") +
                        (TypeShowLevel2 == null ? "" : ",[TypeShowLevel2]") +
                        (TypeShowLevel3 == null ? "" : ",[TypeShowLevel3]") +
                        (ShowMessageChangeFactor == null ? "" : ",[ShowMessageChangeFactor]") +
                        (TypeVisitor == null ? "" : ",[TypeVisitor]") +
                        (TypeSendSMS == null ? "" : ",[TypeSendSMS]") +
                        (SMSTemplate == -1 ? "" : ",[SMSTemplate]") +
                        (TypeActivePremium == null ? "" : ",[TypeActivePremium]") +
                        (DifTime == null ? "" : ",[DifTime]") +
                        (CopyItem == null ? "" : ",[CopyItem]") +
                        (TypeMasrafTajmi == null ? "" : ",[TypeMasrafTajmi]") +
                        (NameGotr == null ? "" : ",[NameGotr]") +
                        (NameTul == null ? "" : ",[NameTul]") +
                        (NameArz == null ? "" : ",[NameArz]") +
                        (TypeVisibleSharhRadifi == null ? "" : ",[TypeVisibleSharhRadifi]") +
                        (NameSharhRadifi == "" ? "" : ",[NameSharhRadifi]") +
                        (DefualtSabtMablage == null ? "" : ",[DefualtSabtMablage]") +
                        (TypeFanni == null ? "" : ",[TypeVisibleFanni]") +
                        (ShowMsgChangTullArzz == null ? "" : ",[ShowMsgChangTullArzz]") +
                        (FilterTitleChildLevelAfloat == null ? "" : ",[FilterTitleChildLevelAfloat]") +
                        (ClienteleClubPrice == null ? "" : ",[ClienteleClubPrice]") +
                        (TypeVisibleAddressKala == null ? "" : ",[TypeVisibleAddressKala]") +
                        (ShowMandehHesab == null ? "" : ",[ShowMandehHesab]") +
                        (TypeShowManufactoring == null ? "" : ",[TypeShowManufactoring]") +
                        (ShowMojudiKolAsamiKala == null ? "" : ",[ShowMojudiKolAsamiKala]") +
                        (ShowMojudiBTafkikAsamiKala == null ? "" : ",[ShowMojudiBTafkikAsamiKala]") +
                        (ShowMojudidarAsamiKala == null ? "" : ",[ShowMojudidarAsamiKala]") +
                        (SeriallRandom == null ? "" : ",[SeriallRandom]") +
                        (ShowBalanceBarcode == null ? "" : ",[ShowBalanceBarcode]") +
                        (TypeVisibleTedad2 == null ? "" : ",[TypeVisibleTedad2]") +
                        (TypeVisibleVahed2 == null ? "" : ",[TypeVisibleVahed2]") +
                        (TolidMozdSarbarSanad == null ? "" : ",[TolidMozdSarbarSanad]") +
                        (TakhHMenhaTakhR == null ? "" : ",[TakhHMenhaTakhR]") +
                        (NotLowerPriceForoush == null ? "" : ",[NotLowerPriceForoush]") +
                        (ShowKala2Mojoudidar == null ? "" : ",[ShowKala2Mojoudidar]") +
                        (ForceSharhRadifi == null ? "" : ",[ForceSharhRadifi]") +
                        (ForceVisitor == null ? "" : ",[ForceVisitor]") +
                        (ForceLevelAfloat1 == null ? "" : ",[ForceLevelAfloat1]") +
                        (ForceLevelAfloat2 == null ? "" : ",[ForceLevelAfloat2]") +
                        (ForceLevelAfloat3 == null ? "" : ",[ForceLevelAfloat3]") +
                        (AlarmChangedDate == null ? "" : ",[AlarmChangedDate]") +
                        (CurrentDateInNewFactor == null ? "" : ",[CurrentDateInNewFactor]") +
                        (CleanSearchAfterSelect == null ? "" : ",[CleanSearchAfterSelect]") +
                        (SearchInBarcodeBox == null ? "" : ",[SearchInBarcodeBox]") +
                        (ShowListKalaInLoadTolid == null ? "" : ",[ShowListKalaInLoadTolid]") +
                        (ShowCurrency == null ? "" : ",[ShowCurrency]") +
                        (T1InT4T6 == null ? "" : ",[T1InT4T6]") +
                        (SanadTolidT6 == null ? "" : ",[SanadTolidT6]") +
                        (ShowCostDomain_ID == null ? "" : ",[ShowCostDomain_ID]") +
                        (ComputeWeight == null ? "" : ",[ComputeWeight]") +
                        (CopyItemPrice == null ? "" : ",[CopyItemPrice]") +
                        (ChangeToCurrentDate == null ? "" : ",[ChangeToCurrentDate]") +
                        (TedadAsharMasahat == null ? "" : ",[TedadAsharMasahat]") +
                        (DefaultBarcodePattern == null ? "" : ",[DefaultBarcodePattern]") +
                        (PrintBarcodeListInFactor == null ? "" : ",[PrintBarcodeListInFactor]") +
                        (SeriallTajmi == null ? "" : ",[SeriallTajmi]") +
                        (TedadAsharDarsadTakhfif == null ? "" : ",[TedadAsharDarsadTakhfif]") +
                        (CopyPriceToParent == null ? "" : ",[CopyPriceToParent]") +
                        (AlarmKalaRepeated == null ? "" : ",[AlarmKalaRepeated]") +
                        (ShowMessageSabtClub == null ? "" : ",[ShowMessageSabtClub]") +
                        (AllFactorCheckEtebar == null ? "" : ",[AllFactorCheckEtebar]") +
                        (CostDomain_IDApplyOlgo == null ? "" : ",[CostDomain_IDApplyOlgo]") +
                        (ChangeDateFactorUser == null ? "" : ",[ChangeDateFactorUser]") +
                        (AlarmInsertMobile == null ? "" : ",[AlarmInsertMobile]") +
                        (MeterMokaab == null ? "" : ",[MeterMokaab]") +
                        (ShowCodeKerayeh == null ? "" : ",[ShowCodeKerayeh]") +
                        (ShowWaznBarname == null ? "" : ",[ShowWaznBarname]") +
                        (TypeVisibleCurrencyUnit == null ? "" : ",[TypeVisibleCurrencyUnit]") +
                        (TypeVisibleValueCurrencyRiyal == null ? "" : ",[TypeVisibleValueCurrencyRiyal]") +
                        (CheckMojoudiForSabt == null ? "" : ",[CheckMojoudiForSabt]") +
                        (TypeVisibleIDHag == null ? "" : ",[TypeVisibleIDHag]");

            // VALUES list, aligned entry for entry with the column list above. Numbers and bytes
            // are written as bare literals. Text goes in as N'...' so Unicode text keeps its
            // characters, with quotes doubled by EscapeTitleText. Continuing the example, Code = 5
            // and Name = "A" give "INSERT INTO title ([Code],[Name]) VALUES(5,N'A')". NameTedad
            // and NameSharhRadifi are left out only when they equal the empty string. A null still
            // adds the column, and EscapeTitleText writes it as N''. SMSTemplate uses -1 as "not
            // supplied", which is also its default. Passing null is different: it adds the column
            // and writes an explicit NULL. ShowMessageChangeFactor, TypeVisitor and TypeSendSMS
            // are quoted as text, so the server converts them to the column type. A bool becomes
            // N'True' or N'False', and a byte such as 3 becomes N'3'.
            string W2 = "INSERT INTO title (" + W3 + ") " +
                        "VALUES(" +
                        Code +
                        (Name == null ? "" : ",N'" + EscapeTitleText(Name) + "'") +
                        (Code_ser == null ? "" : "," + Code_ser) +
                        (Cc_anb == null ? "" : "," + Cc_anb) +
                        (Nn_anb == null ? "" : ",N'" + EscapeTitleText(Nn_anb) + "'") +
                        (Vo_kh == null ? "" : "," + Vo_kh) +
                        (Bargg == null ? "" : "," + Bargg) +
                        (C_bbb == null ? "" : "," + C_bbb) +
                        (C_sss == null ? "" : "," + C_sss) +
                        (C_che == null ? "" : "," + C_che) +
                        (C_san == null ? "" : "," + C_san) +
                        (Pricc == null ? "" : "," + Pricc) +
                        (Ttoll == null ? "" : "," + Ttoll) +
                        (Ssett == null ? "" : ",N'" + EscapeTitleText(Ssett) + "'") +
                        (N_factor == null ? "" : ",N'" + EscapeTitleText(N_factor) + "'") +
                        (Opn == null ? "" : ",N'" + EscapeTitleText(Opn) + "'") +
                        (Txtt == null ? "" : ",N'" + EscapeTitleText(Txtt) + "'") +
                        (amat == null ? "" : "," + amat) +
                        (Fifi1 == null ? "" : ",N'" + EscapeTitleText(Fifi1) + "'") +
                        (Fifi2 == null ? "" : ",N'" + EscapeTitleText(Fifi2) + "'") +
                        (Fifi3 == null ? "" : ",N'" + EscapeTitleText(Fifi3) + "'") +
                        (F2 == null ? "" : ",N'" + EscapeTitleText(F2) + "'") +
                        (F3 == null ? "" : ",N'" + EscapeTitleText(F3) + "'") +
                        (F4 == null ? "" : ",N'" + EscapeTitleText(F4) + "'") +
                        (point == null ? "" : "," + point) +
                        (BackColor == null ? "" : "," + BackColor) +
                        (C_maliat == null ? "" : "," + C_maliat) +
                        (C_avarez == null ? "" : "," + C_avarez) +
                        (Tasir == null ? "" : "," + Tasir) +
                        (C_takh == null ? "" : "," + C_takh) +
                        (SanadHazinehTolid == null ? "" : "," + SanadHazinehTolid) +
                        (C_mojKala == null ? "" : "," + C_mojKala) +
                        (SelModeLevel1 == null ? "" : "," + SelModeLevel1) +
                        (SelModeLevel2 == null ? "" : "," + SelModeLevel2) +
                        (SelModeLevel3 == null ? "" : "," + SelModeLevel3) +
                        (SanadMasraf == null ? "" : "," + SanadMasraf) +
                        (RadifiLevel == null ? "" : "," + RadifiLevel) +
                        (CodeAnbar2 == null ? "" : "," + CodeAnbar2) +
                        (TashimKerAnam == null ? "" : "," + TashimKerAnam) +
                        (TypeUse == null ? "" : "," + TypeUse) +
                        (MizCount == null ? "" : "," + MizCount) +
                        (AnbarMasraf == null ? "" : "," + AnbarMasraf) +
                        (AutoTolid == null ? "" : "," + AutoTolid) +
                        (KalaShowType == null ? "" : "," + KalaShowType) +
                        (RoundNumber == null ? "" : "," + RoundNumber) +
                        (RoundHesabUp == null ? "" : "," + RoundHesabUp) +
                        (RoundHesabDown == null ? "" : "," + RoundHesabDown) +
                        (ServiceHesab == null ? "" : "," + ServiceHesab) +
                        (ReserveType == null ? "" : "," + ReserveType) +
                        (HasSanadType == null ? "" : "," + HasSanadType) +
                        (FactorRoozType == null ? "" : "," + FactorRoozType) +
                        (RecIdxFactorRoozReset == null ? "" : "," + RecIdxFactorRoozReset) +
                        (TypeVisibleGotr == null ? "" : "," + TypeVisibleGotr) +
                        (TypeVisibleArz == null ? "" : "," + TypeVisibleArz) +
                        (TypeVisibleTul == null ? "" : "," + TypeVisibleTul) +
                        (TypeVisibleGate == null ? "" : "," + TypeVisibleGate) +
                        (TypeVisibleTedad == null ? "" : "," + TypeVisibleTedad) +
                        (TypeVisibleTedadInOut == null ? "" : "," + TypeVisibleTedadInOut) +
                        (TypeVisibleTakhfif == null ? "" : "," + TypeVisibleTakhfif) +
                        (TypeVisibleMem == null ? "" : "," + TypeVisibleMem) +
                        (TypeVisibleMem5 == null ? "" : "," + TypeVisibleMem5) +
                        (TypeVisibleMem6 == null ? "" : "," + TypeVisibleMem6) +
                        (TypeVisibleDate2 == null ? "" : "," + TypeVisibleDate2) +
                        (TypeVisibleCode_Other == null ? "" : "," + TypeVisibleCode_Other) +
                        (TypeVisibleBaskul == null ? "" : "," + TypeVisibleBaskul) +
                        (TypeVisibleMadan == null ? "" : "," + TypeVisibleMadan) +
                        (TypeVisibleFi_Ker == null ? "" : "," + TypeVisibleFi_Ker) +
                        (TypeVisibleAnam == null ? "" : "," + TypeVisibleAnam) +
                        (TypeVisibleBarname == null ? "" : "," + TypeVisibleBarname) +
                        (TypeVisibleBaste == null ? "" : "," + TypeVisibleBaste) +
                        (TypeVisibleMasahat == null ? "" : "," + TypeVisibleMasahat) +
                        (TypeVisibleRanandeh == null ? "" : "," + TypeVisibleRanandeh) +
                        (Version == null ? "" : "," + Version) +
                        (TypeVisiblePrice == null ? "" : "," + TypeVisiblePrice) +
                        (TypeVisiblePriceKol == null ? "" : "," + TypeVisiblePriceKol) +
                        (TypeVisibleCodeKFAddress == null ? "" : "," + TypeVisibleCodeKFAddress) +
                        (TypeVisibleMobileRann == null ? "" : "," + TypeVisibleMobileRann) +
                        (firstSecend == null ? "" : "," + firstSecend) +
                        (NameTedad == "" ? "" : ",N'" + EscapeTitleText(NameTedad) + "'") +
                        (AutoOpenFactor == null ? "" : "," + AutoOpenFactor) +
                        (CalculateMojodi == null ? "" : "," + CalculateMojodi) +
                        (CalculateLevels == null ? "" : "," + CalculateLevels) +
                        (BarcodeAlarm == null ? "" : "," + BarcodeAlarm) +
                        (BarcodeColumn == null ? "" : "," + BarcodeColumn) +
                        (GetLevelInStart == null ? "" : "," + GetLevelInStart) +
                        (TypeVisibleImage == null ? "" : "," + TypeVisibleImage) +
                        (CheckTavazon == null ? "" : "," + CheckTavazon) +
                        (FixPrice == null ? "" : "," + FixPrice) +
                        (CalculateLevelsMojodi == null ? "" : "," + CalculateLevelsMojodi) +
                        (TypeVisibleSumKerAnam == null ? "" : "," + TypeVisibleSumKerAnam) +
                        (TypeVisibleVahed == null ? "" : "," + TypeVisibleVahed) +
                        (DetailListCala == null ? "" : "," + DetailListCala) +
                        (TypeModat == null ? "" : "," + TypeModat) +
                        (NameBaste == null ? "" : ",N'" + EscapeTitleText(NameBaste) + "'") +
                        (NameShomareDovom == null ? "" : ",N'" + EscapeTitleText(NameShomareDovom) + "'") +
                        (TypeActiveLevelKala == null ? "" : "," + TypeActiveLevelKala) +
                        (TypeActivePriceKol == null ? "" : "," + TypeActivePriceKol) +
                        (StatusCodeHesabChek == null ? "" : "," + StatusCodeHesabChek) +
                        (TypeTajmi == null ? "" : "," + TypeTajmi) +
                        (TypeKalaInfo == null ? "" : "," + TypeKalaInfo) +
                        (TypeKalaRepeat == null ? "" : "," + TypeKalaRepeat) +
                        (TypeAutoBaste == null ? "" : "," + TypeAutoBaste) +
                        (TypeGotr == null ? "" : "," + TypeGotr) +
                        (TypeBarcodeTajmi == null ? "" : "," + TypeBarcodeTajmi) +
                        (NameGatee == null ? "" : ",N'" + EscapeTitleText(NameGatee) + "'") +
                        (NameTedadInOut == null ? "" : ",N'" + EscapeTitleText(NameTedadInOut) + "'") +
                        (TypeBarcodeCheckDetail == null ? "" : "," + TypeBarcodeCheckDetail) +
                        (TypeShowLevel1 == null ? "" : "," + TypeShowLevel1) +
                        (TypeShowLevel2 == null ? "" : "," + TypeShowLevel2) +
                        (TypeShowLevel3 == null ? "" : "," + TypeShowLevel3) +
                        (ShowMessageChangeFactor == null ? "" : ",N'" + ShowMessageChangeFactor + "'") +
                        (TypeVisitor == null ? "" : ",N'" + TypeVisitor + "'") +
                        (TypeSendSMS == null ? "" : ",N'" + TypeSendSMS + "'") +
                        (SMSTemplate == -1 ? "" : "," + (SMSTemplate == null ? "NULL" : SMSTemplate.ToString())) +
                        (TypeActivePremium == null ? "" : "," + TypeActivePremium) +
                        (DifTime == null ? "" : ",N'" + EscapeTitleText(DifTime) + "'") +
                        (CopyItem == null ? "" : "," + CopyItem) +
                        (TypeMasrafTajmi == null ? "" : "," + TypeMasrafTajmi) +
                        (NameGotr == null ? "" : ",N'" + EscapeTitleText(NameGotr) + "'") +
                        (NameTul == null ? "" : ",N'" + EscapeTitleText(NameTul) + "'") +
                        (NameArz == null ? "" : ",N'" + EscapeTitleText(NameArz) + "'") +
                        (TypeVisibleSharhRadifi == null ? "" : "," + TypeVisibleSharhRadifi) +
                        (NameSharhRadifi == "" ? "" : ",N'" + EscapeTitleText(NameSharhRadifi) + "'") +
                        (DefualtSabtMablage == null ? "" : "," + DefualtSabtMablage) +
                        (TypeFanni == null ? "" : "," + TypeFanni) +
                        (ShowMsgChangTullArzz == null ? "" : "," + ShowMsgChangTullArzz) +
                        (FilterTitleChildLevelAfloat == null ? "" : "," + FilterTitleChildLevelAfloat) +
                        (ClienteleClubPrice == null ? "" : "," + ClienteleClubPrice) +
                        (TypeVisibleAddressKala == null ? "" : "," + TypeVisibleAddressKala) +
                        (ShowMandehHesab == null ? "" : "," + ShowMandehHesab) +
                        (TypeShowManufactoring == null ? "" : "," + TypeShowManufactoring) +
                        (ShowMojudiKolAsamiKala == null ? "" : "," + ShowMojudiKolAsamiKala) +
                        (ShowMojudiBTafkikAsamiKala == null ? "" : "," + ShowMojudiBTafkikAsamiKala) +
                        (ShowMojudidarAsamiKala == null ? "" : "," + ShowMojudidarAsamiKala) +
                        (SeriallRandom == null ? "" : "," + SeriallRandom) +
                        (ShowBalanceBarcode == null ? "" : "," + ShowBalanceBarcode) +
                        (TypeVisibleTedad2 == null ? "" : "," + TypeVisibleTedad2) +
                        (TypeVisibleVahed2 == null ? "" : "," + TypeVisibleVahed2) +
                        (TolidMozdSarbarSanad == null ? "" : "," + TolidMozdSarbarSanad) +
                        (TakhHMenhaTakhR == null ? "" : "," + TakhHMenhaTakhR) +
                        (NotLowerPriceForoush == null ? "" : "," + NotLowerPriceForoush) +
                        (ShowKala2Mojoudidar == null ? "" : "," + ShowKala2Mojoudidar) +
                        (ForceSharhRadifi == null ? "" : "," + ForceSharhRadifi) +
                        (ForceVisitor == null ? "" : "," + ForceVisitor) +
                        (ForceLevelAfloat1 == null ? "" : "," + ForceLevelAfloat1) +
                        (ForceLevelAfloat2 == null ? "" : "," + ForceLevelAfloat2) +
                        (ForceLevelAfloat3 == null ? "" : "," + ForceLevelAfloat3) +
                        (AlarmChangedDate == null ? "" : "," + AlarmChangedDate) +
                        (CurrentDateInNewFactor == null ? "" : "," + CurrentDateInNewFactor) +
                        (CleanSearchAfterSelect == null ? "" : "," + CleanSearchAfterSelect) +
                        (SearchInBarcodeBox == null ? "" : "," + SearchInBarcodeBox) +
                        (ShowListKalaInLoadTolid == null ? "" : "," + ShowListKalaInLoadTolid) +
                        (ShowCurrency == null ? "" : "," + ShowCurrency) +
                        (T1InT4T6 == null ? "" : "," + T1InT4T6) +
                        (SanadTolidT6 == null ? "" : "," + SanadTolidT6) +
                        (ShowCostDomain_ID == null ? "" : "," + ShowCostDomain_ID) +
                        (ComputeWeight == null ? "" : "," + ComputeWeight) +
                        (CopyItemPrice == null ? "" : "," + CopyItemPrice) +
                        (ChangeToCurrentDate == null ? "" : "," + ChangeToCurrentDate) +
                        (TedadAsharMasahat == null ? "" : "," + TedadAsharMasahat) +
                        (DefaultBarcodePattern == null ? "" : "," + DefaultBarcodePattern) +
                        (PrintBarcodeListInFactor == null ? "" : "," + PrintBarcodeListInFactor) +
                        (SeriallTajmi == null ? "" : "," + SeriallTajmi) +
                        (TedadAsharDarsadTakhfif == null ? "" : "," + TedadAsharDarsadTakhfif) +
                        (CopyPriceToParent == null ? "" : "," + CopyPriceToParent) +
                        (AlarmKalaRepeated == null ? "" : "," + AlarmKalaRepeated) +
                        (ShowMessageSabtClub == null ? "" : "," + ShowMessageSabtClub) +
                        (AllFactorCheckEtebar == null ? "" : "," + AllFactorCheckEtebar) +
                        (CostDomain_IDApplyOlgo == null ? "" : "," + CostDomain_IDApplyOlgo) +
                        (ChangeDateFactorUser == null ? "" : "," + ChangeDateFactorUser) +
                        (AlarmInsertMobile == null ? "" : "," + AlarmInsertMobile) +
                        (MeterMokaab == null ? "" : "," + MeterMokaab) +
                        (ShowCodeKerayeh == null ? "" : "," + ShowCodeKerayeh) +
                        (ShowWaznBarname == null ? "" : "," + ShowWaznBarname) +
                        (TypeVisibleCurrencyUnit == null ? "" : "," + TypeVisibleCurrencyUnit) +
                        (TypeVisibleValueCurrencyRiyal == null ? "" : "," + TypeVisibleValueCurrencyRiyal) +
                        (CheckMojoudiForSabt == null ? "" : "," + CheckMojoudiForSabt) +
                        (TypeVisibleIDHag == null ? "" : "," + TypeVisibleIDHag) +
                        ")";
            // T holds false and F holds true. The call below passes them in that order as its
            // second and third arguments. Swapping the constants changes what is passed, whatever
            // the letters suggest.
            const bool T = false;
            const bool F = true;

            // The whole row is sent as one statement in this single call; nothing reaches the
            // database before this line.
            clsDAL._DoCommand(W2, T, F, null, null, null, true, null);
        }

        /// <summary>
        /// آماده سازی متن برای درج در کوئری
        /// </summary>
        private static string EscapeTitleText(string value)
        {
            // Doubles each single quote so the value stays inside its N'...' literal. For example,
            // O'Brien becomes O''Brien. A null returns the empty string, so the caller always gets
            // a literal and never the text "null".
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
