/*
 * Links a loan (IDVam, TypeVam) to a cheque (radif_ch, d_p, doreh) and stores that link in one of
 * three places. Insert, UpDate and Delete pick the place by which optional argument is given: a
 * LINQ to SQL Table first, then the typed DataSet, and only when both are null they build SQL text
 * and run it through clsDAL. In the Table mode, rows inserted but not yet submitted are searched
 * through the context's change set when the table query finds nothing. Text values are quoted by
 * doubling single quotes before they are concatenated into SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Utilities;
using DataBaseControlers;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;

namespace DataBaseControlers
{

    public class clsDBVamDarParChek
    {

        /// <summary>
        /// With tb given, the row is only queued by InsertOnSubmit and reaches the database when
        /// the caller submits the context; DstBodySanad is then ignored even if it is set.
        /// </summary>
        public void Insert(int IDVam, byte TypeVam, int radif_ch, string d_p, byte doreh, DstFactor DstBodySanad = null, Table<vamdarparchek> tb = null)
        {


            if (tb != null)
            {
                vamdarparchek row1 = new vamdarparchek();

                row1.IDVam = IDVam;
                row1.TypeVam = TypeVam;
                row1.radif_ch = radif_ch;
                row1.d_p = d_p;
                row1.doreh = doreh;


                tb.InsertOnSubmit(row1);
                return;
            }
            // The new row is added to the DataSet in Added state; nothing is written to the
            // database in this branch.
            if (DstBodySanad != null)
            {
                DstFactor.VamDarParChekRow newVamDarParChekRow =
                    DstBodySanad.VamDarParChek.NewVamDarParChekRow();

                newVamDarParChekRow.IDVam = IDVam;
                newVamDarParChekRow.TypeVam = TypeVam;
                newVamDarParChekRow.radif_ch = radif_ch;
                newVamDarParChekRow.d_p = d_p;
                newVamDarParChekRow.doreh = doreh;


                DstBodySanad.VamDarParChek.Rows.Add(newVamDarParChekRow);
                return;
            }

            // Numbers are concatenated as they are, and d_p becomes a Unicode literal after quote
            // doubling, so a'b is written as N'a''b'.
            string strCommand = "INSERT INTO [VamDarParChek] ([IDVam],[TypeVam],[radif_ch],[d_p],[doreh]) VALUES ("
                + IDVam + "," + TypeVam + "," + radif_ch + ",N'" + EscapeSqlText(d_p) + "'," + doreh + ")";

            clsDAL._DoCommand(strCommand);



        }

        /// <summary>
        /// The old* values find the rows to change and the other values overwrite them; a null d_p
        /// keeps the current d_p in the Table and DataSet modes.
        /// </summary>
        public void UpDate(int oldIDVam, byte oldTypeVam, int oldRadif_ch, string oldD_p, decimal oldDoreh, int IDVam, byte TypeVam, int radif_ch, string d_p, byte doreh, DstFactor DstBodySanad = null, Table<vamdarparchek> tb = null)
        {
            if (tb != null)
            {
                // SelectInTB treats oldRadif_ch <= 0, an empty oldD_p and oldDoreh <= 0 as
                // wildcards, so more than one row may be updated.
                var qry = SelectInTB(oldIDVam, oldTypeVam, oldRadif_ch, oldD_p, oldDoreh, tb);

                // Querying the Table does not return rows that were inserted in this context but
                // not yet submitted, so the pending inserts are searched as a fallback.
                if (!qry.Any())
                    qry = SelectInTB(oldIDVam, oldTypeVam, oldRadif_ch, oldD_p, oldDoreh, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarparchek>());



                foreach (vamdarparchek lst in qry)
                {


                    if (lst.IDVam != IDVam)
                        lst.IDVam = IDVam;
                    if (lst.TypeVam != TypeVam)
                        lst.TypeVam = TypeVam;
                    if (lst.radif_ch != radif_ch)
                        lst.radif_ch = radif_ch;
                    if (d_p != null && lst.d_p != d_p)
                        lst.d_p = d_p;
                    if (lst.doreh != doreh)
                        lst.doreh = doreh;
                }
                return;

            }
            if (DstBodySanad != null)
            {
                // Unlike the Table filter, only a null oldD_p acts as a wildcard here; radif_ch
                // and doreh must match exactly.
                var qry = from p in DstBodySanad.VamDarParChek
                          where p.RowState != DataRowState.Deleted
                          && p.IDVam == oldIDVam
                          && p.TypeVam == oldTypeVam
                          && p.radif_ch == oldRadif_ch
                          && (oldD_p == null || p.d_p == oldD_p)
                          && (decimal)p.doreh == oldDoreh
                          select p;


                foreach (DstFactor.VamDarParChekRow lst in qry)
                {
                    if (lst.IDVam != IDVam)
                        lst.IDVam = IDVam;
                    if (lst.TypeVam != TypeVam)
                        lst.TypeVam = TypeVam;
                    if (lst.radif_ch != radif_ch)
                        lst.radif_ch = radif_ch;
                    if (d_p != null && lst.d_p != d_p)
                        lst.d_p = d_p;
                    if (lst.doreh != doreh)
                        lst.doreh = doreh;

                }
                return;
            }

            // All five old values are compared exactly here. A null d_p or oldD_p goes through
            // EscapeSqlText as null and becomes N'' in the text.
            string strCommand = "UPDATE [VamDarParChek]  SET IDVam =" + IDVam + " ,TypeVam=" + TypeVam + " ,radif_ch ="
                + radif_ch + " ,d_p = N'" + EscapeSqlText(d_p) + "' ,doreh =" + doreh + " WHERE IDVam ="
                + oldIDVam + " And TypeVam=" + oldTypeVam + " And radif_ch =" + oldRadif_ch
                + " And d_p = N'" + EscapeSqlText(oldD_p) + "' And doreh =" + oldDoreh;

            clsDAL._DoCommand(strCommand);

        }

        /// <summary>
        /// A zero radif_ch or doreh, or an empty d_p, widens the match, so one call can remove
        /// several links.
        /// </summary>
        public void Delete(int IDVam, byte TypeVam, int radif_ch, string d_p, decimal doreh, DstFactor DstBodySanad = null, Table<vamdarparchek> tb = null)
        {


            if (tb != null)
            {
                var qry = SelectInTB(IDVam, TypeVam, radif_ch, d_p, doreh, tb);
                if (!qry.Any())
                    qry = SelectInTB(IDVam, TypeVam, radif_ch, d_p, doreh, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarparchek>());

                foreach (vamdarparchek lst in qry)
                    tb.DeleteOnSubmit(lst);


                return;
            }
            if (DstBodySanad != null)
            {
                // Here radif_ch and doreh filter whenever they are nonzero, negative values
                // included, and d_p filters unless it is string.Empty.
                var qry = from p in DstBodySanad.VamDarParChek
                          where p.RowState != DataRowState.Deleted
                          && p.IDVam == IDVam
                          && p.TypeVam == TypeVam
                          && (radif_ch != 0 ? p.radif_ch == radif_ch : true)
                          && (d_p != string.Empty ? p.d_p == d_p : true)
                          && (doreh != 0 ? (decimal)p.doreh == doreh : true)
                          select p;



                // ToList takes a snapshot first because Delete changes RowState, and a row still
                // in Added state is removed from the table outright, which would change the
                // collection being enumerated.
                foreach (DstFactor.VamDarParChekRow lst in qry.ToList())
                    lst.Delete();

                return;


            }

            string strCommand = GetStrCommandDelete(IDVam, TypeVam, radif_ch, d_p, doreh);

            clsDAL._DoCommand(strCommand);

        }

        /// <summary>
        /// Each condition adds " And " only when text already comes before it. For example, IDVam
        /// 5, TypeVam 0, radif_ch 0, d_p "" and doreh 0 give "IDVam =5 And  1=1 ". The 1=1 used for
        /// a zero TypeVam keeps the WHERE clause from being empty.
        /// </summary>
        internal string GetStrCommandDelete(int IDVam, byte TypeVam, int radif_ch, string d_p, decimal doreh)
        {
            string strWhere = "";
            strWhere += IDVam > 0 ? ((strWhere != "") ? " And " : "") + "IDVam =" + IDVam : "";
            strWhere += TypeVam > 0 ? ((strWhere != "") ? " And " : "") + " TypeVam=" + TypeVam : ((strWhere != "") ? " And " : "") + " 1=1 ";
            strWhere += radif_ch != 0 ? ((strWhere != "") ? " And " : "") + " radif_ch =" + radif_ch : "";
            // A null d_p is not equal to string.Empty, so null adds the condition d_p = N''.
            strWhere += d_p != string.Empty ? ((strWhere != "") ? " And " : "") + " d_p = N'" + EscapeSqlText(d_p) + "'" : "";
            strWhere += doreh > 0 ? ((strWhere != "") ? " And " : "") + " doreh =" + doreh : "";

            string strCommand = "DELETE FROM [VamDarParChek] WHERE " + strWhere;

            return strCommand;
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside its N'...' literal; null is returned
        /// as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The filter is a Func delegate, not an expression, so Where on the Table runs as LINQ to
        /// Objects over the rows it enumerates instead of being translated into a SQL filter.
        /// </summary>
        IEnumerable<vamdarparchek> SelectInTB(int IDVam, byte TypeVam, int radif_ch, string d_p, decimal doreh, Table<vamdarparchek> tb, IEnumerable<vamdarparchek> itbl = null)
        {

            Func<vamdarparchek, bool> filter = f => (f.IDVam == IDVam)
                    && (f.TypeVam == TypeVam)
                    && (radif_ch > 0 ? f.radif_ch == radif_ch : true)
                    && (!(string.IsNullOrEmpty(d_p)) ? f.d_p == d_p : true)
                     && (doreh > 0 ? (decimal)f.doreh == doreh : true);

            IEnumerable<vamdarparchek> qry = null;
            if (tb != null)
            {
                qry = tb.Where(filter);
            }

            // itbl is used only when the table query is missing or empty; qry stays null if both
            // tb and itbl are null.
            if (itbl != null && (qry == null || !qry.Any()))
            {
                qry = itbl.Where(filter);
            }
            return qry;

        }

        /// <summary>
        /// Joins the non-deleted link rows with chekheader on the cheque key and keeps a row only
        /// when GetED_P maps its d_p to a value in ListEnD_P. It returns the sum of mablag, the row
        /// count and a type taken from the first row. All three outputs stay zero when nothing
        /// matches.
        /// </summary>
        public void GetMablagCountInDS(out decimal Mablag, out decimal Count, out EnDarParVam EDarParVam,
            List<EnD_P> ListEnD_P, DstFactor DstBodySanad)
        {
            Mablag = 0;
            Count = 0;
            EDarParVam = 0;
            clsUTChekHeader objUTChekHeader = new clsUTChekHeader();



            var d2 = (from VC in DstBodySanad.VamDarParChek.Where(r => r.RowState != DataRowState.Deleted)
                      join C in DstBodySanad.chekheader
                          on new { VC.radif_ch, VC.d_p, VC.doreh } equals new { C.radif_ch, C.d_p, C.doreh }
                      select new { VC, C })
                      .Where(a => ListEnD_P.Contains(objUTChekHeader.GetED_P(a.VC.d_p, true)))
                   .Select(a => new
                   {
                       a.C,
                       a.VC.TypeVam,
                   }).ToList();
            if (d2.Any())
            {
                Mablag = d2.Sum(z => z.C.mablag);
                Count = d2.Count();
                // Only the first joined row's TypeVam is used, in the order the join yields the
                // rows.
                EDarParVam = (EnDarParVam)d2.First().TypeVam;
            }

        }

        /// <summary>
        /// Defaults of zero or empty text act as wildcards, and every nonzero argument must match.
        /// For example, pRadif_ch 3 with the rest left at their defaults returns every non-deleted
        /// row whose radif_ch is 3.
        /// </summary>
        public List<DstFactor.VamDarParChekRow> selectInDT(DstFactor.VamDarParChekDataTable vamDarParChekDataTable,
            int pRadif_ch = 0, string pd_p = "", byte Doreh = 0, byte TypeVam = 0, int IDVam = 0)
        {
            List<DstFactor.VamDarParChekRow> lst = (from p in vamDarParChekDataTable
                                                 where (p.RowState != DataRowState.Deleted)
                                                 && (pRadif_ch == 0 || p.radif_ch == pRadif_ch)
                                                 && (pd_p == string.Empty || p.d_p == pd_p)
                                                 && (Doreh == 0 || p.doreh == Doreh)
                                                 && (IDVam == 0 || p.IDVam == IDVam)
                                                 && (TypeVam == 0 || p.TypeVam == TypeVam)

                                                 select p).ToList();

            return lst;
        }

        /// <summary>
        /// Applies the same wildcard rules as selectInDT and reports whether at least one row
        /// matched.
        /// </summary>
        internal bool ExistsInDT(DstFactor.VamDarParChekDataTable vamDarParChekDataTable,
            int pRadif_ch = 0, string pd_p = "", byte Doreh = 0, byte TypeVam = 0, int IDVam = 0)
        {
            var qry = selectInDT(vamDarParChekDataTable, pRadif_ch, pd_p, Doreh, TypeVam, IDVam);

            return qry.Any();
        }


    }

}
