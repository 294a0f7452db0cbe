/*
 * Manages rang rows, which hold a text code_rang, the name sshhr, a numeric value, a type and
 * three date strings. Writes use SQL text run through clsDAL, with string arguments passed through
 * EscapeSql. Reads use LINQ to SQL on a LinqDataBaseDataContext and create one with
 * clsDAL.SetLinqTransaction when none is given. GetRangOfValue_CreateIfNotExist finds a rang by
 * value or saves a new one under a fresh event in its own transaction. GetViewBIRang joins rang
 * with traking_rang on RecordID, then filters, sorts, totals and pages the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBRang
    {
        /// <summary>
        /// Doubling each single quote keeps a value inside its N'...' literal, so O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Grouping every row under the constant 1 makes a single group, so the query yields one
        /// maximum. An empty table yields no group, and 0 is returned.
        /// </summary>
        public int GetMaxCode(LinqDataBaseDataContext db = null)
        {
            int result = 0;
            if (db == null) db = clsDAL.SetLinqTransaction(null);
            var rangg = from p in db.rangs
                        group p by 1 into grp
                        select grp.Max(z => Convert.ToInt32(z.code_rang));
            List<int> rangList = rangg.ToList();
            if (rangList.Any())
                result = clsMath.val_int(rangg.First());
            return result;

        }
        /// <summary>
        /// CodeKala2 is written as an N'...' string because code_rang is stored and compared as
        /// text in this class.
        /// </summary>
        public void insert(string NameKala2, int CodeKala2, EnTypeLevelAfloatCala ETypeLevelAfloatCala, double WeightAverage, long Event_ID, string ProductionDate, string ExpiryDate, string AlarmDate)
        {
            // WeightAverage is put into the SQL text with a decimal point, whatever the culture.
            string command = @"insert into rang (sshhr,code_rang,value, TypeAfloat, ProductionDate, ExpiryDate, AlarmDate) VALUES (N'" + EscapeSql(NameKala2) + @"',N'" + CodeKala2 + @"'," + WeightAverage.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + clsMath.val_intEnum(ETypeLevelAfloatCala) + ",N'" + EscapeSql(ProductionDate) + "' ,N'" + EscapeSql(ExpiryDate) + "' ,N'" + EscapeSql(AlarmDate) + "')";
            bool _Error = false;
            bool ExecuteOnTransaction = true;
            clsDAL._DoCommand(command, _Error, ExecuteOnTransaction);
        }
        /// <summary>
        /// The row is found by its old code as text and is rewritten in full, including Event_ID.
        /// </summary>
        public void update(int oldCodeKala2, string NameKala2, int CodeKala2, EnTypeLevelAfloatCala ETypeLevelAfloatCala, double WeightAverage, long Event_ID, string ProductionDate, string ExpiryDate, string AlarmDate)
        {
            string command = @"UPDATE rang SET sshhr = N'" + EscapeSql(NameKala2) + @"', code_rang = N'" + CodeKala2 + @"', value = " + WeightAverage.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", Event_ID=" + Event_ID + ", TypeAfloat =" + clsMath.val_intEnum(ETypeLevelAfloatCala) + ",ProductionDate =N'" + EscapeSql(ProductionDate) + "',ExpiryDate =N'" + EscapeSql(ExpiryDate) + "',AlarmDate =N'" + EscapeSql(AlarmDate) + @"' WHERE code_rang = N'" + oldCodeKala2 + @"' ";
            bool _Error = false;
            bool ExecuteOnTransaction = true;
            clsDAL._DoCommand(command, _Error, ExecuteOnTransaction);
        }

        /// <summary>
        /// Removes every row whose code_rang equals the given text.
        /// </summary>
        public void Delete(long Event_ID, string code_rang)
        {
            string command = "DELETE FROM rang WHERE code_rang = N'" + EscapeSql(code_rang) + "'";

            clsDBCommon clsDBCommon = new clsDBCommon();
            bool _Error = false;
            bool ExecuteOnTransaction = true;
            clsDAL._DoCommand(command, _Error, ExecuteOnTransaction);
        }

        /// <summary>
        /// A null codeRang drops the filter and returns all rows.
        /// </summary>
        public List<rang> GetRang(string codeRang = null, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction(null);
            IQueryable<rang> query = from p in db.rangs
                                     where (codeRang == null || p.code_rang == codeRang)
                                     select p;
            return query.ToList();
        }

        /// <summary>
        /// Rows match on exact equality of the double value.
        /// </summary>
        public List<rang> GetRangOfValue(double value, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction(null);
            var query = from p in db.rangs
                        where p.value == value
                        select p;
            return query.ToList();
        }

        /// <summary>
        /// Returns the first rang whose value matches. If none matches, it gets a new event and
        /// saves a new rang. When GetEvent returns -1, the new rang is returned without any fields
        /// set and is never saved.
        /// </summary>
        public rang GetRangOfValue_CreateIfNotExist(double value, long User__ID, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction(null);
            var query = from p in db.rangs
                        where p.value == value
                        select p;
            rang r;
            if (query.Any())
            {
                r = query.First();
            }
            else
            {
                r = new rang();
                // _error holds the status that UpdateEvent records. It stays Error unless
                // SubmitChanges throws, in which case it is left as Exception.
                ErrorTypes _error = ErrorTypes.Error;
                long Event_ID = clsDAL.GetEvent(EventTypes.CreateGroundForCalculatingCompositionCola, User__ID, true);
                if (Event_ID != -1)
                {
                    // The name is built from value.ToString(), so its decimal separator follows
                    // the current culture.
                    r.sshhr = string.Format("ماهی {0} گرمی", value.ToString());

                    // The next code is one past the largest existing code, and 1 for an empty
                    // table. int.Parse throws on any code that is not numeric. For example, codes
                    // 1, 2 and 7 give 8.
                    var _LeveRanget = db.rangs.ToList();
                    int code_rang = _LeveRanget.Select(m => int.Parse(m.code_rang)).DefaultIfEmpty().Max() + 1;
                    r.code_rang = code_rang.ToString();

                    r.value = value;
                    r.Event_ID = Event_ID;
                    r.Event_Row = 0;
                    db.rangs.InsertOnSubmit(r);
                    // The context is bound to the DAL transaction before SubmitChanges, so the
                    // insert can be committed or rolled back with it.
                    clsDAL._BeginTransaction();
                    db.Transaction = clsDAL.tn;
                    try
                    {
                        _error = ErrorTypes.Exception;
                        db.SubmitChanges();
                        clsDAL._CommitTransaction();
                        _error = ErrorTypes.Error;
                    }
                    catch (Exception)
                    {
                        // After a rollback a fresh context is assigned to the local db. r is still
                        // returned, though it was not saved.
                        clsDAL._RollBackTransaction();
                        db = clsDAL.SetLinqTransaction(null);
                    }
                    // The event is closed on both paths, with the status set above.
                    clsDAL.UpdateEvent(Event_ID, _error);
                }
            }
            return r;
        }

        /// <summary>
        /// Uses its own new context. CompareTo(...) == 0 is an exact text match on code_rang.
        /// </summary>
        public bool Exist(string code_rang)
        {
            var db = clsDAL.SetLinqTransaction(null);
            bool result = db.rangs.Any(z => z.code_rang.CompareTo(code_rang) == 0);

            return result;
        }

        /// <summary>
        /// Only values exactly 8 characters long get "13" in front, so 99/01/02 becomes 1399/01/02.
        /// Longer values are left as they are, so running this twice changes nothing more.
        /// </summary>
        public void Correct1300ProductionDate()
        {
            string command = "update rang set ProductionDate='13'+ProductionDate where len(ProductionDate)=8 ";
            clsDAL._DoCommand(command);


        }
        /// <summary>
        /// Same 8-character rule as above, applied to ExpiryDate.
        /// </summary>
        public void Correct1300ExpiryDate()
        {
            string command = "update rang set ExpiryDate='13'+ExpiryDate where len(ExpiryDate)=8 ";
            clsDAL._DoCommand(command);
            

        }
        /// <summary>
        /// Same 8-character rule as above, applied to AlarmDate.
        /// </summary>
        public void Correct1300AlarmDate()
        {
            string command = "update rang set AlarmDate='13'+AlarmDate where len(AlarmDate)=8 ";
            clsDAL._DoCommand(command);


        }

        ///////////////////////////// Select /////////////////////////////
        public List<clsViewBIRang> GetViewBIRang(int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null,
                                                                List<clsColumnTotalOperation> lstColumnTotalOperation = null, string DBName = "", LinqDataBaseDataContext db = null)
        {
            // Null lists become empty lists, so the helper calls below always get a list.
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();
            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();
            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            string NewDBName = "";
            // correctDBName is applied only to a non-empty DBName, and that name is then used to
            // create the context below.
            if (DBName != "")
            {
                DBName = new clsUTDataBase().correctDBName(DBName);
                NewDBName = (DBName == string.Empty ? "" : DBName + ".dbo.");
            }

            clsUTCommon clsUTCommon = new clsUTCommon();
            clsUTCommon.SetOrderTableName<ClsViewStore>(ArrclsOrderby);
            clsUTCommon.SetSearchTableName<ClsViewStore>(ListSearchField);
            // ss1 holds the totals expression that SetTotalOperationValue later evaluates against
            // the query.
            string ss1 = clsUTCommon.SetTotalOperation<ClsViewStore>(lstColumnTotalOperation);

            IQueryable<clsViewBIRang> query;
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, DBName);
            var _rang = db.rangs;
            var _rangTraking = db.traking_rangs;

            Expression<Func<rang, Guid>> rs = r => r.RecordID;
            Expression<Func<traking_rang, Guid>> tr2 =
                tr => tr.RecordID;

            // Inner join on RecordID: a rang with no traking_rang row is left out, and one with
            // several rows appears once per row.
            var _query = db.rangs.Join(db.traking_rangs, rs, tr2,
                               (r, tr) => new clsViewBIRang
                               {
                                   AlarmDate = r.AlarmDate,
                                   code_rang = r.code_rang,
                                   ExpiryDate = r.ExpiryDate,
                                   ProductionDate = r.ProductionDate,
                                   sshhr = r.sshhr,
                                   TypeAfloat = r.TypeAfloat,
                                   value = r.value,
                                   TrakingNumber = tr.TrakingNumber,
                                   RecordID = tr.RecordID,
                               });

            // The search filter is applied first and the ordering second, both on the joined view.
            query = _query.Where(new FilterSearch<clsViewBIRang>().GetWherePredicate(ListSearchField)).OrderByDynamic(ArrclsOrderby).AsQueryable();
            // Totals are computed on the filtered query before paging, so they cover all matching
            // rows and not just one page.
            clsUTCommon.SetTotalOperationValue(query, ss1, PageIndex, lstColumnTotalOperation);
            // Paging applies only when both values are positive. PageIndex counts from 1, so page
            // 3 with size 20 skips 40 rows and takes 20.
            if (PageSize > 0 && PageIndex > 0)
            {
                query = query.Skip((PageIndex.Value - 1) * PageSize.Value).Take(PageSize.Value).AsQueryable();
            }
            List<clsViewBIRang> result = query.ToList();
            return result;
        }
        ///////////////////////////// Select /////////////////////////////


    }
}
