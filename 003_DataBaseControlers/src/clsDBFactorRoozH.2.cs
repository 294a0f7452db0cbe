/*
 * Keeps the factorroozh link rows in step with invoice data; each row ties a kh_for, a factor and
 * a san_no together with an Event_ID and an Event_Row. Insert, Update and Delete each pick one of
 * three targets in a fixed order: a LINQ to SQL Table if one is given, else a typed DstFactor
 * dataset, else a SQL command run through clsDAL._DoCommand. On the Table path, SelectInTB finds
 * the rows to change and falls back to rows still waiting in the context's change set, so entities
 * added but not yet submitted can still be edited or removed. sabtFactorRoozH calls Insert and
 * Update against the dataset to keep a positive link, and for return invoices a negative one, that
 * matches the first HFactor row. The read methods query either the database, through a context
 * from clsDAL.SetLinqTransaction, or the dataset's non-deleted rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Utilities;
using System.Data.Linq;
using Newtonsoft.Json;
using System.Data.Entity;

namespace DataBaseControlers
{
    public class clsDBFactorRoozH
    {
        /// <summary>
        /// Only the Table branch sets RecordID; the dataset and SQL branches assign none. Event_ID
        /// defaults to -1 and Event_Row to 0, the same values sabtFactorRoozH passes.
        /// </summary>
        public void Insert(int kh_for, int factor, int san_no, Int64 Event_ID = -1, int Event_Row = 0, DstFactor dstFactor = null, Table<factorroozh> tb = null)
        {
            if (tb != null)
            {
                factorroozh row = new factorroozh();
                row.kh_for = kh_for;
                row.factor = factor;
                row.san_no = san_no;
                row.Event_ID = Event_ID;
                row.Event_Row = Event_Row;
                row.RecordID = Guid.NewGuid();
                // The row is only queued and reaches the database when the caller submits the
                // context. Until then, Update and Delete can still find it through the change set.
                tb.InsertOnSubmit(row);
            }
            else if (dstFactor != null)
            {
                DstFactor.factorroozhRow rowdst = dstFactor.factorroozh.NewfactorroozhRow();
                rowdst.kh_for = kh_for;
                rowdst.factor = factor;
                rowdst.san_no = san_no;
                rowdst.Event_ID = Event_ID;
                rowdst.Event_Row = Event_Row;
                dstFactor.factorroozh.AddfactorroozhRow(rowdst);
            }
            else
            {
                // The values are joined into the text as numbers: with kh_for 5, factor 12, san_no
                // 300 and the defaults, the statement ends in VALUES ( 5,12,300,-1,0).
                string strComand = "INSERT INTO [dbo].[factorroozh] ([kh_for],[factor],[san_no],[Event_ID],[Event_Row]) VALUES ( " + kh_for + "," + factor + "," + san_no + "," + Event_ID + "," + Event_Row +")";
                Utilities.clsDAL._DoCommand(strComand);
            }
        }
        /// <summary>
        /// Rows are chosen by the old key and rewritten with the new values. In the dataset and SQL
        /// branches, a null old value leaves that column out of the match.
        /// </summary>
        public void Update(int? oldkh_for = null, int? oldfactor = null, int? oldsan_no = null, int? kh_for = null, int? factor = null, int? san_no = null, DstFactor dstFactor = null, Int64 Event_ID = -1, Table<factorroozh> tb = null)
        {

            string strCommand = "";
            // Event_Row is fixed at 1 and, like Event_ID, is written only by the SQL branch; the
            // Table and dataset branches leave both columns as they are.
            int Event_Row = 1;
            if (tb != null)
            {
                IEnumerable<factorroozh> selectIN = SelectInTB(Utilities.clsMath.val_int(oldkh_for), Utilities.clsMath.val_int(oldfactor), Utilities.clsMath.val_int(oldsan_no), tb, null);
                // No stored row matched, so the same key is tried against entities queued by
                // InsertOnSubmit but not yet submitted.
                if (!selectIN.Any())
                {
                    selectIN = SelectInTB(Utilities.clsMath.val_int(oldkh_for), Utilities.clsMath.val_int(oldfactor), Utilities.clsMath.val_int(oldsan_no), null, tb.Context.GetChangeSet().Inserts.OfType<factorroozh>());
                }
                foreach (factorroozh itemR in selectIN)
                {
                    // A column changes only when a new value is given and differs from the current
                    // one, so a null argument keeps the current value.
                    if (kh_for != itemR.kh_for && kh_for != null) itemR.kh_for = (int)kh_for;
                    if (factor != itemR.factor && factor != null) itemR.factor = (int)factor;
                    if (itemR.san_no != Utilities.clsMath.val_int(san_no) && san_no != null) itemR.san_no = Utilities.clsMath.val_int(san_no);
                }
            }
            else if (dstFactor != null)
            {
                foreach (DstFactor.factorroozhRow itemR in dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted && (oldkh_for == null || Utilities.clsMath.val_int(p.kh_for) == Utilities.clsMath.val_int(oldkh_for)) && (oldfactor == null || Utilities.clsMath.val_int(p.factor) == Utilities.clsMath.val_int(oldfactor)) && (oldsan_no == null || Utilities.clsMath.val_int(p.san_no) == Utilities.clsMath.val_int(oldsan_no))))
                {
                    // Unlike the Table branch, each column is assigned the val_int of its argument
                    // whether or not that argument is null.
                    if (itemR.kh_for != Utilities.clsMath.val_int(kh_for)) itemR.kh_for = Utilities.clsMath.val_int(kh_for);
                    if (itemR.factor != Utilities.clsMath.val_int(factor)) itemR.factor = Utilities.clsMath.val_int(factor);
                    if (itemR.san_no != Utilities.clsMath.val_int(san_no)) itemR.san_no = Utilities.clsMath.val_int(san_no);
                }
            }
            else
            {
                // Example: kh_for 5, factor null, san_no 7, Event_ID -1 and oldkh_for 3 give
                // ",[kh_for]=5,[san_no]=7,[Event_ID]=-1,[Event_Row]=1 where 1=1  AND [kh_for]=3".
                // The "1=1" lets each optional condition be appended with AND.
                strCommand += (kh_for == null ? "" : ",[kh_for]=" + Utilities.clsMath.val_int(kh_for)) + (factor == null ? "" : ",[factor]=" + Utilities.clsMath.val_int(factor)) + (san_no == null ? "" : ",[san_no]=" + Utilities.clsMath.val_int(san_no)) + ",[Event_ID]=" + Event_ID + ",[Event_Row]=" + Event_Row + " where 1=1 " + (oldkh_for == null ? "" : " AND [kh_for]=" + Utilities.clsMath.val_int(oldkh_for)) + (oldfactor == null ? "" : " and [factor]=" + Utilities.clsMath.val_int(oldfactor)) + (oldsan_no == null ? "" : " and [san_no]=" + Utilities.clsMath.val_int(oldsan_no));
                // Remove(0, 1) drops the comma before the first assignment. Event_ID and Event_Row
                // are always present, so the SET list is never empty.
                strCommand = "UPDATE [dbo].[factorroozh] SET " + strCommand.Remove(0, 1);
                Utilities.clsDAL._DoCommand(strCommand);
            }
        }
        /// <summary>
        /// Uses the same three targets and key rules as Update. If every key argument is null, all
        /// three branches match every row: all stored rows in the Table branch, all non-deleted
        /// rows in the dataset, and the whole table in SQL.
        /// </summary>
        public void Delete(DstFactor dstFactor = null, int? kh_for = null, int? factor = null, int? san_no = null, Table<factorroozh> tb = null)
        {
            if (tb != null)
            {
                IEnumerable<factorroozh> selectIN = SelectInTB(kh_for, factor, san_no, tb, null);
                if (!selectIN.Any()) selectIN = SelectInTB(kh_for, factor, san_no, null, tb.Context.GetChangeSet().Inserts.OfType<factorroozh>());
                foreach (factorroozh item in selectIN)
                {
                    // DeleteOnSubmit only marks the entity; the removal happens when the context
                    // is submitted.
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (dstFactor != null)
            {
                foreach (DstFactor.factorroozhRow item in dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted && (kh_for == null || Utilities.clsMath.val_int(p.kh_for) == Utilities.clsMath.val_int(kh_for)) && (factor == null || Utilities.clsMath.val_int(p.factor) == Utilities.clsMath.val_int(factor)) && (san_no == null || Utilities.clsMath.val_int(p.san_no) == Utilities.clsMath.val_int(san_no))))
                {
                    item.Delete();
                }
            }
            else
            {
                // With no key values the condition is only 1=1, so the statement deletes every row
                // in factorroozh.
                Utilities.clsDAL._DoCommand("delete from [dbo].[factorroozh]  where 1=1 " + (kh_for == null ? "" : " AND [kh_for]=" + kh_for) + (factor == null ? "" : " and [factor]=" + factor) + (san_no == null ? "" : " and [san_no]=" + san_no));
            }
        }
        /// <summary>
        /// Returns rows from tb that match the key, otherwise rows from itbl, and null when both
        /// are null. A null or zero kh_for, or a null, zero or negative factor or san_no, means no
        /// filter on that column.
        /// </summary>
        private static IEnumerable<factorroozh> SelectInTB(int? kh_for, int? factor, int? san_no, Table<factorroozh> tb, IEnumerable<factorroozh> itbl)
        {
            IEnumerable<factorroozh> result = null;
            if (tb != null)
            {
                // A null or zero kh_for, or a null, zero or negative factor or san_no, adds no
                // filter here, because a comparison with a null int? is false. A negative kh_for
                // matches only the return links.
                result = tb.Where(p => (kh_for != null && kh_for != 0 ? p.kh_for == kh_for : true) &&
                (factor > 0 ? p.factor == factor : true) &&
                (san_no > 0 ? p.san_no == san_no : true));

            }

            // The fallback runs when tb was not given or its query found nothing. On the tb path,
            // result.Any() sends a query to the database, and the itbl filter repeats the same
            // rules in memory.
            if ((result == null || !result.Any()) && itbl != null)
            {
                result = itbl.Where(p => (kh_for == null || kh_for == 0 || p.kh_for == kh_for) && (factor == null || factor <= 0 || p.factor == factor) && (san_no == null || san_no <= 0 || p.san_no == san_no));
            }
            return result;
        }
        public List<factorroozh> Select(int? kh_for = null, int? factor = null, EnSanadType? ESanadType = EnSanadType.هیچکدام, int? san_no = null)
        {
            LinqDataBaseDataContext Linq_DB = Utilities.clsDAL.SetLinqTransaction();
            // Because of the inner join on roozheaders, a link whose san_no has no header row is
            // never returned, even when ESanadType is EnSanadType.هیچکدام. A null or 0 key value
            // turns that filter off.
            var tbmain = from p in Linq_DB.factorroozhs
                         join rh in Linq_DB.roozheaders on p.san_no equals rh.San_no
                         where (kh_for == null || kh_for == 0 ? true : p.kh_for == kh_for) && (factor == null || factor == 0 ? true : p.factor == factor)
                         && (san_no == null || san_no == 0 ? true : p.san_no == san_no)
                         && (ESanadType == EnSanadType.هیچکدام || rh.TypeSanad == Utilities.clsMath.val_byteEnum(ESanadType))
                         select p;
            return tbmain.ToList();
        }
        /// <summary>
        /// d_p is compared with the enum member's name from ToString(). A factorroozh row appears
        /// once for each matching chekrooz row, so several cheque rows on the same san_no repeat
        /// it.
        /// </summary>
        public List<factorroozh> SelectFactorChek(int radif_ch, EnD_P ED_P, byte doreh)
        {
            LinqDataBaseDataContext Linq_DB = Utilities.clsDAL.SetLinqTransaction();
            var tbmain = from cr in Linq_DB.chekroozs
                         join frh in Linq_DB.factorroozhs on cr.San_no equals frh.san_no
                         where cr.radif_ch == radif_ch && cr.doreh == doreh && cr.d_p == ED_P.ToString()
                         select frh;
            return tbmain.ToList();
        }
        public int Count()
        {
            LinqDataBaseDataContext Linq_DB = Utilities.clsDAL.SetLinqTransaction();
            // Counts every stored row, with no filter and no join.
            return Linq_DB.factorroozhs.Count();
        }

        /// <summary>
        /// A null or 0 argument turns its filter off. Unlike SelectInTB, a negative factor or
        /// san_no does filter here.
        /// </summary>
        public List<DstFactor.factorroozhRow> SelectInDT(DstFactor dstFactor, int? kh_for = null, int? factor = null, int? san_no = null)
        {
            List<DstFactor.factorroozhRow> dt = dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted && (kh_for == null || kh_for == 0 || Utilities.clsMath.val_int(p.kh_for) == Utilities.clsMath.val_int(kh_for)) && (factor == null || factor == 0 || Utilities.clsMath.val_int(p.factor) == Utilities.clsMath.val_int(factor)) && (san_no == null || san_no == 0 || Utilities.clsMath.val_int(p.san_no) == Utilities.clsMath.val_int(san_no))).ToList();
            return dt;
        }
        public List<DstFactor.factorroozhRow> SelectInDTWitSan(DstFactor dstFactor, int? kh_for = null, int? factor = null, int? san_no = null, EnSanadType? ESanadType = EnSanadType.هیچکدام)
        {
            // Joins, in memory, every non-deleted link with the header rows returned by
            // clsDBRoozHeader.SelectInDT on san_no. It then applies SelectInDT's key filters plus
            // the header's TypeSanad.
            List<DstFactor.factorroozhRow> dt = (from p in SelectInDT(dstFactor)
                                                 join rh in new clsDBRoozHeader().SelectInDT(dstFactor.roozheader, 0, null, 0) on p.san_no equals rh.san_no
                                                 where (kh_for == null || kh_for == 0 || Utilities.clsMath.val_int(p.kh_for) == Utilities.clsMath.val_int(kh_for))
                                                 && (factor == null || factor == 0 || Utilities.clsMath.val_int(p.factor) == Utilities.clsMath.val_int(factor))
                                                 && (san_no == null || san_no == 0 || p.san_no == san_no)
                                                 && (ESanadType == EnSanadType.هیچکدام || rh.TypeSanad == Utilities.clsMath.val_byteEnum(ESanadType))
                                                 select p).ToList();
            return dt;
        }
        public List<factorroozh> ListFactorRoozH(List<Decimal> listsan_no)
        {
            LinqDataBaseDataContext Linq_DB = Utilities.clsDAL.SetLinqTransaction();
            // func is a delegate, not an expression tree, so Where binds to Enumerable.Where: rows
            // are read from the table and filtered in memory. The later Where on tbmain does the
            // same. Either way, an empty listsan_no returns an empty list.
            Func<factorroozh, bool> func;
            func = (p => true);
            if (listsan_no.Count <= Utilities.clsPublicUtilityVariable.FailCountLinq) func = (p => listsan_no.Contains(p.san_no));
            var tbmain = from p in Linq_DB.factorroozhs.Where(func) select p;
           if (listsan_no.Count > Utilities.clsPublicUtilityVariable.FailCountLinq) tbmain = tbmain.Where(p=> listsan_no.Contains(p.san_no));
            return tbmain.ToList();
        }
        public void sabtFactorRoozH(DstFactor dstFactor, int Title_Code, EnVo_Kh Vo_kh)
        {
            // Nothing is written unless the first HFactor row already has a san_no above zero.
            if (dstFactor.HFactor[0].san_no > 0)
            {

                bool bol_Check = false;
                // Only these two return invoice types get the extra link, whose kh_for is the
                // negated Title_Code.
                if (Vo_kh == EnVo_Kh.فاکتور_فروش_پس_گرفته_از_خریدار || Vo_kh == EnVo_Kh.فاکتور_خرید_پس_فرستاده_به_عرضه_کننده)
                {
                    bol_Check = true;
                }

                clsDBFactorRoozH dbClass = new clsDBFactorRoozH();
                if (bol_Check)
                {
                    var tbNormal = dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted && (p.kh_for < 0));
                    if (tbNormal.Any())
                    {
                        // The first negative row supplies the old key, read from its current
                        // values. Update then rewrites every row
                        // matching that key.
                        dbClass.Update(oldkh_for: Utilities.clsMath.val_int(tbNormal.First()[dstFactor.factorroozh.kh_forColumn.ColumnName, DataRowVersion.Current]), oldfactor: Utilities.clsMath.val_int(tbNormal.First()[dstFactor.factorroozh.factorColumn.ColumnName, DataRowVersion.Current]), oldsan_no: Utilities.clsMath.val_int(tbNormal.First()[dstFactor.factorroozh.san_noColumn.ColumnName, DataRowVersion.Current]), kh_for: -Title_Code, factor: dstFactor.HFactor[0].factor, san_no: dstFactor.HFactor[0].san_no, dstFactor: dstFactor, Event_ID: -1);
                    }
                    else
                    {
                        // Inserted into the dataset only; the database changes when the dataset is
                        // saved elsewhere.
                        dbClass.Insert(-Title_Code, dstFactor.HFactor[0].factor, dstFactor.HFactor[0].san_no, Event_ID: -1, Event_Row: 0, dstFactor: dstFactor);
                    }
                }
                // Rows with kh_for 0 count as neither link. Example: Title_Code 120, factor 45 and
                // san_no 900 on a returned sale leave a -120/45/900 row and a 120/45/900 row, each
                // updated if it exists or else inserted.
                var tb = dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted && (p.kh_for > 0));
                if (tb.Any())
                {
                    // The dataset branch of Update rewrites every non-deleted row that shares the
                    // first row's old key, so duplicates of that row take the new values too.
                    dbClass.Update(oldkh_for: Utilities.clsMath.val_int(tb.First()[dstFactor.factorroozh.kh_forColumn.ColumnName, DataRowVersion.Current]), oldfactor: Utilities.clsMath.val_int(tb.First()[dstFactor.factorroozh.factorColumn.ColumnName, DataRowVersion.Current]), oldsan_no: Utilities.clsMath.val_int(tb.First()[dstFactor.factorroozh.san_noColumn.ColumnName, DataRowVersion.Current]), kh_for: Title_Code, factor: dstFactor.HFactor[0].factor, san_no: dstFactor.HFactor[0].san_no, dstFactor: dstFactor, Event_ID: -1);
                }
                else
                {
                    dbClass.Insert(Title_Code, dstFactor.HFactor[0].factor, dstFactor.HFactor[0].san_no, Event_ID: -1, Event_Row: 0, dstFactor: dstFactor);
                }
            }
        }
        public List<viewLock> SelectViewLockFactor(List<viewLock> listViewLock)
        {
            LinqDataBaseDataContext Linq_DB = Utilities.clsDAL.SetLinqTransaction();
            List<viewLock> result = new List<viewLock>();
            // The grouping and Max(Event_ID) run in the database, and ToList loads every group
            // before the filter below.
            var tb = from p in Linq_DB.factorroozhs group p by new { p.kh_for, p.factor, p.san_no } into grp select new viewLock { kh_for = grp.Key.kh_for, factor = grp.Key.factor, san_no = grp.Key.san_no, maxEventID = grp.Max(z => z.Event_ID) };
            // Only kh_for and factor are compared, so every san_no group of a matching invoice is
            // returned. An empty listViewLock gives an empty list.
            result = tb.ToList().Where(p => listViewLock.Count != 0&&  listViewLock.Any(z => z.kh_for == p.kh_for && z.factor == p.factor )).ToList();                            
            return result;
        }
        public void CopyFactorRoozH()
        {
            // Builds links from the factor table twice, once from san_no and once from
            // sanadTasviyeh, keeping only values above zero that exist in rooz; UNION removes
            // triples found by both parts. The statement does not skip triples already present in
            // factorroozh.
            string strCom = "Insert into factorroozh (kh_for,factor,san_no,Event_ID) select kh_for, factor, san_no , -1 as Event_ID from factor Where (san_no >0 and san_no in (select san_no from rooz) )  group by kh_for, factor, san_no  union select kh_for, factor,sanadTasviyeh as san_no,-1 as Event_ID from factor Where (sanadTasviyeh >0 and sanadTasviyeh in (select san_no from rooz)) group by kh_for, factor, sanadTasviyeh ";
            Utilities.clsDAL._DoCommand(strCom);
            // Every roozheader whose san_no is used as a sanadTasviyeh is marked with the byte
            // value of EnSanadType.سند_تسویه_فاکتور.
            strCom = "update roozheader  set TypeSanad= "+Utilities.clsMath.val_byteEnum(EnSanadType.سند_تسویه_فاکتور)+ " where san_no in (select sanadTasviyeh from factor Where (sanadTasviyeh >0) group by sanadTasviyeh) ";
            Utilities.clsDAL._DoCommand(strCom);
        }

        /// <summary>
        /// Marks every non-deleted row as Added so that a later save inserts it. DataRow.SetAdded
        /// accepts only Unchanged rows, so the rows must be Unchanged or Deleted when this runs.
        /// </summary>
        public void SetRowStateAdd(DstFactor.factorroozhDataTable factorroozhDataTable)
        {
            foreach (DstFactor.factorroozhRow item in factorroozhDataTable)
            {
                if (item.RowState != DataRowState.Deleted) item.SetAdded();
            }
        }
    }
}
