using System;

namespace DataBaseControlers.Class.F_TaxStuff
{
    
    /// <summary>
    /// Plain data holder for one report row. Every property only stores and returns its backing
    /// field, with no validation, conversion or change notification. The value rules in the
    /// summaries below hold only if the code that fills the row keeps them.
    /// </summary>
    public class clsViewReportTax
    {
        /// <summary>
        /// Date is free text. Nothing here parses it or checks its format, and it is not tied to
        /// DateTimeCreate.
        /// </summary>
        string date;
        public string Date
        {
            get
            {
                return date;
            }

            set
            {
                date = value;
            }
        }

        /// <summary>
        /// Code_kf is an identifier held as a decimal. The same applies to kh_for, Code_cala and
        /// TaxeSerial. Equal decimals can print differently: 5M and 5.0M compare equal, but
        /// ToString gives "5" and "5.0". Compare the values rather than their text.
        /// </summary>
        decimal codeKf;
        /// <summary>
        /// شماره منحصر به فرد کارکرد اقتصادی
        /// </summary>
        public decimal Code_kf
        {
            get
            {
                return codeKf;
            }

            set
            {
                codeKf = value;
            }
        }

        string onvanCodeKf;
        /// <summary>
        /// variz or bardasht
        /// </summary>
        public string OnvanCode_kf
        {
            get
            {
                return onvanCodeKf;
            }

            set
            {
                onvanCodeKf = value;
            }
        }

        /// <summary>
        /// The public name is lowercase, unlike most properties here, and odam is the same.
        /// Anything that looks properties up by name through reflection must use this exact
        /// spelling.
        /// </summary>
        decimal factorValue;
        /// <summary>
        /// ضریب
        /// </summary>
        public decimal factor
        {
            get
            {
                return factorValue;
            }

            set
            {
                factorValue = value;
            }
        }

        decimal khFor;
        /// <summary>
        /// حسابی که فاکتور را با آن ثبت کردیم
        /// </summary>
        public decimal kh_for
        {
            get
            {
                return khFor;
            }

            set
            {
                khFor = value;
            }
        }

        string nameKhFor;
        /// <summary>
        /// نام حسابی که فاکتور را با آن ثبت کردیم
        /// </summary>
        public string Namekh_for
        {
            get
            {
                return nameKhFor;
            }

            set
            {
                nameKhFor = value;
            }
        }

        string id;
        public string ID
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        DateTime dateTimeCreate;
        /// <summary>
        /// تاریخ ایجاد رکورد
        /// </summary>
        public DateTime DateTimeCreate
        {
            get
            {
                return dateTimeCreate;
            }

            set
            {
                dateTimeCreate = value;
            }
        }

        /// <summary>
        /// DateEdit is a string kept beside DateTimeEdit with no link between them. Setting one
        /// leaves the other unchanged.
        /// </summary>
        string dateEdit;
        public string DateEdit
        {
            get
            {
                return dateEdit;
            }

            set
            {
                dateEdit = value;
            }
        }

        /// <summary>
        /// Nullable, unlike DateTimeCreate. An unedited row can hold null here, while an unset
        /// DateTimeCreate reads as DateTime.MinValue, not null.
        /// </summary>
        DateTime? dateTimeEdit;
        /// <summary>
        /// تاریخ ویرایش رکورد
        /// </summary>
        public DateTime? DateTimeEdit
        {
            get
            {
                return dateTimeEdit;
            }

            set
            {
                dateTimeEdit = value;
            }
        }

        /// <summary>
        /// Taxid, TaxBillParentID and Irtaxid are separate strings. No setter copies or checks one
        /// against another.
        /// </summary>
        string taxId;
        /// <summary>
        /// شماره منحصر به فردی که صور تحساب دریافت کرده از سمات مودیان
        /// </summary>
        public string Taxid
        {
            get
            {
                return taxId;
            }

            set
            {
                taxId = value;
            }
        }

        string taxBillParentId;
        /// <summary>
        /// شماره منحصر به فردی که صور تحساب دریافت کرده از سمات مودیان از نوع اصلاحی
        /// </summary>
        public string TaxBillParentID
        {
            get
            {
                return taxBillParentId;
            }

            set
            {
                taxBillParentId = value;
            }
        }

