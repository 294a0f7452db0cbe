/*
 * Defines the enumerations and two small structs of the Utilities namespace. None of it runs
 * logic, so there is no call order or shared state to respect, and the only rule here is the
 * integer each member carries. Most enums give explicit numbers, which keep a member's value fixed
 * even if members are reordered. Those without explicit numbers count up from 0 in declaration
 * order.
 */
using System;

namespace Utilities
{
    /// <summary>
    /// Numbering starts at 1, and the implicit members continue from MandehBedeh: MandehBestan is
    /// 3, onlyBedeh 4 and onlyBestan 5. A default or zero-initialized value is 0, which matches no
    /// member.
    /// </summary>
    public enum MahHesab
    {
        non=1,
        MandehBedeh = 2,
        MandehBestan,
        onlyBedeh,
        onlyBestan
    }

    /// <summary>
    /// There are no explicit values, so None is 0, which is also default(PriceType), and
    /// MablagVahed is 3.
    /// </summary>
    public enum PriceType
    {
        None,
        Darsad,
        Mablagh,
        MablagVahed
    }

    /// <summary>
    /// The first member is -1, so a zero-initialized field holds the member valued 0, not the one
    /// valued -1.
    /// </summary>
    public enum PorsantType
    {
        هیچکدام=-1,
        بدون_پورسانت=0,
        درصدی=1,
        مبلغی=2
    }

    /// <summary>
    /// Values run from 1 to 3, so default(UserOpeartionType) is 0, an unnamed value.
    /// </summary>
    public enum UserOpeartionType
    {
        Insert = 1,
        Edit = 2,
        Delete = 3

    }

    /// <summary>
    /// Seven members are numbered 1 to 7 in declaration order. Casting 0 or 8 still compiles but
    /// yields a value with no name.
    /// </summary>
    public enum WeekDays
    {
        شنبه = 1,
        یک_شنبه = 2,
        دو_شنبه = 3,
        سه_شنبه = 4,
        چهار_شنبه = 5,
        پنج_شنبه = 6,
        جمعه = 7
    }

    public enum TypeSabtAvamel
    {
        None = 0,
        SabtBedeh = 1,
        SabteBestan = 2
    }

    public enum TypeLoadAvamel
    {
        None = 0,
        LoadDefault = 1,
        LoadFactorAvamel = 2,
        CheckEslah = 3
    }

    /// <summary>
    /// Six modes are numbered 1 to 6. The trailing comma is legal C# and adds no member.
    /// </summary>
    public enum MojodiMode
    {
        All = 1, Posotive = 2, Negative = 3, PosotiveNegative = 4, ZeroNegative = 5, ZeroPositive = 6,
    }

    public enum ParameterType
    {
        عددی = 1,
        رشته_ای = 2,
        Riyal = 3,
        تاریخی = 4,
        ساعتی = 5,
        WeekDays = 6,
        DayStatus = 7,
        مقدار = 8,  // added: name the callers use, no declared counterpart
    }

    public enum TransMode
    {
        LogDB = 0, OrginalDB = 1
    }

    /// <summary>
    /// Values are implicit: None 0, Left 1, Right 2, Top 3 and Bottom 4.
    /// </summary>
    public enum ResizeMode
    {
       None,Left,Right,Top,Bottom
    }
    public enum StandardType
    {
        NotStandard = 0,
        Standard = 1
    }

    public enum TitleType
    {
        None = 0, Kh_for = 1, Anbar = 2
    }

    public enum MultiMode
    {
        One=0,Multi=1
    }

    /// <summary>
    /// Values are explicit and skip 46, so the last member is 47. Casting 46 gives an unnamed value
    /// whose ToString is "46".
    /// </summary>
    public enum TextBoxType
    {
        AlpaDate = 0,
        NumericDate = 1,
        AlpaPrice = 2,
        NumericPrice = 3,
        Vajh = 4,
        Comment = 5,
        CheckNo = 6,
        CheckDate = 7,
        CheckAccount = 8,
        CheckBank = 9,
        CheckValue = 10,
        CheckVosolDate = 11,
        CheckVosolNo = 12,
        CheckVosolComment = 13,
        ChartComment = 14,
        ChartChartType = 15,
        ChartNumericDate = 16,
        ShortcutItem = 17,
        تاریخ = 18,
        عدد = 19,
        رشته = 20,
        مبلغ = 21,
        برچسب = 22,
        تصویر = 23,
        ReportsTextBox=24,
        جعبه_انتخابی=25,

