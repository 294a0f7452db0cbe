using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.Transactions;
namespace DataBaseControlers
{
    public class clsDBRoozHeader{
        private List<string> listTimeMessage = new List<string>();
        /// <summary>
        /// Clear List of Time
        /// </summary>
        private void ClearTimeMessage()
        { listTimeMessage.Clear(); }
        /// <summary>
        /// Returns the live list held by this instance; later calls change it.
        /// </summary>
        public List<string> GetTimeMessage()
        { return listTimeMessage; }
        private void GetTimeM()
        {
            listTimeMessage.Clear();
        }
        /// <summary>
        /// زمان بندی یک برنامه بر حسب اس تد
        /// </summary>
        /// <param name="Mseage"></param>
        /// <param name="beforeTimeSpan"></param>
        /// <returns></returns>
        public TimeSpan createTimeList(string Mseage, TimeSpan beforeTimeSpan)
        {
            // Now's ticks are taken as a TimeSpan, so the difference is wall-clock milliseconds.
            // Example: 1000 before and 1250 now records "msg => 250". The current span is returned
            // so calls can be chained.
            TimeSpan tmSpan = new TimeSpan(System.DateTime.Now.Ticks);
            listTimeMessage.Add(Mseage + " => " + (tmSpan.TotalMilliseconds - beforeTimeSpan.TotalMilliseconds).ToString());
            return tmSpan;
        }
        private static string SqlText(string text)
        {
            // Doubles single quotes so text can sit inside N'...'. For example, O'Neil becomes
            // O''Neil. A null result concatenates as empty, giving N''.
            return text == null ? null : text.Replace("'", "''");
        }
        private static string SqlName(string name)
        {
            // Doubles closing brackets and wraps the name. For example, a]b becomes [a]]b]. null
            // gives [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
        /// <summary>
        /// enum oldSanadType
        /// </summary>
        enum EnOldSanadType : int
        {
            /// <summary>
            /// Has the value 0 because it has no initializer. Codes that match no other member are
            /// also mapped to sanadHesabdari.
            /// </summary>
            sanadHesabdari,
            /// <summary>
            /// عطفش آنتگال برای عملیات سال قبلی
            /// </summary>
            sanadEfAntegalBDoreh = -1,
            /// <summary>
            /// شامل شماره گذاری بدف وبستانکار آنتگال برای حسابداری
            /// </summary>
            sanadEkhAntegalBDoreh = -2,
            /// <summary>
            /// عطف
            /// </summary>
            sanadEf = -3,
            /// <summary>
            /// اختتامیه
            /// </summary>
            sanadEkh = -4,
            sanadHoghough = -5,
            /// <summary>
            /// Used as a lower bound: every san_code of this value or higher counts as a factor.
            /// </summary>
            sanadFactor = 10,
        }
        /// <summary>
        /// این تابع به منظور ذخیره رکورد ورودی در جدول سر سند استفاده می گردد
        /// </summary>
        /// <param name="san_no"></param>
        /// <param name="date"></param>
        /// <param name="IDSubstation"></param>
        public roozheader insert(decimal san_no, string date, byte? IDSubstation, Guid RecordID, byte EVazzSanad = 0,
                                   string SharhSanad = "", byte ESanadType = (byte)EnSanadType.سند_حسابداری, long BusyUser = 0, long Event_ID = -1, int Event_Row = -1, long CostDomain_ID = 0
                                    , DstFactor.roozheaderDataTable roozheader = null, Table<roozheader> tb = null)
        {
            roozheader LrozHeader_insert = new roozheader();
            // The Event_Row argument is overwritten here, so every new header gets Event_Row -1
            // whatever the caller passes.
            Event_Row = -1;
            if (tb != null)
            {
                LrozHeader_insert.San_no = san_no;
                LrozHeader_insert.date = date;
                LrozHeader_insert.vazz = EVazzSanad;
                LrozHeader_insert.sharhSanad = SharhSanad;
                LrozHeader_insert.TypeSanad = ESanadType;
                LrozHeader_insert.BusyUser = BusyUser;
                LrozHeader_insert.Event_ID = Event_ID;
                LrozHeader_insert.Event_Row = Event_Row;
                // A null or 0 substation is stored as null, because a lifted comparison with null
                // is false.
                LrozHeader_insert.IDSubstation = IDSubstation > 0 ? IDSubstation : null;
                LrozHeader_insert.RecordID = RecordID;
                // Zero or negative cost domains are stored as null, while the DataTable branch
                // stores the value as given.
                LrozHeader_insert.CostDomain_ID = CostDomain_ID <= 0 ? null : (long?)CostDomain_ID;
                tb.InsertOnSubmit(LrozHeader_insert);
            }
            else
            {
                if (roozheader != null)
                {
                    DstFactor.roozheaderRow _roozheaderRow = roozheader.NewroozheaderRow();
                    _roozheaderRow.san_no = san_no;
                    _roozheaderRow.date = date;
                    _roozheaderRow.vazz = EVazzSanad;
                    _roozheaderRow.sharhSanad = SharhSanad;
                    _roozheaderRow.TypeSanad = ESanadType;
                    _roozheaderRow.BusyUser = BusyUser;
                    _roozheaderRow.Event_ID = Event_ID;
                    _roozheaderRow.Event_Row = Event_Row;
                    _roozheaderRow.RecordID = RecordID;
                    _roozheaderRow.CostDomain_ID = CostDomain_ID;
                    _roozheaderRow.IDSubstation = clsMath.val_Byte(IDSubstation);
                    roozheader.AddroozheaderRow(_roozheaderRow);
                }
                else
                {
                    clsDemo cdm = new clsDemo();
                    cdm.IsDemo(EnSetrr.SetroozHeaderMax, true);
                    Utilities.clsUtHesab clsUtHesab_ = new Utilities.clsUtHesab();
                    // Text values are quoted with SqlText. Numbers are written as literals, and
                    // RecordID is written in its Guid text form.
                    string myQuary = @"INSERT INTO [roozheader]([san_no],[date],[sharhSanad],[vazz],[BusyUser],[Event_ID],[Event_Row],[TypeSanad],[IDSubstation],[RecordID],[CostDomain_ID])" +
                               @"VALUES(" + san_no + ",N'" + SqlText(date) + "',N'" + SqlText(SharhSanad) + "'," + EVazzSanad + "," + BusyUser + "," + Event_ID + "," + Event_Row + "," + ESanadType + "," +
                               (IDSubstation > 0 ? IDSubstation.ToString() : "Null") + ",'" + RecordID + "'," + (CostDomain_ID > 0 ? CostDomain_ID.ToString() : "Null") +
                               ")";
                    clsDAL._DoCommand(myQuary, sqlTn: null, sqlCon: null);
                }
            }
            // Only the LINQ branch fills this object; the DataTable and direct SQL branches return
            // a new roozheader with default values.
            return LrozHeader_insert;
        }
        /// <summary>
        ///  همواره قبل ازفراخوانی این  تابع کلاس حسابداری جاری را فراخوانی نمایید . جرا که تابع حسابداری جاری
        ///  مقدار تازه ای را محاسبه میدارد
        ///  زمانی که سند ایجاد می گردد باید در جدول سند جاری نیز اضافه نمود .در واقع این تابع 
        ///  به جای تابع کلاس حسابداری جاری فراخوانی گردیده است 
        /// </summary>
        /// <param name="OldSan_no"> سند شماره قدیمی</param>
        /// <param name="san_no">سند شماره جدید برای رکورد جاری</param>
        /// <param name="date">تاریخ سند</param>
        /// <param name="sharhSanad"> شرح سند</param>
        /// <param name="Event_ID"></param>
        /// <param name="Event_Row"></param>
        /// <param name="vazz">وضعیت سند  :مقید ، مفتوح ، مسدود</param>
        /// <param name="ESanadType">شماره ومنشاء سند حساباداری</param>
        /// <param name="BusyUser">شماره کاربری که سند دردست وی می باشد</param>
        /// <param name="CostDomain_ID">حوزه ی بهای سند</param>
        /// <param name="roozheader">جدول مورد نظر که داده های مختص حدول سر سند را در بر دارند</param>
        public void Update(int OldSan_no, int san_no, string date = null, string sharhSanad = null,
                             long Event_ID = -1, int Event_Row = 1,
                            int? vazz = null, byte? ESanadType = null, long BusyUser = 0,
                            long? CostDomain_ID = 0,
                            DstFactor.roozheaderDataTable roozheader = null,
                            Table<roozheader> tb = null)
        {
            // Event_Row is forced to 0. The LINQ branch therefore always writes 0, because its
            // guard skips only 1. The DataTable branch never changes it, because its guard skips
            // 0. The SQL branch always writes 0.
            Event_Row = 0;
            if (tb != null)
            {
                // The LINQ branch matches on OldSan_no but never applies san_no, so renumbering
                // happens only in the DataTable and SQL branches. Every matching entity is
                // changed.
                var roozhField = from p in tb
                                 where p.San_no == OldSan_no
                                 select p;
                foreach (var rozh in roozhField)
                {
                    if (date != null)
                        if (rozh.date != date)
                            rozh.date = date;
                    if (sharhSanad != null)
                        if (rozh.sharhSanad != sharhSanad)
                            rozh.sharhSanad = sharhSanad;
                    if (Event_ID != -1)
                        if (rozh.Event_ID != Event_ID)
                            rozh.Event_ID = Event_ID;
                    if (Event_Row != 1)
                        if (rozh.Event_Row != Event_Row)
                            rozh.Event_Row = Event_Row;
                    if (vazz != null)
                        if (rozh.vazz != vazz)
                            rozh.vazz = (byte)vazz;
                    if (ESanadType != null)
                        if (rozh.TypeSanad != ESanadType)
                            rozh.TypeSanad = (byte)ESanadType;
                    // BusyUser is applied unconditionally, so leaving it at the default 0 releases
                    // the lock on the voucher.
                    if (rozh.BusyUser != BusyUser)
                        rozh.BusyUser = BusyUser;
                    // 0 means leave unchanged. Passing null in this branch sets the column to
                    // null, because null differs from 0.
                    if (CostDomain_ID != 0)
                        if (rozh.CostDomain_ID != CostDomain_ID)
                            rozh.CostDomain_ID = CostDomain_ID;
                }
            }
            else
            {
                if (roozheader != null)
                {
                    var roozhField = from p in roozheader
                                     where p.RowState!= DataRowState.Deleted
                                     && p.san_no == OldSan_no
                                     select p;
                    if (roozhField.Any())
                    {
                        // Only the first non-deleted row with OldSan_no is changed.
                        DstFactor.roozheaderRow roozRow = roozhField.First();
                        if (roozRow.san_no != san_no)
                            roozRow.san_no = san_no;
                        if (date != null)
                            if (roozRow.date != date)
                                roozRow.date = date;
                        if (vazz != null)
                            if (roozRow.vazz != (byte)vazz)
                                roozRow.vazz = (byte)vazz;
                        if (sharhSanad != null)
                            if (roozRow.sharhSanad != sharhSanad)
                                roozRow.sharhSanad = sharhSanad;
                        if (ESanadType != null)
                            if (roozRow.TypeSanad != ESanadType.Value)
                                roozRow.TypeSanad = (byte)ESanadType;
                        if (roozRow.BusyUser != BusyUser)
                            roozRow.BusyUser = BusyUser;
                        // 0 and the default -1 both leave the row's Event_ID as it is.
                        if (Event_ID != 0 && Event_ID != -1)
                        roozRow.Event_ID = Event_ID;
                        if (Event_Row != 0)
                        roozRow.Event_Row = Event_Row;
                        // In the DataTable branch both 0 and null leave CostDomain_ID as it is.
                        if (CostDomain_ID != 0)
                            if (CostDomain_ID != null)
                                roozRow.CostDomain_ID = (long)CostDomain_ID;
                    }
                }
                else
                {
                    #region by text
                    // san_no, BusyUser and Event_Row are always written, and Event_ID unless it is
                    // the default -1. CostDomain_ID 0 is skipped, and null or negative values store
                    // NULL. All rows with OldSan_no are updated.
                    string Uqery = @"UPDATE [roozheader] SET [san_no] = " + san_no + @" " +
                             (date == null ? " " : @",[date] = N'" + SqlText(date) + "' ") +
                             (sharhSanad == null ? " " : @",[sharhSanad] = N'" + SqlText(sharhSanad) + "' ") +
                             (vazz != null ? (@",[vazz] = " + (int)vazz + @" ") : " ") + @",[BusyUser] = " + BusyUser +
                             (Event_ID == -1 ? " " : @",[Event_ID] = " + Event_ID + @" ") + @",[Event_Row] = " + Event_Row + @" " +
                             (ESanadType != null ? (@",[TypeSanad] = " + ESanadType + @" ") : " ") +
                             (CostDomain_ID == 0 ? " " : (",[CostDomain_ID] = " + ((CostDomain_ID != null && CostDomain_ID > 0) ? CostDomain_ID.ToString() : "Null") + " ")) +
                             " WHERE [san_no] = " + OldSan_no;
                    clsDAL._DoCommand(Uqery, sqlTn: null, sqlCon: null);
                    #endregion
                }
            }
        }
        /// <summary>
        /// حذف سر سند براساس شماره سند مشتری و سرویس
        /// </summary>
        /// <param name="san_no">شماره سن مشتری</param>
        public void DELETE(int san_no = 0, DstFactor.roozheaderDataTable dtRoozHeader = null,
        Table<roozheader> tb = null)
        {
            if (tb != null)
            {
                // The stored table is searched first, then the context's pending inserts. This
                // lets a header that was added but not yet submitted be found. san_no 0 selects
                // every header.
                var entities =SelectInTB(san_no, tb, null);
                if (!entities.Any())
                    entities = SelectInTB(san_no, null, tb.Context.GetChangeSet().Inserts.OfType<roozheader>());
                foreach (roozheader ma in entities)
                    tb.DeleteOnSubmit(ma);
            }
            else
            {
                if (dtRoozHeader != null)
                {
                    // san_no 0 matches any row, but only the first match is deleted.
                    var ent = from p in dtRoozHeader
                              where p.RowState!= DataRowState.Deleted
                              && (san_no == 0 || p.san_no == san_no)
                              select p;
                    if (ent.Any())
                    {
                        ent.First().Delete();
                    }
                }
                else
                {
                    clsDBCommon DBC = new clsDBCommon();
                    // Here san_no 0 deletes only rows whose san_no is 0, unlike the other
                    // branches, where 0 means all.
                    String strU = "DELETE FROM [roozheader] where san_no =" + san_no;
                    clsDAL._DoCommand(strU, sqlTn: null, sqlCon: null);
                }
            }
        }
        /// <summary>
        /// را بر می گرداند لیست ویکره سر سند مربوط به شماره های سند 
        /// </summary>
        /// <param name="san_no">شماره سند</param>
        /// <param name="tb">جدول لینک شده سر سند</param>
        /// <param name="itbl">مجموعه سر سندهای جایگزین</param>
        /// <returns>ویکره سر سند</returns>
        private static IEnumerable<roozheader> SelectInTB(decimal san_no, Table<roozheader> tb, IEnumerable<roozheader> itbl)
        {
            IEnumerable<roozheader> DbTBl = null;
            {
                if (tb != null)
                    DbTBl = from p in tb
                            where (san_no > 0 ? p.San_no == san_no : true)
                            select p;
            }

            /// اگر در جدول نبود از
            if (DbTBl == null || !DbTBl.Any())
            {
                if (itbl != null)
                    DbTBl = from p in itbl
                            where (san_no > 0 ? p.San_no == san_no : true)
                            select p;
            }
            return DbTBl;
        }
        /// <summary>
        /// تغییر تمام ارجاع های شماره سند جدول روز هدر به نوع ترکخیبی  سند ها جاری ،منطبق با روز 
        /// </summary>
        public void copyRoozToroozHeader()
        {
            // Creates one header for each san_no that exists in rooz but not in roozHeader.
            // ROW_NUMBER over san_no, ordered by date descending, keeps the row with the latest
            // date. Ties between different vazz or san_code values are resolved arbitrarily.
            String strCopytable = " INSERT INTO roozHeader ([san_no],[date],[vazz],[TypeSanad]) " +
                                  " select [san_no],[date],[vazz],[TypeSanad] " +
                                  " from(select "+
                                  " ROW_NUMBER() over (PARTITION by [san_no] order by [san_no],[date] desc)as r " +
                                  " ,[san_no],[date],[vazz] " +
                                  " ,(case when san_code="+clsMath.val_intEnum(EnOldSanadType.sanadEfAntegalBDoreh)+" then "+clsMath.val_intEnum(EnSanadType.سند_افتتاحیه_انتقال_به_دوره)+" " +
                                  " else (case when san_code=" + clsMath.val_intEnum(EnOldSanadType.sanadEkhAntegalBDoreh) + " then "+clsMath.val_intEnum(EnSanadType.سند_اختتامیه_انتقال_به_دوره)+" else " +
                                  " (case when san_code=" + clsMath.val_intEnum(EnOldSanadType.sanadEf) + " then "+clsMath.val_intEnum(EnSanadType.سند_افتتاحیه)+" " +
                                  " else (case when san_code=" + clsMath.val_intEnum(EnOldSanadType.sanadEkh) + " then "+clsMath.val_intEnum(EnSanadType.سند_اختتامیه)+" " +
                                  " else (case when san_code=" + clsMath.val_intEnum(EnOldSanadType.sanadHoghough) + " then "+clsMath.val_intEnum(EnSanadType.سند_حقوق)+"" +
                                  " else (case when san_code>=" + clsMath.val_intEnum(EnOldSanadType.sanadFactor) + " then "+clsMath.val_intEnum(EnSanadType.سند_فاکتور)+"" +
                                  " else " + clsMath.val_intEnum(EnSanadType.سند_حسابداری) + "  end) end)end)end)end)end)as [TypeSanad] " +
                                  " from rooz " +
                                  " where  san_no not in (select san_no from roozHeader) " +
                                  " group by [san_no],[date],[vazz],[san_code])as tt " +
                                  " where tt.r =1 " +
                                  " order by date,san_no ";
            clsDAL._DoCommand(strCopytable, sqlTn: null, sqlCon: null);
        }
        /// <summary>
        /// بررسی می نماید که آیا در میان سر سند های موجود در جدول سازنده سر سند این سند وجود دارد یا خیر
        /// </summary>
        /// <param name="San_no">شماره سند مفروض</param>
        /// <param name="roozheaderDataTable">جدول سازنده سر سند</param>
        /// <returns></returns>
        public bool Exist(int San_no, DstFactor.roozheaderDataTable roozheaderDataTable)
        {
            List<DstFactor.roozheaderRow> lst = SelectInDT(roozheaderDataTable, San_no);
            // With San_no 0, this is true when any non-deleted row exists.
            return lst.Any();
        }
        /// <summary>
        /// بررسی می نماید که آیا در میان سر سند های موجود در پایگاه داده این سند وجود دارد یا خیر
        /// </summary>
        /// <param name="San_no">شماره سند مفروض</param>
        /// <returns></returns>
        public bool ExistInDB(decimal San_no)
        {
            #region linq
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            var entities = from z in dbContx.roozheaders
                           where z.San_no == San_no
                           select z;
            return entities.Any();
            #endregion
        }

        #region setBusyUserNull


        /// <summary>
        ///  temp  == 0    عدم استفاده موقت جدول
        /// </summary>
        /// <param name="User"></param>
        public void SetBusyUserNull(long? User = 0, int san_no = 0, SqlConnection sqlCon = null, SqlTransaction sqlTn = null)
        {
            // User null affects every row. User 0 affects every row that holds any lock. Otherwise
            // only rows locked by that user are affected. san_no 0 adds no voucher filter.
            // Example: User 5, san_no 12 gives "BusyUser =5 And san_no =12".
            clsDAL._DoCommand(
                            "UPDATE roozheader SET BusyUser = 0" +
                            "where "
                            + (User != null ? "BusyUser " + (User == 0 && User != null ? " <> 0 " : (" =" + User)) : "1=1 ") +
                            " " + (san_no == 0 ? " " : " And san_no =" + san_no)
                            , sqlTn: sqlTn, sqlCon: sqlCon);
        }

        /// <summary>
        /// قفل نمودن سند
        /// </summary>
        /// <param name="IDUsers"></param>
        /// <param name="san_no"></param>
        /// <param name="CurrentBusyUser"></param>
        /// <param name="CurrentBusyUserName"></param>
        /// <returns></returns>
        public bool SetBusyUser(long IDUsers, decimal san_no,
            out long CurrentBusyUser, out string CurrentBusyUserName,
            SqlConnection sqlCon = null, SqlTransaction sqlTn = null)
        {
            bool RetVal = false;
            // The lock is taken only when the highest BusyUser on the voucher is 0. The holder is
            // then read again, so the result names whoever holds the lock after the attempt.
            string cmStr = "declare @BusyUser bigint;" +
                        "\nset @BusyUser=(select top 1 BusyUser from roozheader where san_no = " + san_no + " order by BusyUser desc);" +
                        "\n\nif(@BusyUser= 0)" + "\n    UPDATE roozheader SET BusyUser = " + IDUsers + " where san_no= " + san_no + "" +
                        "\nset @BusyUser=(select top 1 BusyUser from roozheader where san_no=" + san_no + " order by BusyUser desc);" +
                        "\n  " + "\nselect username,id from users where id= @BusyUser";
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, cmStr, false, true, sqlTn, sqlCon);
            // No row comes back when the voucher has no header, or when the holder is not in
            // users; both cases count as success with holder 0.
            if (dt.Rows.Count > 0)
            {
                // Columns are looked up by the property names ID and UserName. The query returns
                // id and username, and DataTable resolves these without regard to case.
                CurrentBusyUser = clsMath.val_long(dt.Rows[0][clsStaticFunction.GetPropertName(() => new user().ID)]);
                CurrentBusyUserName = clsStaticFunction.ToStringNull(dt.Rows[0][clsStaticFunction.GetPropertName(() => new user().UserName)]);
                // True only when the caller is now the holder, including when the caller already
                // held the lock.
                RetVal = CurrentBusyUser == IDUsers;
            }
            else
            {
                CurrentBusyUser = 0;
                CurrentBusyUserName = string.Empty;
                RetVal = true;
            }
            return RetVal;
        }
        #endregion
        /// <summary>
        /// لیست سربرگ سند موردنظر ازجدول روزهدر برمی گرداند
        /// </summary>
        /// <param name="san_no"></param>
        /// <param name="ListTypeSanad"></param>
        /// <param name="EVazzSanad"></param>
        /// <returns></returns>
        public List<roozheader> GetRoozHeader(int? san_no = null, List<byte> ListTypeSanad = null, EnVazzSanad EVazzSanad = EnVazzSanad._)
        {
            List<roozheader> lst = new List<roozheader>();
            if (ListTypeSanad == null)
                ListTypeSanad = new List<byte>();
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            // null san_no, an empty type list and EnVazzSanad._ each mean no filter on that
            // field.
            lst = (from p in dbContx.roozheaders
                   where (san_no == null ? true : p.San_no == san_no)
                   && ((ListTypeSanad.Count == 0 || ListTypeSanad.Contains(p.TypeSanad)))
                   && (EVazzSanad == EnVazzSanad._ || p.vazz == clsMath.val_intEnum(EVazzSanad))
                   select p).ToList();
            return lst;
        }