        long indati2m;
        /// <summary>
        /// همان شماره شمسی صور تحساب  این شماره برای ما موجود و قابل دسترس است به ازایی فاکتور
        /// </summary>
        public long Indati2m
        {
            get
            {
                return indati2m;
            }

            set
            {
                indati2m = value;
            }
        }

        long indatim;
        /// <summary>
        /// زمان صدور صور تحساب به صورت میلادی زمان ارسال به سامانه مودیان
        /// </summary>
        public long Indatim
        {
            get
            {
                return indatim;
            }

            set
            {
                indatim = value;
            }
        }

        /// <summary>
        /// Only 1 and 2 are described for Inty, but the setter stores any int unchanged.
        /// </summary>
        int inty;
        /// <summary>
        /// نوع صور تحساب
        /// 1=  عادی
        /// 2 = صور تحساب اصلاحی</summary>
        public int Inty
        {
            get
            {
                return inty;
            }

            set
            {
                inty = value;
            }
        }

        string irtaxid;
        /// <summary>
        /// شماره منحصر به فرد صور تحساب در سمانه مودیان
        /// </summary>
        public string Irtaxid
        {
            get
            {
                return irtaxid;
            }

            set
            {
                irtaxid = value;
            }
        }

        int inp;
        /// <summary>
        /// فروشنده 
        /// 1=شما  
        /// 2=طرف حساب  
        /// </summary>
        public int Inp
        {
            get
            {
                return inp;
            }

            set
            {
                inp = value;
            }
        }

        /// <summary>
        /// strInp is stored apart from Inp, and neither setter touches the other. A row can
        /// therefore carry a code and a text that disagree, so whoever fills the row has to set
        /// both together.
        /// </summary>
        string inpText;
        /// <summary>
        /// فروشنده 
        /// 1=شما  
        /// 2=طرف حساب  
        /// </summary>
        public string strInp
        {
            get
            {
                return inpText;
            }

            set
            {
                inpText = value;
            }
        }

        int ins;
        /// <summary>
        /// خریدار
        /// 1=شما  
        /// 2=طرف حساب  
        /// </summary>
        public int Ins
        {
            get
            {
                return ins;
            }

            set
            {
                ins = value;
            }
        }

        string tins;
        public string Tins
        {
            get
            {
                return tins;
            }

            set
            {
                tins = value;
            }
        }

        int tob;
        /// <summary>
        /// 
        ///(L1.1)  اراضي، کشاورزی و باغات
        ///(L2.1)  مسکونی
        ///(L3.1)  تجاری، اداری و صنعتی
        ///(L4.1)  سایر
        /// </summary>
        public int Tob
        {
            get
            {
                return tob;
            }

            set
            {
                tob = value;
            }
        }

        /// <summary>
        /// The length limit in the summary is not applied by this setter. A longer string is stored
        /// exactly as given.
        /// </summary>
        string bid;
        /// <summary>
        /// شماره شناسه بارگیری
        ///(L1.2)  طول شماره شناسه بارگیری حداکثر  10 می باشد.
        ///(L2.2)  آدرس کامل پلاک
        ///(L2.3)  عرض جغرافیایی
        ///(L2.4)  طول جغرافیایی
        ///(L3.2)  آدرس کامل پلاک
        ///(L3.3)  عرض جغرافیایی
        ///(L3.4)  طول جغرافیایی
        /// </summary>
        public string Bid
        {
            get
            {
                return bid;
            }

            set
            {
                bid = value;
            }
        }

        string bpc;
        /// <summary>
        /// کد پستی شناسه بارگیری
        ///(L2.2)  کد پستی
        ///(L3.2)  کد پستی
        /// </summary>
        public string Bpc
        {
            get
            {
                return bpc;
            }

            set
            {
                bpc = value;
            }
        }

        string tinb;
        /// <summary>
        /// شماره اقتصادی طرف مقابل
        /// </summary>
        public string Tinb
        {
            get
            {
                return tinb;
            }

            set
            {
                tinb = value;
            }
        }

