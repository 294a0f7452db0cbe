/*
 * Keeps rows of the VamDarParDetailRooz table in step across three stores: a LINQ to SQL table
 * whose changes wait for SubmitChanges, a DstFactor typed DataSet held in memory, or the database
 * directly through SQL text run by clsDAL._DoCommand. Insert, UpDate and Delete each choose one
 * store in a fixed order: a non-null tb first, then a non-null DstBodySanad, and SQL is sent at
 * once only when both are null. The LINQ paths search the table first and then the context's
 * pending inserts, so rows added earlier in the same unsubmitted context can still be found. Other
 * methods read the DataSet to count, sum or filter rows, and GetMaxID combines all three stores to
 * give out the next free ID.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{

	 /// <summary>
	 /// Has no fields, so each call depends only on its arguments and the store it is given.
	 /// </summary>
	 public class clsDBVamDarParDetailRooz
    {
         /// <summary>
         /// Adds one row to the first store that is available. Only the LINQ and SQL paths write
         /// BusyUser.
         /// </summary>
         public void Insert(long ID, int IDVam, byte TypeVam, int RadifVam, decimal san_no,
             decimal Radif,
                                 string dateVOsPar
             ,
             DstFactor DstBodySanad = null
             , int BusyUser = 0, bool isOldPayment = false, Table<vamdarpardetailrooz> tb = null
                    )
        {

            // The LINQ path only queues the row, so nothing reaches the database until the caller
            // submits the context that owns tb.
            if (tb != null)
            {

                vamdarpardetailrooz R = new vamdarpardetailrooz();
                R.ID = ID;
                R.IDVam = IDVam;
                R.TypeVam = (byte)TypeVam;
                // The entity holds RadifVam as a byte, so the int argument is narrowed here, while
                // the DataSet path keeps it as an int.
                R.RadifVam = (byte)RadifVam;
                R.dateVOsPar = dateVOsPar;
                R.San_no = san_no;
                R.Radif = Radif;
                R.BusyUser = BusyUser;
                R.isOldPayment = isOldPayment;

                tb.InsertOnSubmit(R);
            }
            else if (DstBodySanad != null)
            {
                // The new row is created by the typed table and added with Rows.Add, so its
                // RowState is Added until the DataSet's changes are accepted.
                DstFactor.VamDarParDetailRoozRow row = DstBodySanad.VamDarParDetailRooz.NewVamDarParDetailRoozRow();
                row.ID = ID;
                row.IDVam = IDVam;
                row.TypeVam = TypeVam;
                row.RadifVam = RadifVam;
                row.dateVOsPar = dateVOsPar;
                row.san_no = san_no;
                row.Radif = Radif;
                row.isOldPayment = isOldPayment;
                DstBodySanad.VamDarParDetailRooz.Rows.Add(row);
            }
            else
            {
                // The statement is built as text. The date is written as an N'' Unicode literal
                // with single quotes doubled, and a null date becomes an empty string.
                string strsql = "INSERT INTO [VamDarParDetailRooz] (" +
                                                 "[ID]" +
                                                ",[IDVam]" +
                                                ",[TypeVam]" +
                                                ",[RadifVam]" +
                                                 ",[dateVOsPar]" +
                                                  ",[san_no]" +
                                                 ",[Radif]" +
                                                                ",[BusyUser]" +
                                                 ",[isOldPayment]" +
                                                ") VALUES (" +
                                                 ID.ToString()
                                                 + "," + IDVam.ToString()
                                                 + "," + TypeVam.ToString()
                                                 + "," + RadifVam.ToString()
                                                 + ",N'" + (dateVOsPar ?? "").Replace("'", "''")
                                                 + "'," + san_no.ToString()
                                                 + "," + Radif.ToString()
                                                  + "," + BusyUser.ToString()
                                                 + "," + clsMath.val_intBool(isOldPayment)
                                                 + ")";
                clsDAL._DoCommand(strsql);
            }
        }
            /// <summary>
            /// Rows are found by the five old key values and given the new values. A null
            /// isOldPayment leaves that column alone. BusyUser is used only on the SQL path, and
            /// only when it is above zero.
            /// </summary>
            public void UpDate(int oldIDVam, byte oldTypeVam, int oldRadifVam,
            decimal oldSan_no,
             decimal oldRadif,

            int IDVam, byte TypeVam, int RadifVam, decimal san_no,
            decimal Radif,
                                string dateVOsPar
                                , DstFactor DstBodySanad = null
                                , int BusyUser = 0
                                , bool? isOldPayment = null
                , Table<vamdarpardetailrooz> tb = null
                        )
        {

            if (tb != null)
            {
                // If the table holds no match, the search moves to rows inserted in this context
                // but not yet submitted, so an update made right after an Insert on the same
                // context still finds its row.
                var rows = SelectInTB(oldIDVam, oldTypeVam, oldRadifVam, clsMath.val_Decimal(oldSan_no), clsMath.val_Decimal(oldRadif), tb, null);
                if (!rows.Any())
                {
                    rows = SelectInTB(oldIDVam, oldTypeVam, oldRadifVam, clsMath.val_Decimal(oldSan_no), clsMath.val_Decimal(oldRadif), null, tb.Context.GetChangeSet().Inserts.OfType<vamdarpardetailrooz>());
                }
                // Each column is assigned only when its value differs, so unchanged fields are not
                // written.
                foreach (vamdarpardetailrooz R in rows)
                {
                    if (R.IDVam != IDVam)
                    {
                        R.IDVam = IDVam;
                    }
                    if (R.TypeVam != TypeVam)
                    {
                        R.TypeVam = TypeVam;
                    }
                    if (R.RadifVam != RadifVam)
                    {
                        R.RadifVam = (Byte)RadifVam;
                    }
                    if (R.dateVOsPar != dateVOsPar)
                    {
                        R.dateVOsPar = dateVOsPar;
                    }
                    if (R.San_no != san_no)
                    {
                        R.San_no = san_no;
                    }
                    if (R.Radif != Radif)
                    {
                        R.Radif = Radif;
                    }
                    // Because isOldPayment is checked for null first, the ?? false below never
                    // takes effect.
                    if (isOldPayment != null && R.isOldPayment != isOldPayment)
                    {
                        R.isOldPayment = isOldPayment ?? false;
                    }


                }
            }
            else if (DstBodySanad != null)
            {
                // This path needs all five old keys to match exactly, and it skips rows marked
                // Deleted because reading their values would throw.
                foreach (DstFactor.VamDarParDetailRoozRow row in DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted &&
                    p.IDVam == oldIDVam &&
                    p.TypeVam == oldTypeVam &&
                    p.RadifVam == oldRadifVam &&
                    p.san_no == oldSan_no &&
                    p.Radif == oldRadif))
                {
                    if (row.IDVam != IDVam)
                    {
                        row.IDVam = IDVam;
                    }
                    if (row.TypeVam != TypeVam)
                    {
                        row.TypeVam = TypeVam;
                    }
                    if (row.RadifVam != RadifVam)
                    {
                        row.RadifVam = RadifVam;
                    }
                    if (row.dateVOsPar != dateVOsPar)
                    {
                        row.dateVOsPar = dateVOsPar;
                    }
                    if (row.san_no != san_no)
                    {
                        row.san_no = san_no;
                    }
                    if (row.Radif != Radif)
                    {
                        row.Radif = Radif;
                    }
                    if (isOldPayment != null && row.isOldPayment != isOldPayment)
                    {
                        row.isOldPayment = isOldPayment ?? false;
                    }

                }
            }
            else
            {
                // On this path the WHERE clause also uses all five old keys as exact matches.
                // BusyUser and isOldPayment are added to SET only when given.
                string strsql = "UPDATE [VamDarParDetailRooz] " +
                                                " SET [IDVam] = " + IDVam
                                                + " ,[TypeVam] = " + TypeVam
                                                + " ,[RadifVam] = " + RadifVam
                                                + " ,[dateVOsPar] = N'" + (dateVOsPar ?? "").Replace("'", "''") + "'"
                                                + " ,[san_no] =  " + san_no
                                                + " ,[Radif] =  " + Radif
                                                + (BusyUser > 0 ? " ,[BusyUser] =  " + BusyUser : "")
                                                + (isOldPayment != null ? " ,[isOldPayment] =  " + clsMath.val_intBool(isOldPayment.Value) : "")
                                                + " WHERE IDVam =  " + oldIDVam
                                                + " And TypeVam =  " + oldTypeVam
                                                + " And RadifVam =  " + oldRadifVam
                                                + " And san_no =  " + oldSan_no
                                                + " And Radif =  " + oldRadif
                    ;
                clsDAL._DoCommand(strsql);
            }
        }

        /// <summary>
        /// Each path treats the optional keys differently. On the LINQ path, a RadifVam or Radif of
        /// zero or less matches anything, and a san_no of 0 matches anything. On the DataSet path,
        /// only a null san_no or Radif matches anything. On the SQL path, a zero or null RadifVam,
        /// san_no or Radif drops that condition.
        /// </summary>
        public void Delete(int IDVam, byte TypeVam, int RadifVam, decimal? san_no, decimal? Radif, DstFactor DstBodySanad = null, Table<vamdarpardetailrooz> tb = null)
        {
            if (tb != null)
            {
                var rows = SelectInTB(IDVam, TypeVam, RadifVam, san_no, Radif, tb, null);

                // Falls back to pending inserts in the same way UpDate does.
                if (!rows.Any())
                    rows = SelectInTB(IDVam, TypeVam, RadifVam, san_no, Radif, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarpardetailrooz>());
                foreach (vamdarpardetailrooz R in rows)
                {
                    tb.DeleteOnSubmit(R);
                }
            }
            else if (DstBodySanad != null)
            {
                foreach (DstFactor.VamDarParDetailRoozRow row in DstBodySanad.VamDarParDetailRooz.Where(p =>
                                                           p.RowState != DataRowState.Deleted &&
                                                           p.IDVam == IDVam &&
                                                           p.TypeVam == TypeVam &&
                                                           p.RadifVam == RadifVam &&
                                                           (san_no == null || p.san_no == san_no) &&
                                                           (Radif == null || p.Radif == Radif)
                                                       ))
                {
                    // DataRow.Delete marks an existing row as Deleted until changes are accepted,
                    // but it removes a row whose state is Added at once.
                    row.Delete();
                }
            }
            else
            {
                // With RadifVam 0 and a null san_no and Radif, the statement keeps only the IDVam
                // and TypeVam conditions, so every row of that loan and type is targeted.
                string strsql = "DELETE FROM [VamDarParDetailRooz]" +
                    "WHERE IDVam =" + IDVam +
                    " And TypeVam=" + TypeVam +
                    (RadifVam != 0 ? " And RadifVam=" + RadifVam : "") +
                    ((san_no ?? 0) != 0 ? " And san_no=" + san_no : "") +
                    ((Radif ?? 0) != 0 ? " And Radif=" + Radif : "")
                                    ;
                clsDAL._DoCommand(strsql);
            }
        }





        /// <summary>
        /// Returns the matching rows of tb, or the matches in itbl when tb is null or gives no
        /// match, or null when there is nowhere to look.
        /// </summary>
        private IEnumerable<vamdarpardetailrooz> SelectInTB(int IDVam, byte TypeVam, int RadifVam,
            decimal? San_no,
                                        decimal? Radif,
            Table<vamdarpardetailrooz> tb, IEnumerable<vamdarpardetailrooz> itbl)
        {
            // The filter is a compiled delegate, not an expression, so tb.Where below enumerates
            // the table rows and tests them in memory. A null Radif fails Radif > 0 and so matches
            // any row, but a null San_no is not equal to 0 and matches only rows whose San_no is
            // also null.
            Func<vamdarpardetailrooz, bool> func = f =>
              f.IDVam == IDVam && f.TypeVam == TypeVam &&
              (RadifVam > 0 ? f.RadifVam == RadifVam : true) &&
              (San_no == 0 || f.San_no == San_no) &&
              (Radif > 0 ? f.Radif == Radif : true);
            IEnumerable<vamdarpardetailrooz> rows = null;
            if (tb != null)
            {
                rows = tb.Where(func);
            }
            if (rows == null || !rows.Any())
            {
                if (itbl != null)
                    rows = itbl.Where(func);
            }
            return rows;
        }

        /// <summary>
        /// Needs a non-null DstBodySanad. IDVam, TypeVam and RadifVam must match exactly, while a
        /// null san_no or Radif matches any value.
        /// </summary>
        public bool Exist(int IDVam, byte TypeVam, int RadifVam,
                                                                      decimal? san_no,
                                                                      decimal? Radif, DstFactor DstBodySanad)
        {
            var rows = DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted &&
                                                          p.IDVam == IDVam &&
                                                          p.TypeVam == TypeVam &&
                                                          p.RadifVam == RadifVam &&
                                                          ((Radif) == null || p.Radif == Radif) &&
                                                         ((san_no) == null || p.san_no == san_no)
            );
            return rows.Any();
        }
        /// <summary>
        /// Uses the same filter as Exist, but returns the matching rows as a list.
        /// </summary>
        public List<DstFactor.VamDarParDetailRoozRow> select(int IDVam, byte TypeVam, int RadifVam,
            decimal? san_no,
            decimal? Radif,
            DstFactor DstBodySanad)
        {
            var rows = DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted &&
                                                          p.IDVam == IDVam &&
                                                          p.TypeVam == TypeVam &&
                                                          p.RadifVam == RadifVam &&
                                                          ((Radif) == null || p.Radif == Radif) &&
                                                         ((san_no) == null || p.san_no == san_no)
            );
            return rows.ToList();
        }




        /// <summary>
        /// Reads straight from the database through a context from clsDAL.SetLinqTransaction. The
        /// lambda is translated to SQL, so ListSan_no.Contains becomes an IN test.
        /// </summary>
        public List<vamdarpardetailrooz> select(
            int? san_no = null,
            int? IDVam = null,
            byte? TypeVam = null,
            int? RadifVam = null,
            List<decimal> ListSan_no = null
            )
        {
            List<vamdarpardetailrooz> row = new List<vamdarpardetailrooz>();
            // Only positive numbers are kept. For example, {0, 5, -2} becomes {5}, and {0, -1}
            // becomes empty, which turns off the list filter entirely instead of matching nothing.
            if (ListSan_no == null) ListSan_no = new List<decimal> { };
            else if (ListSan_no.Count > 0) ListSan_no = ListSan_no.Where(p => p > 0).ToList();

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            Table<vamdarpardetailrooz> vamdarpardetailroozs = DB.vamdarpardetailroozs;
            row = vamdarpardetailroozs.Where(p =>
    (san_no == null || (san_no != null && p.San_no == san_no)) &&
    (IDVam == null || IDVam == 0 || p.IDVam == IDVam) &&
    (TypeVam == null || TypeVam == 0 || p.TypeVam == TypeVam) &&
    (RadifVam == null || RadifVam == 0 || p.RadifVam == RadifVam) &&
    (ListSan_no.Count == 0 || ListSan_no.Contains(p.San_no ?? 0))
    ).ToList();
            return row;
        }
        /// <summary>
        /// Joins each live rooz row to the live VamDarParDetail rows with the same TypeVam, IDVam
        /// and RadifVam, and sums the amount once per joined pair. For example, two rooz rows that
        /// both point at a detail row of 500 add 1000.
        /// </summary>
        public decimal SumMablagInDS(DstFactor DstBodySanad)
        {
            var rows = (from DR in DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted)
                        join R in DstBodySanad.VamDarParDetail.Where(p => p.RowState != DataRowState.Deleted) on
                            new { TypeVam = DR.TypeVam, IDVam = DR.IDVam, RadifVam = DR.RadifVam }
                            equals
                            new { TypeVam = R.TypeVam, IDVam = R.IDVam, RadifVam = R.RadifVam }
                        select new
                        {
                            MablagDarPar = R.MablagDarPar,
                        }

).ToList();
            if (rows.Any())
            {
                return rows.Sum(z => z.MablagDarPar);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Counts joined pairs rather than distinct rooz rows, so a rooz row with no matching
        /// detail row is not counted, and one that matches two detail rows is counted twice.
        /// </summary>
        public int GetCountInDS(DstFactor DstBodySanad)
        {
            var rows = (from DR in DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted)
                        join R in DstBodySanad.VamDarParDetail.Where(p => p.RowState != DataRowState.Deleted) on
                            new { TypeVam = DR.TypeVam, IDVam = DR.IDVam, RadifVam = DR.RadifVam }
                            equals
                            new { TypeVam = R.TypeVam, IDVam = R.IDVam, RadifVam = R.RadifVam }
                        select new
                        {
                            DR.ID,
                        }

).ToList();
            if (rows.Any())
            {
                return rows.Count;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// All three out values are set to their defaults first, so callers get 0, 0 and هیچکدام
        /// when nothing matches. ListEDarParVam filters on the detail row's TypeVam.
        /// </summary>
        public void GetCountMablagInDS(out decimal Mablag, out int Count, out EnDarParVam EDarParVam, List<EnDarParVam> ListEDarParVam
            , DstFactor DstBodySanad)
        {
            Mablag = 0;
            Count = 0;
            EDarParVam = EnDarParVam.هیچکدام;

            var rows = (from DR in DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted)
                        join R in DstBodySanad.VamDarParDetail.Where(p => p.RowState != DataRowState.Deleted) on
                            new { TypeVam = DR.TypeVam, IDVam = DR.IDVam, RadifVam = DR.RadifVam }
                            equals
                            new { TypeVam = R.TypeVam, IDVam = R.IDVam, RadifVam = R.RadifVam }
                        where ListEDarParVam.Contains((EnDarParVam)R.TypeVam)
                        group new { DR, R } by
                        new
                        {
                            DR.IDVam,
                            R.TypeVam,
                            R.RadifVam,
                            R.MablagDarPar
                        }
                            into grp
                        select new
                        {
                            TypeVam = grp.Key.TypeVam,
                            IDVam = grp.Key.IDVam,
                            RadifVam = grp.Key.RadifVam,
                            MablagDarPar = grp.Key.MablagDarPar,
                        }

).ToList();

            if (rows.Any())
            {
                Mablag = rows.Sum(z => z.MablagDarPar);
                Count = rows.Count;
                // GroupBy keeps the order in which groups first appear, so the type reported is
                // that of the first matching joined row.
                EDarParVam = (EnDarParVam)rows.First().TypeVam;
            }


        }
        /// <summary>
        /// EnDarParVam.هیچکدام, an IDVam of 0 and a RadifVam of 0 each turn off their own filter.
        /// Deleted rows are left out, because their values cannot be read.
        /// </summary>
        public List<DstFactor.VamDarParDetailRoozRow> selectDT(DstFactor.VamDarParDetailRoozDataTable vamDarParDetailRoozDataTable
            , EnDarParVam EDarParVam, int IDVam, int RadifVam)
        {
            var rows = vamDarParDetailRoozDataTable.Where(p => p.RowState != DataRowState.Deleted &&
                 (EDarParVam == EnDarParVam.هیچکدام || p.TypeVam == clsMath.val_intEnum(EDarParVam)) &&
                 (IDVam == 0 || p.IDVam == IDVam) &&
                        (RadifVam == 0 || p.RadifVam == RadifVam)
                 ).ToList();
            return rows;
        }

        /// <summary>
        /// Adds the two characters '13' in front of every dateVOsPar that is exactly eight
        /// characters long. The result is ten characters long, so running the method again leaves
        /// those values unchanged.
        /// </summary>
        public void Correct1300DateVOsPar()
        {
            clsDAL._DoCommand(@" update VamDarParDetailRooz set dateVOsPar='13'+dateVOsPar where len(dateVOsPar)=8 ");
        }
        /// <summary>
        /// Returns one more than the largest ID among the database table, the context's pending
        /// inserts and the live DataSet rows. For example, maxima of 40, 42 and 41 give 43, and
        /// with all three empty it gives 1. When no context is passed, a new one is taken from
        /// clsDAL.
        /// </summary>
        public long GetMaxID(LinqDataBaseDataContext DB = null, DstFactor DstBodySanad = null)
        {
            long maxID = 0;
            if (DB == null) DB = clsDAL.SetLinqTransaction();

            // Any is checked first because Max over an empty table cannot return a non-nullable
            // long.
            maxID = DB.vamdarpardetailroozs.Any() ? DB.vamdarpardetailroozs.Max(p => p.ID) : 0;

            // With tb null, the static overload simply returns the pending inserts, which may be
            // an empty sequence.
            IEnumerable<vamdarpardetailrooz> rows = SelectInTB(null, DB.GetChangeSet().Inserts.OfType<vamdarpardetailrooz>());
            if (rows.Any())
                maxID = rows.Max(z => z.ID) > maxID ? rows.Max(p => p.ID) : maxID;

            List<DstFactor.VamDarParDetailRoozRow> rows2 = SelectInTB(DstBodySanad);
            if (rows2.Any())
                maxID = rows2.Max(z => z.ID) > maxID ? rows2.Max(p => p.ID) : maxID;

            return maxID + 1;
        }

        /// <summary>
        /// Returns all rows of tb. If tb is null or empty, it returns all rows of itbl instead, and
        /// it returns null when tb is null or empty and itbl is null.
        /// </summary>
        private static IEnumerable<vamdarpardetailrooz> SelectInTB(Table<vamdarpardetailrooz> tb, IEnumerable<vamdarpardetailrooz> itbl)
        {
            IEnumerable<vamdarpardetailrooz> rows = null;
            if (tb != null)
            {
                rows = tb.Select(p => p);
            }
            if (rows == null || !rows.Any())
            {
                if (itbl != null)
                    rows = itbl.Select(p => p);
            }
            return rows;
        }

        /// <summary>
        /// Returns an empty list rather than null when no DataSet is given, so callers can call Any
        /// on the result without checking for null.
        /// </summary>
        public List<DstFactor.VamDarParDetailRoozRow> SelectInTB(DstFactor DstBodySanad)
        {
            List<DstFactor.VamDarParDetailRoozRow> rows = new List<DstFactor.VamDarParDetailRoozRow>();
            if (DstBodySanad != null)
            {
                rows = DstBodySanad.VamDarParDetailRooz.Where(p => p.RowState != DataRowState.Deleted).ToList();
            }
            return rows;
        }


    }

}