        /// <summary>
        /// لیسست تمام سر سند های واقع در مجموعه ی دیتا تیبل مفروض را بر میگرداند
        /// </summary>
        /// <param name="San_no">شماره سند مورد نظر -اگر صفر باشد تمام سر سند هارا بر می گرداند </param>
        /// <param name="roozheaderDataTable">جدول که حاوی سر سند های مورد نظر است</param>
        /// <param name="listEnSanadType">لیست انواع سند جهت فیلتر ماخذ</param>
        /// <returns></returns>
        public List<DstFactor.roozheaderRow> SelectInDT(DstFactor.roozheaderDataTable roozheaderDataTable, int San_no = 0, List<int> listEnSanadType = null,
            int withOutSan_no=0)
        {
            List<DstFactor.roozheaderRow> lst = new List<DstFactor.roozheaderRow>();
            // San_no 0 means every voucher, withOutSan_no excludes one voucher, and a null or
            // empty type list means no type filter.
            lst = (from p in roozheaderDataTable
                       where (p.RowState!= DataRowState.Deleted)
                       && (San_no == 0 ? true : p.san_no == San_no)
                       &&(withOutSan_no==0?true : p.san_no!=withOutSan_no) 
                       && (listEnSanadType != null && listEnSanadType.Count != 0 ? listEnSanadType.Contains(p.TypeSanad) : true)
                       select p).ToList();
            return lst;

        }
        /// <summary>
        /// لیست کلیه ایدی های ماتوی جدول سرء سند سر برمی گرداند
        /// </summary>
        /// <param name="San_no">شماره سند</param>
        /// <param name="DB">پایگاه داده لینک شده</param>
        /// <returns>لیست کلیه ایدی های ماتوی جدول سرء سند سر</returns>
        public List<long> SelectEventIDInDB(decimal San_no, LinqDataBaseDataContext DB)
        {
            #region linq
            List<long> lst = new List<long>();
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();
            var entities = from p in DB.roozheaders
                           where p.San_no == San_no
                           select p.Event_ID;
            lst = entities.ToList<long>();
            #endregion
            return lst;
        }
        /// <summary>
        /// لیست کلیه ایدی های ماتوی جدول سرء سند سر برمی گرداند
        /// </summary>
        /// <param name="roozheaderDataTable">جدول ماخذ</param>
        /// <returns>لیست کلیه ایدی های ماتوی جدول سرء سند سر</returns>
        public List<long> SelectEventIDInDT(DstFactor.roozheaderDataTable roozheaderDataTable)
        {
            List<long> lst = (from p in roozheaderDataTable
                              where p.RowState != DataRowState.Deleted
                              select p.Event_ID).ToList<long>();
            return lst;
        }