        /// <summary>
        /// Tprdis, Tdis, Tadis, Tvam, Todam and Tbill are stored as given and never summed from the
        /// line fields (Prdis, Dis, Adis, Vam, odam). Keeping the totals in step with the rows is
        /// the caller's job.
        /// </summary>
        decimal tprdis;
        /// <summary>
        /// مجموع مبلغ تخفیفات قبل از کسر مالیات و عوارض
        /// بر حسب ریال
        /// </summary>
        public decimal Tprdis
        {
            get
            {
                return tprdis;
            }

            set
            {
                tprdis = value;
            }
        }

        decimal tdis;
        /// <summary>
        /// مجموع مبلغ تخفیفات
        /// بر حسب ریال
        /// </summary>
        public decimal Tdis
        {
            get
            {
                return tdis;
            }

            set
            {
                tdis = value;
            }
        }

        decimal tadis;
        /// <summary>
        /// مجموع مبلغ تخفیفات بعد از کسر مالیات و عوارض
        /// بر حسب ریال
        /// </summary>
        public decimal Tadis
        {
            get
            {
                return tadis;
            }

            set
            {
                tadis = value;
            }
        }

        decimal tvam;
        /// <summary>
        /// جمع مبلغ مالیات بر ارزش افزوده
        /// بر حسب ریال
        /// Total Value Added Tax
        /// </summary>
        public decimal Tvam
        {
            get
            {
                return tvam;
            }

            set
            {
                tvam = value;
            }
        }

        decimal todam;
        /// <summary>
        /// مجموع مبلغ سایر عوارض و مالیات های محاسبه شده
        /// بر حسب ریال
        /// </summary>
        public decimal Todam
        {
            get
            {
                return todam;
            }

            set
            {
                todam = value;
            }
        }

        decimal tbill;
        /// <summary>
        /// مجموع کل صور تحساب
        /// مبالغ قبل از اعمال مالیات و عوارض
        /// بر حسب ریال
        /// </summary>
        public decimal Tbill
        {
            get
            {
                return tbill;
            }

            set
            {
                tbill = value;
            }
        }

        int setm;
        /// <summary>
        /// 
        /// نحوه ی تسویه سند در یک پرداخت یا دو بخش
        ///1 = خرید  نقدی
        ///2 = خرید  نسیه
        ///3 = خرید  بستانکار
        ///4 = خرید  پس بدهی
        /// </summary>
        public int Setm
        {
            get
            {
                return setm;
            }

            set
            {
                setm = value;
            }
        }

        /// <summary>
        /// strSetm is not derived from Setm. Changing Setm alone leaves the previous text in place,
        /// so update both whenever the settlement method changes.
        /// </summary>
        string setmText;
        /// <summary>
        /// 
        /// نحوه ی تسویه سند در یک پرداخت یا دو بخش
        ///1 = خرید  نقدی
        ///2 = خرید  نسیه
        ///3 = خرید  بستانکار
        ///4 = خرید  پس بدهی
        /// </summary>
        public string strSetm
        {
            get
            {
                return setmText;
            }

            set
            {
                setmText = value;
            }
        }

        decimal cap;
        /// <summary>
        /// 
        /// سرمایه اشخاص حقوقی
        /// بر حسب ریال
        /// </summary>
        public decimal Cap
        {
            get
            {
                return cap;
            }

            set
            {
                cap = value;
            }
        }

        decimal insp;
        /// <summary>
        /// 
        /// سقف بیمه در صورتحساب
        /// بر حسب ریال
        /// زمانی استفاده دارد که علامت کادر دیگر محاسبات بیمه با حرف ش علامت گذاری شده باشد
        /// </summary>
        public decimal Insp
        {
            get
            {
                return insp;
            }

            set
            {
                insp = value;
            }
        }

        /// <summary>
        /// A byte accepts 0 to 255, and the setter stores any of them. The 0/1 meaning in the
        /// summary holds only if callers keep to those two values.
        /// </summary>
        byte insr;
        /// <summary>
        /// 
        /// 0= بیمه  نمی باشد
        /// 1= بیمه می باشد
        /// </summary>
        public byte Insr
        {
            get
            {
                return insr;
            }

            set
            {
                insr = value;
            }
        }

