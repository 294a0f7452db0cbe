/*
 * Stores links between a loan (IDVam, TypeVam) and a cheque identified by radif_ch, d_p and doreh.
 * The links can live in a LINQ to SQL table, in the typed DataSet DstFactor, or in the database,
 * reached with SQL text passed to clsDAL._DoCommand. Insert, UpDate and Delete each check tb
 * first, then DstBodySanad, and build SQL only when both are null. SelectInTB serves the LINQ
 * paths and can fall back to the context's pending inserts. The report and selectInDT methods read
 * only the DataSet and skip rows marked Deleted.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;


namespace DataBaseControlers
{
    public class clsDBVamDarParChek
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal; a null stays
        /// null, which then concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Only one store is written per call. In the LINQ path the row is merely queued by
        /// InsertOnSubmit, so nothing reaches the database until the caller submits the context.
        /// </summary>
        public void Insert(int IDVam, byte TypeVam, int radif_ch, string d_p, byte doreh, DstFactor DstBodySanad = null, System.Data.Linq.Table<vamdarparchek> tb = null)
        {

            if (tb != null)
            {
                vamdarparchek VamDarParCh = new vamdarparchek();
                VamDarParCh.IDVam = IDVam;
                VamDarParCh.TypeVam = TypeVam;
                VamDarParCh.radif_ch = radif_ch;
                VamDarParCh.d_p = d_p;
                VamDarParCh.doreh = doreh;
                tb.InsertOnSubmit(VamDarParCh);
            }
            else if (DstBodySanad != null)
            {
                var row = DstBodySanad.VamDarParChek.NewVamDarParChekRow();
                row.IDVam = IDVam;
                row.TypeVam = TypeVam;
                row.radif_ch = radif_ch;
                row.d_p = d_p;
                row.doreh = doreh;
                DstBodySanad.VamDarParChek.Rows.Add(row);
            }
            else
            {
                // Numeric arguments are concatenated as they are; only d_p goes through SqlText. A
                // null d_p is written as N''.
                string strcommand = "INSERT INTO [VamDarParChek] ([IDVam],[TypeVam],[radif_ch],[d_p],[doreh]) VALUES (" + IDVam + "," + TypeVam + "," + radif_ch + ",N'" + SqlText(d_p) + "'," + doreh + ")";

                clsDAL._DoCommand(strcommand , false);
            }
        }
        /// <summary>
        /// The old values locate the rows and the new values overwrite them. Each field is compared
        /// as text first, so columns that already hold the new value are not assigned. In the LINQ
        /// and DataSet paths a null d_p leaves d_p unchanged.
        /// </summary>
        public void UpDate(int oldIDVam, byte oldTypeVam, int oldRadif_ch, string oldD_p, decimal oldDoreh, int IDVam, byte TypeVam, int radif_ch, string d_p, byte doreh, DstFactor DstBodySanad = null, System.Data.Linq.Table<vamdarparchek> tb = null)
        {

            #region Linq table

            if (tb != null)
            {
                IEnumerable<vamdarparchek> queryresult;
                queryresult = SelectInTB(oldIDVam, oldTypeVam, oldRadif_ch, oldD_p, oldDoreh, tb, null);
                // A row added with InsertOnSubmit but not yet submitted is not found by querying
                // the table, so the change set's pending inserts are searched instead. This lets a
                // row be edited in the same unit of work that created it.
                if (!queryresult.Any())
                    queryresult = SelectInTB(oldIDVam, oldTypeVam, oldRadif_ch, oldD_p, oldDoreh, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarparchek>());

                foreach (vamdarparchek itbl in queryresult)
                {

                    if (itbl.IDVam.ToString() != IDVam.ToString()) itbl.IDVam = IDVam;
                    if (itbl.TypeVam.ToString() != TypeVam.ToString()) itbl.TypeVam = TypeVam;
                    if (itbl.radif_ch.ToString() != radif_ch.ToString()) itbl.radif_ch = radif_ch;
                    if (d_p != null && itbl.d_p != d_p) itbl.d_p = d_p;
                    if (itbl.doreh.ToString() != doreh.ToString()) itbl.doreh = doreh;
                }
            }
            #endregion
            else if (DstBodySanad != null)
            {
                // Only a null oldD_p acts as a wildcard here; the other old values must match
                // exactly. In the LINQ path, by contrast, a zero oldRadif_ch or oldDoreh matches
                // any value.
                var results = DstBodySanad.VamDarParChek.Where(p =>
                       p.RowState != DataRowState.Deleted
                       && p.IDVam == oldIDVam
                       && p.TypeVam == oldTypeVam
                       && p.radif_ch == oldRadif_ch
                       && (oldD_p == null || p.d_p == oldD_p)
                       && p.doreh == oldDoreh
                       );

                foreach (var row in results)
                {
                    if (row.IDVam.ToString() != IDVam.ToString()) row.IDVam =IDVam;
                    if (row.TypeVam.ToString() != TypeVam.ToString()) row.TypeVam = TypeVam;
                    if (row.radif_ch.ToString() != radif_ch.ToString()) row.radif_ch = radif_ch;
                    if (d_p != null && row.d_p != d_p) row.d_p = d_p;
                    if (row.doreh.ToString() != doreh.ToString()) row.doreh = doreh;
                }
            }
            else
            {
                string strcommand;

                // Unlike the other paths, d_p is always overwritten here. A null d_p becomes N'',
                // and a null oldD_p matches only rows whose d_p is empty.
                strcommand = "UPDATE [VamDarParChek]  SET IDVam =" + IDVam +
                            " ,TypeVam=" + TypeVam +
                           " ,radif_ch =" + radif_ch +
                          " ,d_p = N'" + SqlText(d_p) + "'" +
                          " ,doreh =" + doreh +

                          " WHERE IDVam =" + oldIDVam +
                          " And TypeVam=" + oldTypeVam +
                          " And radif_ch =" + oldRadif_ch +
                          " And d_p = N'" + SqlText(oldD_p) + "'" +
                          " And doreh =" + oldDoreh;

                clsDAL._DoCommand(strcommand , false);

            }


        }

        /// <summary>
        /// A zero radif_ch or doreh and an empty d_p widen the match, so a single call can remove
        /// every link of one loan.
        /// </summary>
        public void Delete(int IDVam, byte TypeVam, int radif_ch, string d_p, decimal doreh, DstFactor DstBodySanad = null, System.Data.Linq.Table<vamdarparchek> tb = null)
        {
            #region Linq table

            if (tb != null)
            {
                IEnumerable<vamdarparchek> queryresult;
                queryresult = SelectInTB(IDVam, TypeVam, radif_ch, d_p, doreh, tb, null);
                if (!queryresult.Any())
                    queryresult = SelectInTB(IDVam, TypeVam, radif_ch, d_p, doreh, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarparchek>());

                foreach (vamdarparchek itbl in queryresult)
                    tb.DeleteOnSubmit(itbl);
            }
            #endregion
            else if (DstBodySanad != null)
            {
                // A null d_p is not equal to string.Empty, so it is compared against p.d_p rather
                // than treated as a wildcard.
                var results = DstBodySanad.VamDarParChek.Where(p =>
                       p.RowState != DataRowState.Deleted
                        && p.IDVam == IDVam
                        && p.TypeVam == TypeVam
                        && (radif_ch != 0 ? p.radif_ch == radif_ch:true)
                        && (d_p != string.Empty ? p.d_p == d_p : true)
                        && (doreh != 0 ? p.doreh == doreh :true)
                       );

                foreach (var row in results)
                {
                    // Marks each matching row for deletion; the RowState filter above keeps rows
                    // already marked Deleted out of the match.
                    row.Delete();
                }
            }
            else
            {
                string strcommand;
            

                strcommand=GetStrCommandDelete(IDVam, TypeVam, radif_ch, d_p, doreh);

                clsDAL._DoCommand(strcommand , false);

            }
        }
        /// <summary>
        /// Each non-zero or non-empty argument adds one condition joined with And. For example,
        /// IDVam 5 with all other arguments zero or empty gives "IDVam =5". When IDVam and TypeVam
        /// are both 0, " 1=1 " is added, so the WHERE clause is never empty; with nothing else set,
        /// every row is deleted.
        /// </summary>
        internal string GetStrCommandDelete(int IDVam, byte TypeVam, int radif_ch, string d_p, decimal doreh)
        {
            string Where = "";
            Where += IDVam > 0 ? (Where != "" ? " And " : "") + "IDVam =" + IDVam + "" : "";
            Where += TypeVam > 0 ? (Where != "" ? " And " : "") + " TypeVam=" + TypeVam + "" : (Where != "" ? "" : " 1=1 ");

            Where += radif_ch != 0 ? (Where != "" ? " And " : "") + " radif_ch =" + radif_ch + "" : "";
            Where += d_p != string.Empty ? (Where != "" ? " And " : "") + " d_p = N'" + SqlText(d_p) + "'" : "";
            Where += doreh > 0 ? (Where != "" ? " And " : "") + " doreh =" + doreh + "" : "";


            string strcommand = "DELETE FROM [VamDarParChek]" + " WHERE " + Where;
            return strcommand;
        }

        /// <summary>
        /// IDVam and TypeVam must always match. radif_ch and doreh are checked only when positive,
        /// and d_p only when non-empty. The filter is a Func rather than an expression, so Where
        /// filters the table's rows in memory.
        /// </summary>
        IEnumerable<vamdarparchek> SelectInTB(int IDVam, byte TypeVam, int radif_ch, string d_p, decimal doreh, System.Data.Linq.Table<vamdarparchek> tb, System.Collections.Generic.IEnumerable<vamdarparchek> itbl)
        {
            Func<vamdarparchek, bool> OfType = f =>

                    f.IDVam == IDVam
                && f.TypeVam == TypeVam
                && (radif_ch > 0 ? f.radif_ch == radif_ch : true)
                && (!String.IsNullOrEmpty(d_p) ? f.d_p == d_p : true)
                && (doreh > 0 ? f.doreh == doreh : true);

            IEnumerable<vamdarparchek> queryresult = null;
            if (tb != null)
            {
                queryresult = tb.Where(OfType);
            }

            // The second source is used only when the table was not given or yielded nothing. The
            // result is null when both sources are null.
            if (itbl != null)
                if (queryresult == null || !queryresult.Any())
                    queryresult = itbl.Where(OfType);

            return queryresult;
        }
        #region Report

        /// <summary>
        /// Joins each link to the cheque headers sharing its radif_ch, d_p and doreh, then keeps
        /// the pairs whose d_p maps through GetED_P into ListEnD_P. Mablag sums the headers' mablag
        /// and Count counts the pairs, so a header joined to two links is counted twice. EDarParVam
        /// comes from the first pair's TypeVam. With no match, all three outputs stay 0.
        /// </summary>
        public void GetMablagCountInDS(out decimal Mablag, out decimal Count, out Utilities.EnDarParVam EDarParVam, List<Utilities.EnD_P> ListEnD_P, DstFactor DstBodySanad)
        {
            Mablag = 0; Count = 0; EDarParVam = 0;
            Utilities.clsUTChekHeader objUTChekHeader = new Utilities.clsUTChekHeader();

            var queryresult = DstBodySanad.VamDarParChek.Where(VC => VC.RowState != DataRowState.Deleted).Join(
                DstBodySanad.chekheader.Where(C => C.RowState != DataRowState.Deleted),
                VC => new { VC.radif_ch, VC.d_p, VC.doreh }, C => new { C.radif_ch, C.d_p, C.doreh }, (VC, C) => new { VC, C }
                ).Where(a => ListEnD_P.Contains(objUTChekHeader.GetED_P(a.VC.d_p))).Select(a => new { C = a.C, TypeVam = a.VC.TypeVam }).ToList();

            if (queryresult.Any())
            {
                Mablag = queryresult.Sum(z => z.C.mablag);
                Count = queryresult.Count();
                EDarParVam = (Utilities.EnDarParVam)queryresult.First().TypeVam;
            }

        }

        #endregion Report
        #region SelectInDT
        /// <summary>
        /// A zero number or an empty pd_p matches any value. For example, only pRadif_ch 7 returns
        /// every non-deleted row with radif_ch 7.
        /// </summary>
        public List<DstFactor.VamDarParChekRow> selectInDT(DstFactor.VamDarParChekDataTable vamDarParChekDataTable, int pRadif_ch = 0, string pd_p = "", byte Doreh = 0, byte TypeVam = 0, int IDVam = 0)
        {

            var qResult = vamDarParChekDataTable.Where(p =>
             p.RowState != DataRowState.Deleted
             && (pRadif_ch == 0 ? true : p.radif_ch == pRadif_ch)
             && (pd_p == string.Empty ? true : p.d_p == pd_p)
             && (Doreh == 0 ? true : p.doreh == Doreh)
             && (IDVam == 0 ? true : p.IDVam == IDVam)
             && (TypeVam == 0 || p.TypeVam == TypeVam)
             ).ToList();

            return qResult;
        }

        /// <summary>
        /// Returns true when at least one non-deleted row passes the same filters as selectInDT.
        /// </summary>
        internal bool ExistsInDT(DstFactor.VamDarParChekDataTable vamDarParChekDataTable, int pRadif_ch = 0, string pd_p = "", byte Doreh = 0, byte TypeVam = 0, int IDVam = 0)
        {

            return selectInDT(vamDarParChekDataTable, pRadif_ch, pd_p, Doreh, TypeVam, IDVam).Any();

        }

        #endregion SelectInDT
    }
}