        /// <summary>
        /// لیست تمام سر سند هایی که درجدول رذوز قرار ندارند بشرطی که اصولی و مرتب باشند
        /// </summary>
        /// <returns></returns>
        public List<roozheader> SelectNotBalance()
        {
            List<roozheader> lstSan_No = new List<roozheader>();
            // Lists headers whose rooz lines have unequal bedeh and bestan totals. Vouchers with
            // no rooz lines never appear.
            string strCmd = @" SELECT * FROM roozheader " +
  @"  WHERE san_no in(select san_no from rooz group by san_no HAVING (SUM(bedeh) <> SUM(bestan))) ";
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            lstSan_No = dbContx.ExecuteQuery<roozheader>(strCmd).ToList<roozheader>();
            return lstSan_No;
        }

        public List<roozheader> ListSanadJaoftade()
        {
            List<roozheader> lstSan_No = new List<roozheader>();
            List<int> ListSan_no = GetRoozHeader().Select(p => (int)p.San_no).ToList();
            if (ListSan_no.Count > 0)
            {
                int max_san_no = ListSan_no.Max();
                // Returns the numbers from 1 to the highest one that have no header, each wrapped
                // in a roozheader with only San_no set. Example: headers 1, 2 and 5 give 3 and 4.
                // Numbers are truncated to int. Enumerable.Range throws if the highest number is
                // negative.
                lstSan_No = Enumerable.Range(1, max_san_no).Except(ListSan_no).ToList()
                        .Select(p => new roozheader() { San_no = p }).ToList();
            }
            return lstSan_No;
        }
        /// <summary>
        /// بیشترین تاریخ ثبت سند را بر می گرداند
        /// </summary>
        /// <returns></returns>
        public string GetMaxDate(int Year = 0)
        {
            string date;
            #region linq
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            date = clsPublicUtilityVariable.cur_date;
            // Year filters by a text prefix of the date; for example, 1399 keeps dates starting
            // with "1399". Falls back to cur_date when no header matches.
            var roozField = (from p in dbContx.roozheaders
                             where (Year > 0 ? p.date.Substring(0, Year.ToString().Length) == Year.ToString() : true)
                             group p by 1 into grp
                             select new
                             {
                                 MaxD = grp.Max(z => z.date)
                             }).ToList();
            if (roozField.Any())
                date = roozField[0].MaxD;
            #endregion

            return date;
        }
        /// <summary>
        /// کمترین تاریخ ثبت سند را بر می گرداند
        /// </summary>
        /// <param name="DstBodySanad">ویکره سند</param>
        /// <returns></returns>
        public string GetMinDate(DstFactor DstBodySanad = null)
        {
            if (DstBodySanad == null)
            {
                LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
                // Falls back to cur_date when the table is empty.
                return (from p in dbContx.roozheaders select p).Any() ? (from p in dbContx.roozheaders select p.date).Min() : clsPublicUtilityVariable.cur_date;
            }
            else
            {
                string date = (from p in DstBodySanad.roozheader select p.date).Any()
                    ? (from p in DstBodySanad.roozheader select p.date).Min()
                    : clsPublicUtilityVariable.cur_date;
                return date;
            }
        }
        /// <summary>
        /// کمترین و بیشترین تاریخ ثبت سند را بر می گرداند   
        /// </summary>
        public void GetMinMaxDate(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            #region Linq
            var roozField = (from p in dbContx.roozheaders
                             group p by 1 into grp
                             select new
                             {
                                 MinD = grp.Min(z => z.date),
                                 MaxD = grp.Max(z => z.date)
                             }).ToList();
            if (roozField.Any())
            {
                MinDate = roozField[0].MinD;
                MaxDate = roozField[0].MaxD;
            }
            else
                MinDate = MaxDate = clsPublicUtilityVariable.cur_date;
            // Results are already materialised by ToList, so disposing here is harmless.
            dbContx.Dispose();
            #endregion


        }
        /// <summary>
        /// بالاترین شماره سند در پایگاه داده را بر می گرداند
        /// </summary>
        /// <param name="DstBodySanad">موجودیت سند جاری -اگر پاس داده شود بالاترین شماره سند بر اساس این موجودیت محاسبه می گردد در غیر 
        ///  این صورت اگر نال باشد بالاترین شماره سند از پایگاه داده بر می گردد</param>
        /// <param name="onlyAdd"></param>
        /// <returns></returns>
        public decimal GetMaxSan_no(DstFactor DstBodySanad = null
            , bool onlyAdd = false, LinqDataBaseDataContext DB = null
            )
        {
            decimal SanadNext = 0;
            if (DstBodySanad == null)
            {
                if (DB == null)
                    DB = clsDAL.SetLinqTransaction();
                SanadNext = DB.roozheaders.Any() ? (from p in DB.roozheaders select p.San_no).Max() : 0;
                // Pending inserts in the same context count toward the maximum. Example: stored
                // max 40 plus an unsubmitted 41 gives 41. With no headers at all, the result is 0.
                var entities = SelectInTB(0, null, DB.roozheaders.Context.GetChangeSet().Inserts.OfType<roozheader>());
                if(entities.Any())
                SanadNext = entities.Max(z => z.San_no) > SanadNext ? entities.Max(p => p.San_no) : SanadNext;
            }
            else
            {
                var entities = from p in DstBodySanad.roozheader
                               where (p.RowState!= DataRowState.Deleted)
                               && (onlyAdd ? p.RowState == DataRowState.Added : true)
                               select p;
                if (entities.Any())
                    SanadNext = entities.Max(z => z.san_no);
            }
            return SanadNext;
        }