        string sstid;
        /// <summary>
        /// سند پشتیبان
        /// شماره منحصر به فردی که سامانه مودیان به کالا و یا خدمت داده است
        /// </summary>
        public string Sstid
        {
            get
            {
                return sstid;
            }

            set
            {
                sstid = value;
            }
        }

        string sstt;
        /// <summary>
        /// شرح مربوط به سند پشتیبان
        /// </summary>
        public string Sstt
        {
            get
            {
                return sstt;
            }

            set
            {
                sstt = value;
            }
        }

        int sidVat;
        /// <summary>
        /// 
        /// آیدی جدول سامانه مودیان که از ونت بستر اخذ کردیم
        /// </summary>
        public int SIDVat
        {
            get
            {
                return sidVat;
            }

            set
            {
                sidVat = value;
            }
        }

        /// <summary>
        /// Nullable, so null stays distinct from zero. Arithmetic on a decimal? with a null operand
        /// yields null, so readers have to handle the null case before summing or comparing.
        /// </summary>
        decimal? darsMal;
        public decimal? DarsMal
        {
            get
            {
                return darsMal;
            }

            set
            {
                darsMal = value;
            }
        }

        /// <summary>
        /// Am is a double while Fee and every discount and tax amount are decimal. C# will not
        /// multiply them without an explicit cast. Any binary rounding held in the double quantity
        /// carries into the decimal result, so choose the point of conversion with care.
        /// </summary>
        double am;
        /// <summary>
        /// مقدار / تعداد
        /// اگر کارت کالا باشد-  مقدار
        /// اگر کارت خدمت باشد - تعداد
        /// </summary>
        public double Am
        {
            get
            {
                return am;
            }

            set
            {
                am = value;
            }
        }

        decimal fee;
        /// <summary>
        /// 
        /// مبلغ واحد
        /// بر حسب ریال
        /// </summary>
        public decimal Fee
        {
            get
            {
                return fee;
            }

            set
            {
                fee = value;
            }
        }

        decimal prdis;
        /// <summary>
        /// 
        /// مبلغ تخفیف قبل از کسر مالیات و عوارض
        /// بر حسب ریال
        /// در حالت عدم استفاده تخفیف در ردیف یک عدد صفر ارسال شود 
        /// </summary>
        public decimal Prdis
        {
            get
            {
                return prdis;
            }

            set
            {
                prdis = value;
            }
        }

        decimal dis;
        /// <summary>
        /// 
        /// مبلغ تخفیف
        /// بر حسب ریال
        /// در حالت عدم استفاده تخفیف در ردیف یک عدد صفر ارسال شود 
        /// </summary>
        public decimal Dis
        {
            get
            {
                return dis;
            }

            set
            {
                dis = value;
            }
        }

        decimal adis;
        /// <summary>
        /// 
        /// مبلغ تخفیف بعد از کسر مالیات و عوارض
        /// بر حسب ریال
        /// در حالت عدم استفاده تخفیف در ردیف یک عدد صفر ارسال شود 
        /// </summary>
        public decimal Adis
        {
            get
            {
                return adis;
            }

            set
            {
                adis = value;
            }
        }

        /// <summary>
        /// The class does not fix the scale of Vra or Odr. The decimal is stored exactly as
        /// assigned.
        /// </summary>
        decimal vra;
        /// <summary>
        /// 
        /// نرخ مالیات بر ارزش افزوده
        /// </summary>
        public decimal Vra
        {
            get
            {
                return vra;
            }

            set
            {
                vra = value;
            }
        }

        decimal vam;
        /// <summary>
        /// 
        /// مبلغ مالیات بر ارزش افزوده
        /// بر حسب ریال
        /// </summary>
        public decimal Vam
        {
            get
            {
                return vam;
            }

            set
            {
                vam = value;
            }
        }

        decimal odr;
        /// <summary>
        /// 
        /// نرخ سایر مالیات ها و عوارض ارزش افزوده
        /// </summary>
        public decimal Odr
        {
            get
            {
                return odr;
            }

            set
            {
                odr = value;
            }
        }

