/*
 * Stores rows that link an IDVam and TypeVam pair to a san_no value. Insert, UpDate and Delete
 * choose where to write by which optional argument is non-null, checking tb first. A LINQ to SQL
 * Table is staged until the caller submits, a DstFactor DataSet table is changed in memory, and
 * otherwise SQL text runs at once through clsDAL._DoCommand. UpDate and Delete find staged rows
 * through SelectInTB, which also searches pending inserts in the context's change set. That way,
 * rows added before SubmitChanges can still be edited or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBVamDarParRooz
    {
        /// <summary>
        /// When both tb and DstBodySanad are passed, only tb receives the row.
        /// </summary>
        public void Insert(int IDVam, byte TypeVam, decimal san_no, DstFactor DstBodySanad = null, Table<DataBaseControlers.vamdarparrooz> tb = null)
        {
            if (tb != null)
            {
                tb.InsertOnSubmit
                (new DataBaseControlers.vamdarparrooz()
                {
                    IDVam = IDVam,
                    TypeVam = TypeVam,
                    San_no = san_no,
                }
                );
            }
            else if (DstBodySanad != null)
            {
                var row = DstBodySanad.VamDarParRooz.NewVamDarParRoozRow();
                row.IDVam = IDVam;
                row.TypeVam = TypeVam;
                row.san_no = san_no;
                DstBodySanad.VamDarParRooz.Rows.Add(row);
            }
            else
            {
                string sqlcmdstr = "INSERT INTO [VamDarParRooz]"
                       + "([IDVam],[TypeVam],[san_no])"
                       + "VALUES(" + IDVam + "," + TypeVam + "," + san_no + ")";
                clsDAL._DoCommand(sqlcmdstr);
            }
        }

        public void UpDate(int oldIDVam, byte oldTypeVam, decimal oldSan_no, int IDVam, byte TypeVam, decimal san_no, Table<DataBaseControlers.vamdarparrooz> tb = null)
        {
            if (tb != null)
            {
                // With oldSan_no 0, SelectInTB treats san_no as a wildcard, so every row with that
                // IDVam and TypeVam is rewritten.
                var vam = SelectInTB(oldIDVam, oldTypeVam, oldSan_no, tb);
                // Rows inserted but not yet submitted are missing from the table query, so they
                // are looked for among the change set's pending inserts.
                if (!vam.Any())
                    vam = SelectInTB(oldIDVam, oldTypeVam, oldSan_no, null, tb.Context.GetChangeSet().Inserts.OfType<DataBaseControlers.vamdarparrooz>());
                // These assignments only change tracked entities; the database sees them when the
                // context submits.
                foreach (var item in vam)
                {
                    if (item.IDVam != IDVam)
                        item.IDVam = IDVam;
                    if (item.TypeVam != TypeVam)
                        item.TypeVam = TypeVam;
                    if (item.San_no != san_no)
                        item.San_no = san_no;

                }
            }
            else
            {
                string sqlcmdstr = "UPDATE [VamDarParRooz] "
                    + " SET [IDVam] = " + IDVam + " ,[TypeVam] = " + TypeVam + " ,[san_no] =  " + san_no
                    + " WHERE IDVam =  " + oldIDVam + " And TypeVam =  " + oldTypeVam + " And san_no =  " + oldSan_no;
                clsDAL._DoCommand(sqlcmdstr);
            }
        }

        public void Delete(int IDVam, byte TypeVam, decimal san_no, Table<DataBaseControlers.vamdarparrooz> tb = null)
        {
            if (tb != null)
            {
                // As in UpDate, passing san_no 0 deletes every staged row for the IDVam and
                // TypeVam pair.
                var vam = SelectInTB(IDVam, TypeVam, san_no, tb);
                if (!vam.Any())
                    vam = SelectInTB(IDVam, TypeVam, san_no, null, tb.Context.GetChangeSet().Inserts.OfType<DataBaseControlers.vamdarparrooz>());
                foreach (var item in vam)
                    tb.DeleteOnSubmit(item);
            }
            else
            {
                string sqlcmdstr = "DELETE FROM [VamDarParRooz]"
                 + "WHERE IDVam =" + IDVam + " And TypeVam=" + TypeVam + " And san_no=" + san_no;
                clsDAL._DoCommand(sqlcmdstr);
            }
        }

        private IEnumerable<DataBaseControlers.vamdarparrooz> SelectInTB(int IDVam, byte TypeVam, decimal? San_no, Table<DataBaseControlers.vamdarparrooz> tb, IEnumerable<DataBaseControlers.vamdarparrooz> itbl = null)
        {
            // A San_no of 0 matches any value. For example, (5, 1, 0) matches the rows (5, 1, 100)
            // and (5, 1, 200).
            Func<DataBaseControlers.vamdarparrooz, bool> predicate =
                f => f.IDVam == IDVam
                    && f.TypeVam == TypeVam
                    && ((San_no == 0 || f.San_no == San_no));
            IEnumerable<DataBaseControlers.vamdarparrooz> dtbl = null;
            if (tb != null)
            {
                // The predicate is a compiled Func, not an Expression, so LINQ to SQL cannot
                // translate it. AsEnumerable loads the whole table and filters it in memory.
                dtbl = from b in tb.AsEnumerable() where predicate(b) select b;
            }
            // itbl is used only when tb yields no match. The result is lazy, so each Any or
            // foreach runs the query again.
            if ((dtbl == null || !dtbl.Any()) && itbl != null)
            {
                dtbl = from b in itbl where predicate(b) select b;
            }
            return dtbl;
        }

        public bool Exist(int IDVam, byte TypeVam, int San_no, DstFactor DstBodySanad)
        {
            // RowState is checked first because reading the columns of a Deleted row throws. The
            // short-circuit also keeps removed rows from counting.
            var VamDarParRooz = from p in DstBodySanad.VamDarParRooz
                                where p.RowState != DataRowState.Deleted
                                    && p.IDVam == IDVam
                                    && p.TypeVam == TypeVam
                                    && p.san_no == San_no
                                select p;
            return VamDarParRooz.Any();
        }

        public List<DataBaseControlers.vamdarparrooz> select(List<decimal> ListSan_no)
        {
            var Listvamdarparrooz = new List<DataBaseControlers.vamdarparrooz>();
            var L2SDCFDB = clsDAL.SetLinqTransaction(null, null, "");
            // A null list returns every row. An empty list returns none.
            Listvamdarparrooz = (from b in L2SDCFDB.vamdarparroozs
                                 where ListSan_no == null ? true : ListSan_no.Contains(b.San_no.Value)
                                 select b).ToList();
            return Listvamdarparrooz;
        }

        public void correctVamDarParRooz()
        {
            try
            {
                clsDAL._BeginTransaction();
                // Keeps one row per IDVam, TypeVam and San_no group, the one with the smallest
                // radif. For example, if radif 3, 7 and 9 share a key, 7 and 9 are deleted.
                clsDAL._DoCommand(
                            @"delete vamdarparrooz where not exists (select * from (select min(radif) as radif ,IDVam ,TypeVam ,San_no from vamdarparrooz group by IDVam , TypeVam ,San_no ) selvp where (vamdarparrooz.IDVam = selvp.IDVam AND vamdarparrooz.TypeVam = selvp.TypeVam AND vamdarparrooz.San_no = selvp.San_no AND vamdarparrooz.Radif=selvp.Radif))");

                clsDAL._CommitTransaction();
            }
            catch (Exception)
            {
                // The rollback undoes any partial delete. The bare throw passes the original
                // exception on with its stack trace.
                clsDAL._RollBackTransaction();
                throw;
            }

        }
    }
}