        /// <summary>
        /// بالاترین شماره سند در پایگاه داده را بر می گرداند
        /// </summary>
        public void GetMinMaxSan_no(out decimal MinSanNumm, out decimal MaxSanNum)
        {
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            // Loads every number into memory; both values are 0 when there are no headers.
            List<decimal> ListSan_Num = (from p in dbContx.roozheaders select p.San_no).ToList<decimal>();
            if (ListSan_Num.Any())
            {
                MinSanNumm = ListSan_Num.Min();
                MaxSanNum = ListSan_Num.Max();
            }
            else
                MinSanNumm = MaxSanNum = 0;
        }
        /// <summary>
        /// دریافت شماره روزانه سند
        /// </summary>
        /// <param name="ESanadISGhanone"></param>
        /// <param name="Date_san"></param>
        /// <returns></returns>
        public long GetDailySanNo(EnSanadISGhanone ESanadISGhanone, string Date_san)
        {
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            long number = 0;
            var entity = dbContx.TFDailySanNo()
                               .Where(p => p.date.CompareTo(Date_san) <= 0)
                               .OrderByDescending(p => p.number)
                               .FirstOrDefault();
            if (entity == null)
                number = 1;
            else
            {
                // Same date reuses that entry's number. An earlier date gets the next number. With
                // no earlier entry, numbering starts at 1. Example: the last entry has number 7;
                // asking for its date gives 7, and a later date gives 8.
                if (entity.date.CompareTo(Date_san) == 0)
                    number = clsMath.val_long(entity.number);
                else
                    if (entity.date.CompareTo(Date_san) < 0)
                        number = clsMath.val_long(entity.number) + 1;
            }
            return number;
        }
        /// <summary>
        /// Get list of number and date san for Global Variable
        /// </summary>
        /// <param name="ESanadISGhanone">Regular or Ghanone in Set type Daily No</param>
        /// <returns>List<TFDailySanNoResult></returns>
        public List<TFDailySanNoResult> SelectDailySanNo(EnSanadISGhanone ESanadISGhanone)
        {
            // Cleared first so the list holds only this call's timing.
            ClearTimeMessage();
            TimeSpan beforeTimeSpan = new TimeSpan(System.DateTime.Now.Ticks);

            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            List<TFDailySanNoResult> LstSan = dbContx.TFDailySanNo()
                                                     .OrderBy(p => p.number)
                                                     .ToList();
            beforeTimeSpan = createTimeList("SelectDailySanNo", beforeTimeSpan);
            return LstSan;
        }