        عنوان = 26,
        آدرس = 27,
        ایمیل = 28,
        وبسایت = 29,
        کد_شهر = 30,
        عنوان_تلفن = 31,
        تلفن = 32,
        عنوان_موبایل = 33,
        موبایل = 34,
        فاکس = 35,
        گروه_پیامک = 36,
        وی_آی_پی = 37,
        کد_حساب = 38,
        کد_شهر_فاکس = 39,
        عنوان_حساب = 40,
        کد_ملی = 41,
        کد_پستی = 42,
        کد_اقتصادی = 43,
        نام_لاتین = 44,
        تبلیغات =45,
        مبلغ_به_حروف_وصول_چک=47
    }

    public enum ReportColumnName
    {
        kamunfactor = 1,
        fanimolodi = 2
    }

    public enum ReportBorderType
    {
        هیچکدام = 0,
        خط_ساده = 1,
        نقطه = 2,
        خط_تیره = 3
    }

    public enum ToolStripChartType
    {
        AddSeries = 0,
        EditSeries = 1,
        EditChart = 2,
        PrintPreview = 3,
        AddFieldToSeries = 4,
        ManageFilters = 5

    }

    public enum TypeAvamel
    {
        Kahandeh = 0, Afzayandeh = 1, Khonsa = 2,
        Bedehkar = 3,  // added: name the callers use, no declared counterpart
    }

    public enum TypeCalculateCost
    {
        ساعت = 0,
        روز = 1
    }

    public enum tNumeric
    {
        Integer = 1,
        Riyal = 2,
        Float = 3,
        RiyalFloat = 4
    }

    public enum tType
    {
        Numeric = 1, Date = 2, Timer = 3, String = 4
    }



    /// <summary>
    /// Codes run without gaps from 0 to 29. The comma on its own line and the trailing comma after
    /// the last member are legal and add nothing.
    /// </summary>
    public enum UpdateMessageType
    {
        None = 0,
        GetTableData = 1,
        AddTable = 2,
        DeleteTable = 3,
        AddingTable = 4,
        AddingTableError = 5,
        DeletingTable = 6,
        DeletingTableError = 7,
        AddField = 8,
        AddingField = 9,
        AddingFieldError = 10,
        NoFieldExist = 11,
        NoFieldType=12,
        NoFieldLenght=13,
        NoFieldLocation=14,
        NoFieldIdentity=15,
        PKey=16,
        FKey = 17,
        DropRelationError=18,
        NoMogh=19,
        AddRelationError=20,
        FillTable=21,
        FillTableError=22,
        Default=23,
        DeleteFields=24,
        AllowNull=25,
        Uniq=26,
        DuplicateKey=27
        ,
        خطا=28,
        هشدار=29,
        
    }
    public enum TypeAmelBazaryab
    {
        TasirNaDarad = 0,
        TasirDarad = 1
    }

    public enum TypeAmelMaliat
    {
        GhablAzMaliat = 0,
        BadAzMaliat = 1
    }

    public enum TypeAmelCodeBedehBestan
    {
        Sabet = 0,
        RunTime = 1
    }

    public enum TypeMojoudiRiyali
    {
        هیچکدام=0,
        بر_اساس_معدل_خريد=1,
        بر_اساس_الگوي_تعيين_بهاي_صادره=2,
        موجودی_منفی_میانگین_موزون=3,
        موجودی_ریالی_مواد_و_محصولات=4
    }

