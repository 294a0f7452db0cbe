/*
 * Reads and writes rows of the type table, whose rows form a tree through Parent_Code. It mixes
 * hand-built SQL strings run through clsDAL._DoCommand with LINQ queries on a context from
 * clsDAL.SetLinqTransaction. Insert and Update splice values into SQL text, quote strings through
 * SqlText, and pass image bytes as an @img parameter list. TypeShow is handled as a bit mask that
 * three helpers set, test and clear. Subtrees are read downward through the TFType table function,
 * and ancestors upward by repeated Select calls, while GetMaxCode hands out codes in the 1000 to
 * 9999 band.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBType
    {
        #region sub
        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal; O'Neil becomes
        /// O''Neil. A null value stays null, and string concatenation then renders it as nothing,
        /// giving N''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //-------------------------newItem---------
        public type NewItem(int code, string name, string BusyUser, int point, int TypeShow, Guid RecordID,
            long Event_ID, int Event_Row, int? Parent_Code, Utilities.EnTypeLevelGroup ETypeLevelGroup)
        {
            // Only builds the entity in memory: nothing is attached to a context or saved here.
            // TypeShow and the level enum are narrowed to bytes through clsMath.val_Byte, and no
            // image is set.
            return new type
            {
                code = code,
                name = name,
                BusyUser = BusyUser,
                point = point,
                TypeShow = Utilities.clsMath.val_Byte(TypeShow),
                Parent_Code = Parent_Code,
                Event_Row = Event_Row,
                Event_ID = Event_ID,
                RecordID = RecordID,
                TypeLevel = Utilities.clsMath.val_Byte(ETypeLevelGroup)
            };
        }
        //-------------------------------------------------------------------------------

        //-------------------------Insert data---------------------------------------------
        public void Insert(int code, string name, string BusyUser, int point, int TypeShow, byte[] image, long Event_ID, int Event_Row, int? Parent_Code, Utilities.EnTypeLevelGroup ETypeLevelGroup)
        {

            clsDBCommon cls = new clsDBCommon();

            // arr stays null when there is no image, and the SQL then writes the literal NULL
            // instead of @img, so the placeholder and the parameter list always agree.
            System.Collections.ArrayList arr = null;
            if (image != null)
            {
                arr = new System.Collections.ArrayList();
                arr.Add("@img"); arr.Add(image);
            }
            // Text columns are written as N'...' literals so Unicode names are kept, and a
            // Parent_Code with no value becomes NULL.
            string SQL = "INSERT INTO [dbo].[type](" +
               " [code],[name],[BusyUser],[point],[img],[Event_ID],[Event_Row],[TypeShow],[Parent_Code],[TypeLevel])VALUES(" +
                code + ",N'" + SqlText(name) + "',N'" + SqlText(BusyUser) + "'," +
                 point + "," + (image == null ? "NULL" : "@img") + "," + Event_ID + "," + Event_Row + "," + TypeShow + "," +
                 (!Parent_Code.HasValue ? "NULL" : Parent_Code.ToString()) + "," + clsMath.val_byteEnum(ETypeLevelGroup) + ")";

            clsDAL._DoCommand(SQL, false, true, arr);

        }
        //-------------------------------------------------------------------------------

        //-------------------------Update Data---------------------------------------------
        public void Update(int Oldcode, int? code, string name, string BusyUser, int? point, int TypeShow, Tuple<bool, byte[]> image,
            long Event_ID, int Event_Row, int? Parent_Code, Utilities.EnTypeLevelGroup ETypeLevelGroup, DateTime? DTSendToWC = null)
        {
            // The image is written in its own statement, and only when Item1 is true. A null tuple
            // or Item1 false leaves the stored image untouched, while (true, null) clears it to
            // NULL.
            if (image != null && image.Item1)
            {
                System.Collections.ArrayList arr = null;
                if (image.Item2 != null)
                {
                    arr = new System.Collections.ArrayList();
                    arr.Add("@img"); arr.Add(image.Item2);
                }

                // This runs before the main update and matches on Oldcode. If it ran afterwards, a
                // changed code would leave no row with Oldcode, and the image would not be
                // written.
                string SQLimg = "UPDATE type SET [img]=" + (image.Item2 == null ? "NULL" : "@img") + " WHERE  [code] = " + Oldcode;
                clsDAL._DoCommand(SQLimg, false, true, arr);

            }

            // Each optional column is added only when its argument is set, and each piece ends in
            // a comma. TypeShow is always written last, so the list never ends with a stray comma.
            // Parent_Code 0 means leave it unchanged, null writes NULL, and 5 writes
            // [Parent_Code]=5. An enum value of 0 skips TypeLevel. The date is written in ISO form
            // under the invariant culture.
            string SQL = "UPDATE type SET " +
            (code != null ? "[code]=" + code + "," : "") +
            (name != null ? "[name]=N'" + SqlText(name) + "'," : "") +
            (point != null ? "[point]=" + point + "," : "") +
            (BusyUser != null ? "[BusyUser]=N'" + SqlText(BusyUser) + "'," : "") +
            (Parent_Code != 0 ? "[Parent_Code]=" + (!Parent_Code.HasValue ? "NULL" : Parent_Code.ToString()) + "," : "") +
            (ETypeLevelGroup != 0 ? "[TypeLevel]=" + Utilities.clsMath.val_byteEnum(ETypeLevelGroup) + "," : "") +
            (DTSendToWC != null ? "[DTSendToWC]='" + DTSendToWC.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "'," : "")
            + "[TypeShow]=" + TypeShow + " WHERE [code]=" + Oldcode;


            clsDAL._DoCommand(SQL);

        }
        //-------------------------------------------------------------------
        public void UpdateSaghfeKharid(int code, double? SaghfeKharid)
        {
            // The "R" round-trip format with the invariant culture keeps full precision and a dot
            // as the decimal separator on any machine culture; null writes NULL.
            String SQL = "UPDATE type SET [SaghfeKharid]=" + (SaghfeKharid.HasValue ? SaghfeKharid.Value.ToString("R", CultureInfo.InvariantCulture) : "NULL") +
                " WHERE code = " + code;
            clsDAL._DoCommand(SQL);
        }

        /// <summary>
        /// Changes only the tracked entity on the supplied context and submits nothing, so the
        /// caller must submit DB itself. A missing code does nothing, and each First() call runs
        /// the query again.
        /// </summary>
        public void UpDateDateTimeSync(decimal code, DateTime DateTimeSync, LinqDataBaseDataContext DB, byte? TypeShow = null)
        {
            var res = DB.types.Where(p => p.code == code);
            if (res.Any())
            {
                res.First().DTSendToWC = DateTimeSync;
                if (TypeShow != null)
                    res.First().TypeShow = TypeShow.Value;

            }
        }
        //-------------------------Delete Data---------------------------------------------
        public void Delete(int code, long Event_ID)
        {
            clsUTCommon clsUTCommon = new clsUTCommon();
            // The row is removed by code alone.
            String SQL = "DELETE FROM [type]  WHERE [code]=" + (int)code;
            clsDAL._DoCommand(SQL);


        }

        /// <summary>
        /// TypeShow is a bit mask. With TypeShow 1 and a flag whose int value is 4, this returns 5;
        /// HasTypeShow(5, 4) is true, and declineTypeShow(5, 4) returns 1.
        /// </summary>
        public int AddTypeShow(int TypeShow, Utilities.EnShowType EShowType)
        {

            return TypeShow | Utilities.clsMath.val_intEnum(EShowType);
        }

        public bool HasTypeShow(int TypeShow, Utilities.EnShowType EShowType)
        {

            return (TypeShow & Utilities.clsMath.val_intEnum(EShowType)) > 0;
        }
        public int declineTypeShow(int TypeShow, Utilities.EnShowType EShowType)
        {

            return TypeShow & ~(Utilities.clsMath.val_intEnum(EShowType));
        }
        public List<type> GetTypeCodeGroup(int code)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            return db.types.Where(p => p.code == code).ToList<type>();
        }
        //---------------------------------------------------------------------

        public int GetMaxCode(bool WithAdd = false)
        {
            int MaxCode = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            // Only codes of 1000 and above count. With no such rows MaxCode stays 0, and without
            // WithAdd it is returned as is.
            var result = db.types.Where(p => p.code >= 1000);

            if (result.Any())
                MaxCode = result.Max(p => (int)p.code);

            if (WithAdd)
            {
                // When WithAdd is set and no codes exist, this gives 1000; with a maximum of 1500
                // it gives 1501.
                if (MaxCode < 1000)
                    MaxCode = 1000;
                else
                    MaxCode++;

                // Past 9999, the lowest unused code is reused instead. Enumerable.Range(1000,
                // 8999) yields 1000 through 9998. If every one of them is taken, an exception is
                // thrown.
                if (MaxCode > 9999)
                {
                    var lst = SelectListCode();
                    var res = Enumerable.Range(1000, 8999).Except(lst.Select(z => (int)z).ToList()).Select(p => p).ToList();
                    if (res.Count > 0)
                    {
                        MaxCode = res.First();
                    }
                    else
                    {
                        throw new Exception("(" + MaxCode + ") کد گروه ماکزیمم معتبر نیست");
                    }
                }
            }

            return MaxCode;
        }

        public void SetBusyUserNull(String BusyUser, String User)
        {
            // With an empty User, every row with a non-empty BusyUser is cleared; otherwise only
            // the rows held by that user are cleared.
            clsDAL._DoCommand("UPDATE type SET BusyUser = N'' where " + (User == "" ? "BusyUser <> ''"
                : "BusyUser=N'" + SqlText(User) + "'"), false, true);
        }

        //----------------------------

        public List<type> Select(int? code = null, int? Parent_Code = -1, bool onlyLastLevel = false)
        {
            List<type> list = new List<type>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Parent_Code -1, the default, applies no parent filter. Null returns only root rows,
            // and any other value returns the children of that parent. onlyLastLevel keeps only
            // rows whose TypeLevel equals the enum's last-level value.
            list = db.types.Where(t => (code == null || t.code == code) && (Parent_Code == -1 ||
                ((Parent_Code == null && t.Parent_Code == null) || t.Parent_Code == Parent_Code)) && (onlyLastLevel == false || t.TypeLevel == Utilities.clsMath.val_byteEnum((Utilities.EnTypeLevelGroup.سطح_آخر))))
                .ToList<type>();
            return list;
        }

        //---------------------------------
        public List<TFTypeResult> SelectTFType(decimal code)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // The code is spliced into a call to the TFType table-valued function, and its rows
            // are mapped onto TFTypeResult by column name.
            String SQL = "select * from TFType(" + code + ")";
            var list = db.ExecuteQuery<TFTypeResult>(SQL).ToList();
            return list;
        }

        //-------------پیدا کردن گروه های کالا از لیست گروه ها و فیلتر براساس شماره پردازش

        public List<type> SelectFromList(List<type> ListTypeKala, Utilities.EnShowType ESHowType)
        {
            // Runs in memory on the given list. EnShowType.None keeps every item; any other value
            // keeps the items whose TypeShow has that bit set.
            var list = ListTypeKala.Where(p => ESHowType == Utilities.EnShowType.None || (p.TypeShow & Utilities.clsMath.val_byteEnum(ESHowType)) > 0).ToList();
            return list;
        }
        public List<int> SelectCodeGorouhKala(int? code = null, int? Parent_Code = -1)
        {
            List<int> list = new List<int>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Uses the same code and parent filter as Select but projects only the codes, as ints.
            var res = (db.types.Where(t => (code == null || t.code == code) && (Parent_Code == -1 ||
                ((Parent_Code == null && t.Parent_Code == null) || t.Parent_Code == Parent_Code))).Select(t => Utilities.clsMath.val_int(t.code)));

            list = res.ToList();
            return list;
        }

        public bool Exist(decimal code)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            return db.types.Where(p => p.code == code).Any();

        }

        //گروه های زیر مجموعه گروه های ورودی

        public List<decimal> SelectSubCodeGorouh(List<decimal> ListCodeGorouhKala)
        {
            List<decimal> ListSubCodeGorouhKala = new List<decimal>();


            if (ListCodeGorouhKala != null)
                foreach (decimal code in ListCodeGorouhKala)
                {
                    // Makes one TFType call for each input code and merges the results. Distinct
                    // then removes codes shared by overlapping subtrees, and a null list yields an
                    // empty result.
                    var res = SelectTFType(code);
                    if (res.Any())
                        ListSubCodeGorouhKala.AddRange(res.Select(z => z.code));

                }



            ListSubCodeGorouhKala = ListSubCodeGorouhKala.Distinct().ToList();

            return ListSubCodeGorouhKala;
        }

        public List<decimal> SelectSubCodeGorouh(decimal codeGorouhKala)
        {
            List<decimal> ListSubCodeGorouhKala = new List<decimal>();


            // A code of zero or less skips the query and returns an empty list.
            if (codeGorouhKala > 0)
            {
                var res = SelectTFType(codeGorouhKala);
                if (res.Any())
                    ListSubCodeGorouhKala.AddRange(res.Select(z => z.code));
            }

            return ListSubCodeGorouhKala = ListSubCodeGorouhKala.Distinct().ToList();
        }

        public List<decimal> SelectListCode()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            var list = db.types.Select(t => t.code).ToList();
            return list;
        }

        public List<type> SelectInCorrectHierarchialCodes()
        {
            var list = new List<type>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            // Finds orphans: rows whose Parent_Code names a code that no row has.
            list = db.types.Where(t => t.Parent_Code != null && db.types.Count(x => x.code == t.Parent_Code) == 0).ToList<type>();

            return list;
        }

        public List<decimal> SelectParentCodeGorouh(List<decimal> ListCodeGorouhKala)
        {
            List<decimal> ListParentCodeGorouhKala = new List<decimal>();
            if (ListCodeGorouhKala != null)
                foreach (var code in ListCodeGorouhKala)
                {
                    decimal? parcode = code;
                    // Climbs from each code to its root and adds the code and every ancestor. For
                    // example, 1203 under 1200 under root 1000 adds 1203, 1200 and 1000. Each step
                    // is a separate Select query, and First throws if a code in the chain has no
                    // row.
                    while (parcode != null)
                    {
                        ListParentCodeGorouhKala.Add(parcode.Value);
                        var type = Select((int)(parcode.Value)).First();
                        parcode = type.Parent_Code;
                    }


                }



            ListParentCodeGorouhKala = ListParentCodeGorouhKala.Distinct().ToList();


            return ListParentCodeGorouhKala;
        }


        public List<Class.F_Anbar.View.ClsViewSetSendGroupKalaInWeb> SelectViewSetSendGroupKalaInWeb()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            List<Class.F_Anbar.View.ClsViewSetSendGroupKalaInWeb> LstSent = new List<Class.F_Anbar.View.ClsViewSetSendGroupKalaInWeb>();


            // row_version is converted to a long inside the query, so each view item carries it as
            // a number.
            var qSent = db.types.Select(p => new { Code = p.code, p.name,p.RecordID, p.DTSendToWC, p.TypeShow,RowVersion= Convert.ToInt64( p.row_version) }
                ).ToList();

            foreach (var item in qSent)
            {
                var NewItem = new Class.F_Anbar.View.ClsViewSetSendGroupKalaInWeb();
                LstSent.Add(new Class.F_Anbar.View.ClsViewSetSendGroupKalaInWeb()
                { code = item.Code,
                  name = item.name,
                  RecordID=item.RecordID,
                  DateSend = item.DTSendToWC.HasValue ? clsUtDateTime.GetPersianDate(EnCalendarType.شمسی, item.DTSendToWC.Value) : String.Empty,
                  TimeSend = item.DTSendToWC.HasValue ? clsUtDateTime.GetCurrPersianTime(item.DTSendToWC.Value) : String.Empty,
                    TypeShow=item.TypeShow,
                    RowVersion=item.RowVersion
                });
            }
            return LstSent;




        }

        public int GetTypeShow(decimal code, LinqDataBaseDataContext db)
        {
            // The code must exist: with no match FirstOrDefault yields null, and reading TypeShow
            // throws.
            var TypeShowNow = db.types.FirstOrDefault(z => z.code == code).TypeShow;
            return TypeShowNow;
        }

        public List<clsViewItemNotExistsInNewDoreh> GetListItemNotExistsInNewDoreh(String salMali, String NewSalMali)
        {
            LinqDataBaseDataContext DBNew = clsDAL.SetLinqTransaction(null, null, "");
            Utilities.clsUTDataBase clsUTDataBase = new Utilities.clsUTDataBase();

            // Joins the type tables of two databases, whose names pass through correctDBName, on
            // RecordID. It keeps the pairs whose codes differ, so the same record carries a
            // different code in the two databases.
            var SQL = "select t1.code Code1 ,t1.name onvan1,t2.code Code2 ,t2.name onvan2  from " + clsUTDataBase.correctDBName(salMali) + ".dbo.Type t1  join  "
                 + clsUTDataBase.correctDBName(NewSalMali) + ".dbo.Type t2 on t1.RecordID = t2.RecordID  where t1.code!= t2.code ";

            var DateSaveNews = DBNew.ExecuteQuery<clsViewItemNotExistsInNewDoreh>(SQL).ToList();
            return DateSaveNews;
        }
        #endregion


    }


}