        /// <summary>
        /// برگرداند readTable حسب نوع سند  لیست سر سند  مورد نظر را از روش 
        /// </summary>
        /// <param name="ESanadType"></param>
        /// <returns></returns>
        public List<roozheader> Select(EnSanadType ESanadType, LinqDataBaseDataContext db = null, byte? IDSubStaion = 0)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            return db.roozheaders.Where(new Utilities.FilterSearch<roozheader>().GetExpSubStation(IDSubStaion))
                                    .Where(p => (ESanadType == EnSanadType.هیچکدام) ? true : (p.TypeSanad == clsMath.val_intEnum(ESanadType))).ToList<roozheader>();
        }

        /// <summary>
        /// آیا بر روی پایگاه داده سند عطف وجود دارد
        /// </summary>
        /// <returns></returns>
        public bool isThereEfSanads(LinqDataBaseDataContext db = null)
        {
            List<roozheader> LstDataRead = new List<roozheader>();

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            List<int> listOfEfTypes = new Utilities.clsUTRooz().GetListTypeSanadEf();
            LstDataRead = db.roozheaders.Where(x => listOfEfTypes.Contains(x.TypeSanad)).ToList();

            return LstDataRead.Any();
        }

        /// <summary>
        /// آیا بر روی پایگاه داده سند اختتامیه وجود دارد
        /// </summary>
        /// <returns></returns>
        public bool isThereEkhSanads(LinqDataBaseDataContext db = null)
        {
            List<roozheader> LstDataRead = new List<roozheader>();

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            List<int> listOfEkhTypes = new Utilities.clsUTRooz().GetListTypeSanadEkh(true);
            LstDataRead = db.roozheaders.Where(x => listOfEkhTypes.Contains(x.TypeSanad)).ToList();

            return LstDataRead.Any();
        }