        decimal odamValue;
        /// <summary>
        ///  مبلغ سایر مالیات و عوارض
        ///  بر حسب ریال
        /// </summary>
        public decimal odam
        {
            get
            {
                return odamValue;
            }

            set
            {
                odamValue = value;
            }
        }

        /// <summary>
        /// Tsstam is also set from outside. Nothing in this class derives it from Am, Fee, the
        /// discounts or the tax amounts.
        /// </summary>
        decimal tsstam;
        /// <summary>
        /// 
        /// مجموع کل ردیف
        /// </summary>
        public decimal Tsstam
        {
            get
            {
                return tsstam;
            }

            set
            {
                tsstam = value;
            }
        }

        int factorHeaderGovTaxId;
        public int FactorHeaderGovTaxID
        {
            get
            {
                return factorHeaderGovTaxId;
            }

            set
            {
                factorHeaderGovTaxId = value;
            }
        }

        decimal codeCala;
        /// <summary>
        /// شماره منحصر به فرد کالا یا خدمت
        /// </summary>
        public decimal Code_cala
        {
            get
            {
                return codeCala;
            }

            set
            {
                codeCala = value;
            }
        }

        string nameCodeCala;
        public string NameCode_cala
        {
            get
            {
                return nameCodeCala;
            }

            set
            {
                nameCodeCala = value;
            }
        }

        string taxBillStatus;
        /// <summary>
        /// وضعیت صورتحساب
        /// </summary>
        public string TaxBillStatus
        {
            get
            {
                return taxBillStatus;
            }

            set
            {
                taxBillStatus = value;
            }
        }

        decimal taxeSerial;
        public decimal TaxeSerial
        {
            get
            {
                return taxeSerial;
            }

            set
            {
                taxeSerial = value;
            }
        }

        string alphabeticCode;
        /// <summary>
        /// رمز ارائه دهنده
        /// </summary>
        public string AlphabeticCode
        {
            get
            {
                return alphabeticCode;
            }

            set
            {
                alphabeticCode = value;
            }
        }

        string numericCode;
        /// <summary>
        /// بارکد ملی
        /// Numeric Code
        /// </summary>
        public string NumericCode
        {
            get
            {
                return numericCode;
            }

            set
            {
                numericCode = value;
            }
        }

        decimal netWeight;
        /// <summary>
        /// کیلوگرم
        /// </summary>
        public decimal NetWeight
        {
            get
            {
                return netWeight;
            }

            set
            {
                netWeight = value;
            }
        }

        /// <summary>
        /// CurrencyValue, RialValue and ExchangeRate are three independent fields. Nothing here
        /// recomputes one from the others, so after the rate changes, RialValue still holds
        /// whatever was last assigned to it.
        /// </summary>
        decimal currencyValue;
        public decimal CurrencyValue
        {
            get
            {
                return currencyValue;
            }

            set
            {
                currencyValue = value;
            }
        }

        decimal rialValue;
        /// <summary>
        /// 
        /// بر حسب ریال 
        /// </summary>
        public decimal RialValue
        {
            get
            {
                return rialValue;
            }

            set
            {
                rialValue = value;
            }
        }

        decimal exchangeRate;
        public decimal ExchangeRate
        {
            get
            {
                return exchangeRate;
            }

            set
            {
                exchangeRate = value;
            }
        }

        string unitName;
        public string UnitName
        {
            get
            {
                return unitName;
            }

            set
            {
                unitName = value;
            }
        }

        /// <summary>
        /// Nullable, so a row with no parent reference reads as null rather than zero. The setter
        /// does not check this against Inty, so the two can disagree.
        /// </summary>
        int? parentFactorHeaderGovTaxId;
        /// <summary>
        /// مرجع فاکتوری که اصلاحیه می نویسیم
        /// </summary>
        public int? ParentFactorHeaderGovTaxID
        {
            get
            {
                return parentFactorHeaderGovTaxId;
            }

            set
            {
                parentFactorHeaderGovTaxId = value;
            }
        }

        /// <summary>
        /// All fields start at their defaults: strings are null, not empty; numbers are zero;
        /// nullable fields are null; DateTime fields are DateTime.MinValue. Code reading a fresh
        /// instance has to expect null strings.
        /// </summary>
        public clsViewReportTax()
        {
        }


    }
}
