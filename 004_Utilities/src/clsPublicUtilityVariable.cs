/*
 * Holds process-wide settings as public members of one class: compile-time constants, mutable
 * static fields, and nested enums plus a color struct that other code uses as shared types. No
 * method acts on this data; callers read and assign the fields directly, so every value is shared
 * by the whole application. Static field initializers run once, in the order written, the first
 * time the class is touched. The values they set stay until some caller overwrites them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;

namespace Utilities
{
    /// <summary>
    /// Every member is const, static or a nested type, so an instance would carry no state of its
    /// own and all access goes through the class name.
    /// </summary>
    public class clsPublicUtilityVariable
    {
        /// <summary>
        /// Public const values are copied into each calling assembly at compile time, so changing a
        /// constant in this block takes effect elsewhere only after those callers are rebuilt.
        /// </summary>
        public const string CurrencyDecimalSeparator = ".";
        public const int IDAdmin = 1;
        public const int IDAllUser = 0;
        public const string lockPrice = "??????";
        public const string MasterKeyDBName = "FennotroDBMasterKey2";
        public const string MasterKeyDBPassword = " '<MASTER_KEY_PASSWORD>' ";
        public const string DefaultSetupSaPass = "<SETUP_SA_PASSWORD>";
        public const string DefaultDemoSaPass = "<DEMO_SA_PASSWORD>";
        public const string DefaultDemoSall = "1402";
        public const string ProLockCode = "444444";
        public const string PatLockCode = "222222";
        public const string indicatorLockCode = "511442";

        public const string LockPrivate = "";
        public const int OthereCodeKala = 1;
        public const int FailCountAmaliatChek = 5;
        public const int FailCountRooz = 5;
        /// <summary>
        /// The readonly modifier only stops the field from being pointed at another list; any
        /// caller can still add or remove entries at run time.
        /// </summary>
        public static readonly List<String> PatLockHID = new List<String> { "6013-0005-6227", "6023-9809-6396", "6013-0005-6309", "162989300", "159852600", "7442-0203-6255" };
        public const int CountRecordRoozInDemoVer = 100;

        /// <summary>
        /// Concatenating the DateTime with an empty string calls its ToString, giving today's date
        /// at midnight in the current culture's format. It is computed once at class initialization
        /// and is not refreshed if the process runs past midnight.
        /// </summary>
        public static string cur_date = System.DateTime.Now.Date + "";
        public static List<DefineKey> hotkeyList = new List<DefineKey>();

        /// <summary>
        /// Unlike the constants above, callers evaluate this property at run time, so its text can
        /// change without rebuilding them; each read returns the same fixed string.
        /// </summary>
        public static string ConsOnvanKala2
        {
            get
            {
                return "سطح شناور کالا";
            }
        }

        /// <summary>
        /// Starts at the non member of EnLanguage until some caller assigns the active language.
        /// </summary>
        static public EnLanguage CurrentLanguage = EnLanguage.non;
        public static string AppLanguage = "";
        public static List<int> LRemoveItems = new List<int>();
        /// <summary>
        /// Holds at most one entry per EnSetrr key; Dictionary.Add throws on a repeated key, while
        /// the indexer replaces the existing value.
        /// </summary>
        public static System.Collections.Generic.Dictionary<EnSetrr, ViewFennotroLockItems> DictLockItems = new Dictionary<EnSetrr, ViewFennotroLockItems>();
        /// <summary>
        /// Created once during static initialization and shared by reference, so changes made
        /// through it are seen by every reader.
        /// </summary>
        public static clsLockValues objLockValues = new clsLockValues();
        public static List<long> ListUserTagDeActive = new List<long>();

        #region variable
        /// <summary>
        /// Fields in this region are mutable statics, so any code can reassign them at run time and
        /// every later reader sees the new value.
        /// </summary>
        public static string serverIP = "127.0.0.1";
        public static string TArmNetserverIP = "192.168.0.6";
        public static int bellFreq = 500;
        public static int bellLen = 1;
        public static string filtertitle = " فيلتر شده بر اساس عبارت ";
        public static string selecttitle = " بر اساس رديفهاي انتخاب شده ";
        public static bool SaveToLog = true;
        public static Int32 FailCount = 500;
        public static bool ShowExceptionLog = true;
        public static bool ThrowExceptionLog = true;
        /// <summary>
        /// Equals the SqlException.Number value that SqlClient reports for a client-side command
        /// timeout.
        /// </summary>
        public static int TimeOutExceptionNumber = -2;
        public static string replication_columnname = "msrepl_tran_version";
        public static string usernameSQL = "sa";
        public static string passwordSQL = "<SQL_PASSWORD>";
        public static string saUsernameSQL = "sa";
        public static string NameSalmali = "95";
        public static string salmali = "95";
        public static string serverIPOnline = "";
        public static string point = "-1";
        public static string pointOff = "-1";
        public static string cur_point = "0";
        /// <summary>
        /// The literal is a double just below 1e13. At that magnitude adjacent doubles differ by
        /// about 0.002, so only around two decimal places are exact.
        /// </summary>
        public static double maxValFactor = 9.999999999999998e+12;
        public static bool isRestore = false;

        public static int FailCountLinq = 2100;
        /// <summary>
        /// Starts empty and is shared process-wide; List allows duplicate entries and nothing here
        /// bounds its size.
        /// </summary>
        public static List<EnSetrr> ListRememberEnSetrr = new List<EnSetrr>();
        #endregion

        /// <summary>
        /// Explicit values pin each member's integer, so reordering the members does not change
        /// what they convert to or compare as.
        /// </summary>
        public enum EnAddressSefaresh
        {
            Address = 0,
            Sefaresh = 1,
        }

        #region Struct

        /// <summary>
        /// The zero member is what default(TolidPart) and any unset field of this type hold.
        /// </summary>
        public enum TolidPart
        {
            هیچ_کدام = 0,
            مواد_مصرفی = 1,
            دستمزد = 2,
            سربار = 3,
        }

        /// <summary>
        /// Because this is a struct, assigning a theme copies every Color field, so editing a copy
        /// leaves the source theme unchanged. A field that is never set holds default(Color), which
        /// equals Color.Empty.
        /// </summary>
        public struct struSanadTheme
        {
            public EnSanadTheme Theme;
            public Color BackColorTopForm;
            public Color BackColorBottomForm;
            public Color backColorBody;

            //دريافت شماره سند
            public Color EnterForeColorGetSanNo;
            public Color EnterBackColorGetSanNo;
            public Color LeaveForeColorGetSanNo;
            public Color LeaveBackColorGetSanNo;

            //دريافت تاريخ
            public Color EnterForeColorGetDate;
            public Color EnterBackColorGetDate;
            public Color LeaveForeColorGetDate;
            public Color LeaveBackColorGetDate;

            //ستونها
            public Color backColorOnvanColoumns;
            public Color ForeColorOnvanColoumns;

            //ردیف سند
            public Color ForeColorColumnRadif;
            public Color ForeColorColumnCode;
            public Color ForeColorColumnLevelAfloat1;
            public Color ForeColorColumnLevelAfloat2;
            public Color ForeColorColumnLevelAfloat3;
            public Color ForeColorColumnOnvan;
            public Color ForeColorColumnSharh;
            public Color ForeColorColumnBedeh;
            public Color ForeColorColumnBestan;

            public Color ForeColorColumnStarSharh;
            public Color BackColorColumnStarSharh;

            //Footer
            public Color foreColorFooter;
            public Color backColorFooter;

            public Color foreColorSharChek;
            public Color backColorSharChek;

            public Color foreColorFooter2Onvan;
            public Color foreColorFooter2Value;

            public Color backColorFooter2;

            public Color foreColorChekAgsat;
            public Color backColorChekAgsat;


            //ردیف فعال سند
            public Color backColorActiveRows;
            public Color ForeColorActiveRowsRadif;
            public Color ForeColorActiveRowsCode;
            public Color ForeColorActiveRowsLevelAfloat1;
            public Color ForeColorActiveRowsLevelAfloat2;
            public Color ForeColorActiveRowsLevelAfloat3;
            public Color ForeColorActiveRowsOnvan;
            public Color ForeColorActiveRowsSharh;
            public Color ForeColorActiveRowsBedeh;
            public Color ForeColorActiveRowsBestan;


            /// <summary>
            /// The Leave and Enter groups below each hold one color per editable column in matching
            /// order, without Onvan. A new column therefore needs a field added to each of the four
            /// groups and to both row groups above.
            /// </summary>
            public Color LeaveForeColorGetRadif;
            public Color LeaveForeColorGetCode;
            public Color LeaveForeColorGetLevelAfloat1;
            public Color LeaveForeColorGetLevelAfloat2;
            public Color LeaveForeColorGetLevelAfloat3;
            public Color LeaveForeColorGetSharh;
            public Color LeaveForeColorGetBedeh;
            public Color LeaveForeColorGetBestan;

            public Color LeavebackColorGetRadif;
            public Color LeavebackColorGetCode;
            public Color LeavebackColorGetLevelAfloat1;
            public Color LeavebackColorGetLevelAfloat2;
            public Color LeavebackColorGetLevelAfloat3;
            public Color LeavebackColorGetSharh;
            public Color LeavebackColorGetBedeh;
            public Color LeavebackColorGetBestan;

            public Color EnterForeColorGetRadif;
            public Color EnterForeColorGetCode;
            public Color EnterForeColorGetLevelAfloat1;
            public Color EnterForeColorGetLevelAfloat2;
            public Color EnterForeColorGetLevelAfloat3;
            public Color EnterForeColorGetSharh;
            public Color EnterForeColorGetBedeh;
            public Color EnterForeColorGetBestan;

            public Color EnterbackColorGetRadif;
            public Color EnterbackColorGetCode;
            public Color EnterbackColorGetLevelAfloat1;
            public Color EnterbackColorGetLevelAfloat2;
            public Color EnterbackColorGetLevelAfloat3;
            public Color EnterbackColorGetSharh;
            public Color EnterbackColorGetBedeh;
            public Color EnterbackColorGetBestan;

            /// <summary>
            /// These four colors cover only the Mandeh cells of the active row, split by Bedeh and
            /// Bestan side.
            /// </summary>
            public Color ForeColorActiveRowsMandehBedeh;
            public Color ForeColorActiveRowsMandehBestan;
            public Color backColorActiveRowsMandehBedeh;
            public Color backColorActiveRowsMandehBestan;

            public Color ForeColorLabCurentRow;
            public Color backColorLabCurentRow;

            public Color ColorVerticalLineBedBes;

        }
        #endregion

        #region Enum
        /// <summary>
        /// Members run from 1 to 33 with no gaps and no zero member, so default(EnBankCode) is 0,
        /// which has no name and prints as "0".
        /// </summary>
        public enum EnBankCode
        {
            تجارت = 1,
            رفاه = 2,
            سپه = 3,
            صادرات = 4,
            صنعت_ومعدن = 5,
            كشاورزي = 6,
            مسكن = 7,
            ملت = 8,
            ملي = 9,
            توسعه_صادرات = 10,
            بانك_مركزي = 11,
            پارسيان = 12,
            اقتصاد_نوين = 13,
            كارآفرين = 14,
            سامان = 15,
            پست_بانك = 16,
            پاسارگاد = 17,
            سرمايه = 18,
            موسسه_مالي_توسعه = 19,
            قرضالحسنه_مهر = 20,
            سينا = 21,
            توسعه_تعاون = 22,
            تات = 23,
            شهر = 24,
            دي = 25,
            انصار = 26,
            ايران_ونزوئلا = 27,
            گردشگري = 28,
            حکمت_ايرانيان = 29,
            ايران_زمين = 30,
            قرضالحسنه_رسالت = 31,
            خاورميانه = 32,
            قوامين = 33
        }


        /// <summary>
        /// Zero is its first member, so default(enTasirType) names a real member, unlike
        /// EnBankCode.
        /// </summary>
        public enum enTasirType
        {
            بی_تاثیر = 0,
            تاثير_مستقيم = 1,
            تاثير_محاسباتی = 2,
            تاثیر_فقط_در_تعداد = 3,
        }


        #endregion
    }
}