        public int GetCountFactorTasvieh(int sanadTasvieh)
        {
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            var sum = from fr in dbContx.factorroozhs
                      where fr.san_no == sanadTasvieh
                      select new { kh_for = Math.Abs(fr.kh_for), factor = fr.factor };

            // Counts distinct pairs of absolute kh_for and factor, so +5 and -5 with the same
            // factor count once.
            var grpSum = from grp in sum
                         group grp by new { grp.kh_for, grp.factor } into c
                         select c.Key;
            return grpSum.Count();
        }


        /// <summary>
        /// اصلاح پایگاه داده
        /// نله
        /// حذف مقادیر اضافی سازه ای رکورد رو هد مربوط به سپم ها
        /// اصلاح دقت اعشری در سند های باسیستم حسابداری
        /// </summary>
        public void UpdateDataBaseCorrect()
        {
            // rooz is treated as the source of truth. roozuser rows with san_no 0 are removed even
            // when rooz has matching lines.
            clsDAL._DoCommand("delete roozuser Where not exists(select * from rooz Where san_no=roozuser.san_no) or san_no=0 ");
            clsDAL._DoCommand("delete factorroozh Where not exists(select * from rooz Where san_no=factorroozh.san_no) ");
            clsDAL._DoCommand("delete roozheader Where not exists(select * from rooz Where san_no=roozheader.san_no) ");

            // The CASE has no ELSE, so the WHERE list must name exactly the same codes; otherwise
            // a row would get NULL. The join limits the change to rooz lines whose voucher has
            // factorroozh rows.
            String myquary = @"update rooz set typeCodeHesab = case typeCodeHesab when " + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeAdd1 + @" then " + (int)EnTypeCodeHesab.adjustHesabPhase1 + @"
when " + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeMinus1 + @" then " + (int)EnTypeCodeHesab.adjustHesabMinusPhase1 + @"
when " + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeAdd2 + @" then " + (int)EnTypeCodeHesab.adjustNaghsPhase1 + @"
when " + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeMinus2 + @" then " + (int)EnTypeCodeHesab.adjustBimePhase1 + @" end 
from rooz r
join factorroozh frh
on r.San_no=frh.san_no
where typeCodeHesab in(" + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeAdd1 + @","
            + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeMinus1 + @","
            + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeAdd2 + @","
            + (int)EnTypeCodeHesab.adjustSooratHesabPhase4TypeMinus2 + @")  ";
            clsDAL._DoCommand(myquary);
        }

        /// <summary>
        /// جدول سرسند6را با ردیف های جدید پر می نماید
        /// </summary>
        /// <param name="roozheaderDataTable"></param>
        public void SetRowStateAdd(DstFactor.roozheaderDataTable roozheaderDataTable)
        {
            // DataRow.SetAdded accepts only Unchanged rows, so run this after AcceptChanges or on
            // freshly loaded rows. Added rows are inserted as new rows on the next update.
            foreach (DstFactor.roozheaderRow ro in roozheaderDataTable)
                if (ro.RowState!= DataRowState.Deleted)
                    ro.SetAdded();
        }

        public void SetIDSubstation(DstFactor.roozheaderDataTable roozheaderDataTable, byte? IDSubstation)
        {
            foreach (DstFactor.roozheaderRow ro in roozheaderDataTable)
                if (ro.RowState!= DataRowState.Deleted)
                    ro.IDSubstation = clsMath.val_Byte(IDSubstation);
        }

        /// <summary>
        /// دریاقت اخرین سند واریز به بانک
        /// </summary>
        /// <returns></returns>
        public long GetMaxVarizBeBankNumber()
        {
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            var roozField = (from p in dbContx.roozheaders
                             where p.TypeSanad == (int)EnSanadType.سند_واریز_به_بانک
                             group p by 1 into grp
                             select grp.Max(z => Convert.ToInt64(z.sharhSanad))
                     );
            return roozField.Any() ? roozField.First() : 0;
        }

        /// <summary>
        /// لیست سال های تشکیل سند
        /// </summary>
        public List<string> GetListYear()
        {
            List<string> lst = new List<string>();
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            lst = (from p in dbContx.roozheaders
                   group p by p.date.ToString().Substring(0, 4) into grp orderby grp.Key select grp.Key).ToList();
            return lst;
        }

        public bool HavSanadEh()
        {
            LinqDataBaseDataContext dbContx = clsDAL.SetLinqTransaction();
            var roozField = (from p in dbContx.roozheaders
                             where (new clsUTRooz().GetListTypeSanadEkh(true).Contains(p.TypeSanad))
                             group p by 1 into grp
                             select grp.Max(z => z.San_no)
                     );
            // True only when some closing-type header has a San_no above 0.
            return roozField.Any() ? roozField.First() > 0 : false;
        }


        public void Correct1300roozHeaderDate()
        {
            // Only 8-character dates are changed, to '13' followed by the old text, which makes
            // them 10 characters. Running the command again changes nothing.
            clsDAL._DoCommand("update roozHeader set Date='13'+Date where len(Date)=8 ");
        }

        public void Correct1300roozHeaderLogDate()
        {
            // Same rule as for roozHeader, applied to roozHeaderLog.
            clsDAL._DoCommand("update roozHeaderLog set Date='13'+Date where len(Date)=8 ");
        }

        /// <summary>
        ///  بواسطه رکورد آی دی بررسی می نماید که آیا این سند قبلا به مقصد منتقل شده است یا خیر
        /// </summary>
        /// <param name="sourceDB">پایگاه داده مبدا</param>
        /// <param name="DestinationDB">پایگاه داده مقصد</param>
        /// <param name="SanadSelected">لیست سند های انتخاب شده</param>
        /// <returns></returns>
        public bool ExistRecordIDInNewDB(out List<string> LstMessage, string sourceDB, string DestinationDB,
            List<viewSanNumber> SanadSelected)
        {
            LstMessage = new List<string>();
            DataTable dtbl=new DataTable();
            // Database names go through SqlName and RecordIDs through SqlText before they are
            // built into the query text.
            clsDAL._Select(ref dtbl,
            "SELECT "+Environment.NewLine +
            "c1.RecordID ,c1.san_no source_san_no ,"+ Environment.NewLine +
            "c2.san_no Destination_san_no "+ Environment.NewLine +
            "FROM "+SqlName(sourceDB)+".dbo.roozheader c1 "+ Environment.NewLine +
            " JOIN "+SqlName(DestinationDB)+".dbo.roozheader c2 ON c2.RecordID = c1.RecordID "+ Environment.NewLine +
            "WHERE c1.RecordID IN ('"+String.Join("','",SanadSelected.Select(z=>SqlText(z.RecordID.ToString())).ToList())+"')");
            foreach (DataRow dr in dtbl.Rows)
            {
                // The row is read as "Source_san_no" while the alias is source_san_no; DataTable
                // column lookup ignores case.
                LstMessage.Add("سند شماره " +dr["Source_san_no"].ToString()+" در دوره مقصد به شماره "+ dr["Destination_san_no"] + " وجود دارد");
            }

            // True when any selected voucher's RecordID already exists in the destination, with
            // one message per match.
            return dtbl.Rows.Count>0;
        }
    }
}