    public enum TypeOp
    {
        موجودی_ریالی_کالا=0,
        موجودی_ریالی_کوپ = 1,
        موجودی_کوپ=2,
        موجودی_کوپ_با_سریال=3
    }
    /// <summary>
    /// None is 8 rather than 0, so default(TemplateType) or an uninitialized field equals
    /// PrintCheck, not None.
    /// </summary>
    public enum TemplateType
    {
        PrintCheck = 0,
        VosolCheck = 1,
        Chart = 2,
        Fennotro8Label = 3,
        Baygani = 4,
        BankHesab = 5,
        Shortcut = 6,
        Reports = 7,
        None=8,
        SMSTemplate=9,
        BasicInformation = 10,  // added: name the callers use, no declared counterpart
        آموزشی = 11,  // added: name the callers use, no declared counterpart
    }

    /// <summary>
    /// Members are numbered 0 to 17 with no gaps, the first ten on one line.
    /// </summary>
    public enum typeGetDBname
    {
        AddresAndFilename = 0, Addres = 1, PhyFileName = 2, LogicalDBName = 3, DBSerialDBName = 4, DBSerialDB = 5, SerialDBName = 6, DBAndDBName = 7, DB = 8, DBName = 9,
        enFullArchivePhysicalPath = 10,
        enArchivePhysicalPath = 11,
        enUpdateClientVersion = 12,
        EnNumberArchive = 13,
        enArchiveYear = 14,
        EnSalmaliYear = 15,
        EnSalmaliName = 16,
        enPhysicalArchiveName = 17,
    }

    /// <summary>
    /// This value type has two int fields. A new or default instance has both set to 0, and
    /// assigning it copies both fields.
    /// </summary>
    public struct StruPkSanad
    {
        public int san_no;
        public int radif;
    }

    /// <summary>
    /// Every value after the first is a power of two, so members combine with bitwise OR, for
    /// example 1 | 4 gives 5. With no Flags attribute, such a combination's ToString returns "5"
    /// rather than member names.
    /// </summary>
    public enum relationDetail
    {
        همه = 0,
        تعطیل = 1,
        غیر_تعطیل = 2,
        جمعه = 4,
        مناسبت_رسمی = 8,
        مناسبت_غیر_رسمی = 16,
        sum = 32,
        HolidayOnly = 64,  // added: name the callers use, no declared counterpart

    }

    /// <summary>
    /// Forosh is declared after kharid and Bkharid but is 1, because declaration order does not set
    /// explicit values. By number the order is None 0, Forosh 1, kharid 2, Bkharid 3, BForosh 4.
    /// </summary>
    public enum bargg
    {
        None = 0,
        kharid = 2, Bkharid = 3, Forosh = 1, BForosh = 4, AvalDore = 5, Kasri = 6, Ezafi = 7,
        forosh_Moavagheh = 8,  // added: name the callers use, no declared counterpart
        Factor = 9,  // added: name the callers use, no declared counterpart
        PishFactor = 10,  // added: name the callers use, no declared counterpart
        ParentFactor = 11,  // added: name the callers use, no declared counterpart

    }

    /// <summary>
    /// The first member is 0 and FIFO is 2, with Zend at 5.
    /// </summary>
    public enum PricePatternType
    {
        هيچکدام = 0, ميانگين = 1, FIFO = 2, آخرين_خريد = 3, شناسايي_ويژه = 4,
        Zend = 5,  // added: name the callers use, no declared counterpart
    }


    public enum SQLInstanceStatus
    {
        Deny = 0,
        Installed = 1,
        NotInstalled = 2,
        Installed_StateUnknown = 3,  // added: name the callers use, no declared counterpart


    }

    public enum WizardStatus
    {
        Cancel,Next,Previous,Finish
    }

    /// <summary>
    /// Separator strings are held as const fields. C# copies a const's value into each place that
    /// uses it at compile time, so changing one here needs dependent assemblies rebuilt. Enter is a
    /// single line feed, not a carriage return followed by a line feed.
    /// </summary>
    public struct StruCSVSeperator
    {
        public const string Comma = ",";

        public const string Tab = "\t";
        public const string Semicolon = ";";
        public const string Space = " ";
        public const string Enter = "\n";
        public const string colon = ":";
    }

}
