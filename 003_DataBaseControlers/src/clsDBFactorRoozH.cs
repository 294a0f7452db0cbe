/*
 * Keeps the factorroozh links between a kh_for and factor pair and a san_no, with Event_ID and
 * Event_Row, in one of three stores. Insert, Update and Delete check for a LINQ to SQL Table
 * first, then a DstFactor dataset, and otherwise run SQL through clsDAL._DoCommand. The read
 * methods query either a context from clsDAL.SetLinqTransaction or the dataset's own tables.
 * sabtFactorRoozH takes the invoice header row from the dataset and adds or rewrites its links
 * there. CopyFactorRoozH fills the table from factor rows in SQL and then marks the settlement
 * headers' document type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using System.Linq.Expressions;//IQueryable
using System.Data.Linq;




namespace DataBaseControlers
{
    /// <summary>
    /// Holds no fields, so each instance is interchangeable and every method works only on its
    /// arguments or a fresh context.
    /// </summary>
    public class clsDBFactorRoozH
    {
        #region Method

        /// <summary>
        /// Only the first store given is written: a non-null tb wins even if dstFactor is also
        /// passed. Only the table path assigns a new RecordID; rows added through the table path
        /// wait for the context's SubmitChanges.
        /// </summary>
        public void Insert(int kh_for, int factor, int san_no, Int64 Event_ID = -1, int Event_Row=0, DstFactor dstFactor = null,
            Table<factorroozh> tb = null)
        {
            if (tb != null)
            {
                factorroozh irw = new factorroozh();
                irw.kh_for =kh_for;
                irw.factor = factor;
                irw.san_no =san_no;
                irw.Event_ID = Event_ID;
                irw.Event_Row = Event_Row;
                irw.RecordID = Guid.NewGuid();
                tb.InsertOnSubmit(irw);
                return;
            }
            if (dstFactor != null)
            {
                DstFactor.factorroozhRow irw=dstFactor.factorroozh.NewfactorroozhRow();
                irw.kh_for = kh_for;
                irw.factor = factor;
                irw.san_no =san_no;
                irw.Event_ID = Event_ID;
                irw.Event_Row = Event_Row;
                dstFactor.factorroozh.AddfactorroozhRow(irw);
                return;
            }

            // The values are integers joined into the text, for example (7, 20, 301, -1, 0) gives
            // VALUES ( 7,20,301,-1,0). RecordID is not in the column list.
            string strCmd="INSERT INTO [dbo].[factorroozh] ([kh_for],[factor],[san_no],[Event_ID],[Event_Row]) VALUES ( "
                + kh_for + "," + factor + "," + san_no+ "," + Event_ID + "," + Event_Row + ")";
            clsDAL._DoCommand(strCmd, false, true);
        }

        
        /// <summary>
        /// The old* arguments pick the rows and the other three give their new values. Event_ID is
        /// written only on the SQL path, where Event_Row is always 1.
        /// </summary>
        public void Update(int? oldkh_for = null, int? oldfactor = null, int? oldsan_no = null
              , int? kh_for = null, int? factor = null, int? san_no = null, DstFactor dstFactor = null 
            ,Int64 Event_ID = -1, Table<factorroozh> tb = null)
        {
            string fldNames = "";var _Event_Row = 1;
            if (tb != null)
            {
                // Unsubmitted InsertOnSubmit rows are not returned by a query on the table, so an
                // empty result is retried against the pending inserts of the change set.
                var q = SelectInTB(clsMath.val_int(oldkh_for), clsMath.val_int(oldfactor), clsMath.val_int(oldsan_no), tb);
                if (!q.Any()) q = SelectInTB(clsMath.val_int(oldkh_for), clsMath.val_int(oldfactor), clsMath.val_int(oldsan_no), null, tb.Context.GetChangeSet().Inserts.OfType<factorroozh>());

                foreach (var rw in q)
                {
                    // A new value is applied only when it was given and differs from the row, so a
                    // null leaves that column unchanged.
                    if (kh_for != null && rw.kh_for != kh_for)
                        rw.kh_for = kh_for.Value;
                    if (factor != null && rw.factor !=factor)
                        rw.factor =factor.Value;
                    if (san_no != null && rw.san_no !=clsMath.val_int(san_no))
                        rw.san_no =clsMath.val_int(san_no);
                }
                return;
            }

            if (dstFactor != null)
            {
                // Deleted rows are skipped because reading their current values throws, and a null
                // old key matches every row.
                var q = dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted 
                    && (oldkh_for == null ? true : p.kh_for ==clsMath.val_int(oldkh_for))
                    && (oldfactor == null ? true : p.factor ==clsMath.val_int(oldfactor))
                    && (oldsan_no == null ? true : p.san_no ==clsMath.val_int(oldsan_no))
                    );

                foreach (var rw in q)
                {
                    // Unlike the table path, the new values go through clsMath.val_int with no
                    // null check, so every matched row gets all three columns rewritten.
                    if (rw.kh_for !=clsMath.val_int(kh_for)) rw.kh_for =clsMath.val_int(kh_for);
                    if (rw.factor !=clsMath.val_int(factor)) rw.factor =clsMath.val_int(factor);
                    if (rw.san_no !=clsMath.val_int(san_no)) rw.san_no =clsMath.val_int(san_no);

                }
            }
            else
            {
                string strCmd;
                #region SubStr
                // Every piece starts with a comma, and the Event_ID piece is always added, so the
                // SET list is never empty. For kh_for=5, san_no=9 and Event_ID=-1 it reads
                // ",[kh_for]=5,[san_no]=9,[Event_ID]=-1,[Event_Row]=1 where 1=1 ", and Remove(0,
                // 1) then drops the leading comma.
                if (kh_for != null)
                    fldNames = ",[kh_for]=" + kh_for;
                if (factor != null)
                    fldNames += ",[factor]=" + factor;
                if (san_no != null)
                    fldNames += ",[san_no]=" + san_no;
                fldNames += ",[Event_ID]=" + Event_ID + ",[Event_Row]=" + _Event_Row + " where 1=1 ";
                // where 1=1 lets each given old key be appended with AND. When no old key is
                // given, every row in the table is updated.
                if (oldkh_for != null)
                    fldNames += " AND [kh_for]=" + oldkh_for;
                if (oldfactor != null)
                    fldNames += " and [factor]=" + oldfactor;
                if (oldsan_no != null)
                    fldNames += " and [san_no]=" + oldsan_no;
                #endregion

                strCmd = "UPDATE [dbo].[factorroozh] SET " + fldNames.Remove(0, 1);
                clsDAL._DoCommand(strCmd, false, true, null, null, null, true, null);
            }
        }


        /// <summary>
        /// The store is chosen the same way as in Insert. In the table path the keys go straight to
        /// SelectInTB, so a zero or negative factor or san_no matches every row.
        /// </summary>
        public void Delete(DstFactor dstFactor = null, int? kh_for = null, int? factor = null, int? san_no = null,
            Table<factorroozh> tb = null)
        {
            if (tb != null)
            {
                // As in Update, when no matching row is found in the table, the unsubmitted
                // inserts are searched instead.
                var q = SelectInTB(kh_for, factor, san_no, tb);
                if (!q.Any()) q = SelectInTB(kh_for, factor, san_no, null, tb.Context.GetChangeSet().Inserts.OfType<factorroozh>());

                foreach (var rw in q)
                    tb.DeleteOnSubmit(rw);
                return;
            }

            if (dstFactor != null)
            {
                // A null key does not narrow the match. Deleting an Added row removes it from the
                // table, while other rows stay as Deleted until changes are accepted.
                var q = dstFactor.factorroozh.Where(p => p.RowState != DataRowState.Deleted
                    && (kh_for == null ? true : p.kh_for == kh_for)
                    && (factor == null ? true : p.factor == factor)
                    && (san_no == null ? true : p.san_no == san_no)
                    );

                foreach (var rw in q)
                    rw.Delete();
                return;
            }

            // With all three keys null this deletes every row of factorroozh.
            string strCmd = "delete from [dbo].[factorroozh]  where 1=1 "
                + (kh_for == null ? "" : " AND [kh_for]=" + kh_for)
                + (factor == null ? "" : " and [factor]=" + factor)
                + (san_no == null ? "" : " and [san_no]=" + san_no);
            clsDAL._DoCommand(strCmd, false, true, null, null, null, true, null);
        }


        /// <summary>
        /// A null or non-positive factor or san_no, or a null or zero kh_for, matches everything; a
        /// negative kh_for matches only the return links. This returns null when neither source is
        /// given.
        /// </summary>
        private static IEnumerable<factorroozh> SelectInTB(int? kh_for = null, int? factor = null, int? san_no = null, 
            Table<factorroozh> tb = null, IEnumerable<factorroozh> itbl = null)
        
        {

            // The query over tb is deferred, so the Any below runs it once and a caller that then
            // enumerates it runs it again.
            IEnumerable<factorroozh> q = null;
            if (tb != null)
            {
                q = from p in tb
                    where
                        (kh_for != null && kh_for != 0 ? p.kh_for == kh_for : true) &&
                        (factor > 0 ? p.factor == factor : true) &&
                        (san_no > 0 ? p.san_no == san_no : true) 
                    select p;
            }

            // The in-memory source is tried only when the table gave nothing, so a match in the
            // table hides any matching pending inserts.
            if ((q == null || !q.Any()) && itbl!=null)
            {
                q = (from p in itbl
                     where
                         (kh_for != null && kh_for != 0 ? p.kh_for == kh_for : true) &&
                         (factor > 0 ? p.factor == factor : true) &&
                         (san_no > 0 ? p.san_no == san_no : true)
                     select p);
            }
            return q;
        }

        /// <summary>
        /// Null or 0 on a key means no filter. The default EnSanadType.هیچکدام skips the
        /// document-type test, which is compared as the byte from clsMath.val_byteEnum.
        /// </summary>
        public List<factorroozh> Select(
                            int? kh_for = null,
                            int? factor = null,
                            Utilities.EnSanadType? ESanadType =EnSanadType.هیچکدام,
                            int? san_no=null
                                       )
        {
            var dbConLinq=clsDAL.SetLinqTransaction(null, null, "");
            // An inner join on roozheaders, so a link whose san_no has no header row is never
            // returned.
            var q = from p in dbConLinq.factorroozhs
                    join rh in dbConLinq.roozheaders on p.san_no equals rh.San_no
                    where
                        (kh_for == null || kh_for == 0 || p.kh_for == kh_for) &&
                        (factor == null || factor == 0 || p.factor == factor) &&
                        (ESanadType == EnSanadType.هیچکدام || rh.TypeSanad == clsMath.val_byteEnum(ESanadType)) &&

                        (san_no == null || san_no == 0 || p.san_no == san_no)
                        
                        
                    select p;

            return q.ToList();
        }


        public List<factorroozh> SelectFactorChek(int radif_ch,Utilities.EnD_P ED_P,byte doreh)
        {
            var dbConLinq = clsDAL.SetLinqTransaction(null, null, "");
            // Check rows join links by San_no and are filtered by radif_ch, doreh and d_p, which
            // is matched against the enum member's name. A check matching several links returns
            // each of them.
            var q = from cr in dbConLinq.chekroozs
                    
                    join frh in dbConLinq.factorroozhs on cr.San_no equals frh.san_no

                    where
                        (cr.radif_ch ==radif_ch) &&
                        (cr.doreh==doreh) &&
                        (cr.d_p==ED_P.ToString() )

                    select frh;

            return q.ToList();
        }


        public int Count()
        {
            // Counts every row in the database table through a fresh context, whatever is pending
            // in any dataset.
            LinqDataBaseDataContext dbCon = clsDAL.SetLinqTransaction(null, null, "");
            return dbCon.factorroozhs.Count();
        }
        #region DT
        /// <summary>
        /// LINQتوابع 
        /// </summary>
        public List<DstFactor.factorroozhRow> SelectInDT(DstFactor dstFactor,
                           int? kh_for = null,
                            int? factor = null,
                            int? san_no = null)
        {
            // Deleted rows are skipped, and null or 0 on a key means no filter.
            var q = from p in dstFactor.factorroozh
                    where p.RowState != DataRowState.Deleted
                    && (kh_for ==null || kh_for==0 || p.kh_for ==kh_for)
                    && (factor ==null || factor==0 || p.factor ==factor)
                    && (san_no ==null || san_no==0 || p.san_no ==san_no)
                    select p;
            return q.ToList();
        }

        public List<DstFactor.factorroozhRow> SelectInDTWitSan(DstFactor dstFactor,
                      int? kh_for = null,
                       int? factor = null,
                       int? san_no = null,
                       EnSanadType? ESanadType =EnSanadType.هیچکدام)
        {


            // All live link rows are joined in memory by san_no with the header rows that
            // clsDBRoozHeader.SelectInDT returns for these arguments. The key and document-type
            // tests are then applied, so links with no header in the dataset are dropped.
            var q = from p in SelectInDT(dstFactor).Join(
                                                  new clsDBRoozHeader().SelectInDT(dstFactor.roozheader, 0, null, 0), p => p.san_no, rh => rh.san_no, (p, rh) => new { p, rh })
                    where (kh_for == null || kh_for == 0 || p.p.kh_for == kh_for)
                    && (factor == null || factor == 0 || p.p.factor == factor)
                    && (san_no == null || san_no == 0 || p.p.san_no == san_no)

                    && (ESanadType == EnSanadType.هیچکدام || p.rh.TypeSanad == clsMath.val_byteEnum(ESanadType))
                    select p.p;
            return q.ToList();
        }
        #endregion
        /// <summary>
        /// %جدول فاکتورهای روزانه را جهت بررسی پر می کند
        /// </summary>
        public List<factorroozh> ListFactorRoozH(List<decimal> listsan_no)
        {
            // listsan_no must not be null. fn is a Func, not an Expression, so Where binds to
            // Enumerable.Where and the whole table is read before any filtering.
            var dbConLinq = clsDAL.SetLinqTransaction(null, null, "");
            Func<factorroozh, bool> fn = p => true;
            if (listsan_no.Count <= Utilities.clsPublicUtilityVariable.FailCountLinq)
                fn = p => listsan_no.Contains(p.san_no);

            var q = dbConLinq.factorroozhs.Where(fn);

            //------------------
            var ret = (from p in q select p).ToList();
            // Above the FailCountLinq threshold fn matched every row, so the san_no filter is
            // applied here to the loaded list instead. Both branches give the same rows.
            if (listsan_no.Count > Utilities.clsPublicUtilityVariable.FailCountLinq)
                ret = ret.Where(p => listsan_no.Contains(p.san_no)).ToList();
            return ret;
        }

        /// <summary>
        /// ثبت فاکتور روزانه
        /// </summary>
        public void sabtFactorRoozH(DstFactor dstFactor, int Title_Code, EnVo_Kh Vo_kh)
        {
            // HFactor must have at least one row, and nothing is written unless that header's
            // san_no is positive. The links go only into dstFactor, not to the database.
            if (((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).san_no > 0)
            {
                bool IsVosul = false;


                // Only these two return kinds get a second link whose kh_for is the negated
                // Title_Code.
                if (Vo_kh == Utilities.EnVo_Kh.فاکتور_خرید_پس_فرستاده_به_عرضه_کننده ||
                    Vo_kh == Utilities.EnVo_Kh.فاکتور_فروش_پس_گرفته_از_خریدار)
                {
                    IsVosul = true;
                }

                clsDBFactorRoozH dbFactorRoozH = new clsDBFactorRoozH();

                if (IsVosul)
                {
                    // The first live negative link is rewritten in place when one exists,
                    // otherwise a new one is added. For Title_Code=12, factor 34 and san_no 56 the
                    // link becomes (-12, 34, 56).
                    var q2 =
                         from p in dstFactor.factorroozh
                         where p.RowState != DataRowState.Deleted && p.kh_for < 0
                         select p;
                    if (q2.Any())
                    {
                        var rw2 = q2.First();
                        // The row's current values are the old keys, as the dataset path of
                        // Update compares them with the current values.
                        var rw2Version = DataRowVersion.Current;
                        // Update matches every live row that has the first row's three values, so
                        // duplicates of it are rewritten too. Its -1 Event_ID is not used on the
                        // dataset path.
                        dbFactorRoozH.Update(clsMath.val_int(rw2[dstFactor.factorroozh.kh_forColumn.ColumnName, rw2Version]),
                        clsMath.val_int(rw2[dstFactor.factorroozh.factorColumn.ColumnName, rw2Version]),
                        clsMath.val_int(rw2[dstFactor.factorroozh.san_noColumn.ColumnName, rw2Version]),
                        -Title_Code, ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).factor
                        , ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).san_no, dstFactor, -1,null);
                    }
                    else
                    dbFactorRoozH.Insert(-Title_Code, ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).factor,
                        ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).san_no, -1, 0, dstFactor);
                }

                // Each invoice also gets a positive link to Title_Code, found or added the same
                // way as the negative one, so in the example above it is (12, 34, 56).
                var q =
                    from p in dstFactor.factorroozh
                    where p.RowState != DataRowState.Deleted && p.kh_for > 0
                    select p;


                if (q.Any())
                {
                    var rw = q.First();
                    var rwVersion = DataRowVersion.Current;
                    dbFactorRoozH.Update(clsMath.val_int(rw[dstFactor.factorroozh.kh_forColumn.ColumnName, rwVersion]),
                        clsMath.val_int(rw[dstFactor.factorroozh.factorColumn.ColumnName, rwVersion]),
                        clsMath.val_int(rw[dstFactor.factorroozh.san_noColumn.ColumnName, rwVersion]),
                        Title_Code, ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).factor
                        , ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).san_no, dstFactor, -1, null);
                }
                
                else
                    dbFactorRoozH.Insert(Title_Code, ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).factor, 
                        ((DstFactor.HFactorRow)(dstFactor.HFactor.Rows[0])).san_no, -1, 0, dstFactor);
            }
        }

        /// <summary>
        /// LOCK عمل 
        /// </summary>

        public List<viewLock> SelectViewLockFactor(List<viewLock> listViewLock)
        {
            var dbConLinq = clsDAL.SetLinqTransaction(null, null, "");
            List<viewLock> listViewLockRet = new List<viewLock>();
           

           // Every group of kh_for, factor and san_no in the database table is loaded, with the
           // largest Event_ID in that group.
           var q = dbConLinq.factorroozhs
                .GroupBy(p => new { p.kh_for, p.factor, p.san_no })
                .Select(grp => new viewLock()
                {
                    kh_for = grp.Key.kh_for,
                    factor = grp.Key.factor,
                    san_no = grp.Key.san_no,
                    maxEventID = grp.Max(z => z.Event_ID)
                }).ToList();

            List<viewLock> listViewLock1 = q.ToList();
            // Only groups whose kh_for and factor match an entry of listViewLock are kept. The
            // entries' san_no is not compared, and an empty list gives an empty result.
            listViewLockRet = listViewLock1.Where(p => listViewLock.Count != 0 && listViewLock.Any(
                z => z.kh_for == p.kh_for && z.factor == p.factor))
                .ToList();
            return listViewLockRet;
        }

        public void CopyFactorRoozH()
        {
            // Adds one link for each distinct kh_for, factor and positive san_no found in rooz,
            // and one for each positive sanadTasviyeh found there. UNION drops tuples repeated
            // across the two halves, and Event_ID is -1. Existing rows are not removed first.
            string s_SQL = @"Insert into factorroozh (kh_for,factor,san_no,Event_ID) 
select kh_for, factor, san_no , -1 as Event_ID from factor Where (san_no >0 and san_no in "
                + "(select san_no from rooz) ) "
                    + " group by kh_for, factor, san_no "
                    + " union select kh_for, factor,sanadTasviyeh as san_no,-1 as Event_ID from factor "
                + @" Where (sanadTasviyeh >0 and sanadTasviyeh in (select san_no from rooz)) 
                    group by kh_for, factor, sanadTasviyeh ";

            clsDAL._DoCommand(s_SQL, false, true);

            // Every roozheader named by a positive sanadTasviyeh gets the byte value of
            // EnSanadType.سند_تسویه_فاکتور as its TypeSanad.
            s_SQL = "update roozheader  set TypeSanad= "
                + clsMath.val_byteEnum(Utilities.EnSanadType.سند_تسویه_فاکتور) +
                    " where san_no in (select sanadTasviyeh from factor Where (sanadTasviyeh >0) "
                        + " group by sanadTasviyeh) ";

            clsDAL._DoCommand(s_SQL, false, true);
        }

        /// <summary>
        /// Marks every non-deleted row as Added, so a data adapter update would insert it. SetAdded
        /// works only on Unchanged rows and throws on rows already Added or Modified.
        /// </summary>
        public void SetRowStateAdd(DstFactor.factorroozhDataTable factorroozhDataTable)
        {
            foreach (DstFactor.factorroozhRow rth in factorroozhDataTable)
            {
                if (rth.RowState != DataRowState.Deleted)
                    rth.SetAdded();
            }
        }
        #endregion
    }
}
