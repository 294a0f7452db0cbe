/*
 * Adds, changes and removes VamDarParDetail rows keyed by IDVam, TypeVam and RadifVam, and totals
 * their amounts. Each write method picks one target by precedence. A LINQ to SQL table comes
 * first, and there changes are only queued until the caller submits. Otherwise a DstFactor data
 * set is edited in memory, where deleted rows stay marked Deleted. Otherwise a SQL statement runs
 * at once through clsDAL._DoCommand. The query helpers read only the data set and skip deleted
 * rows, and two maintenance methods rewrite stored columns in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Data.Linq;
using System.Collections;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBVamDarParDetail
    {
        /// <summary>
        /// BusyUser is written only by the SQL path. With AcceptChanges, the new data set row ends
        /// with RowState Unchanged rather than Added.
        /// </summary>
        public void Insert(int IDVam, byte TypeVam, int RadifVam, decimal MablagGest, string dateGhest, DstFactor DstBodySanad = null, int BusyUser = 0, bool AcceptChanges = false, decimal MablagDarPar = 0, Table<vamdarpardetail> tb = null)
        {

            if (tb != null)
            {
                vamdarpardetail b = new vamdarpardetail();
                b.IDVam = IDVam;
                b.TypeVam = TypeVam;
                // In the default unchecked context, the byte cast keeps only the low 8 bits, so a
                // RadifVam of 300 is stored as 44.
                b.RadifVam = (byte)RadifVam;
                b.dateGhest = dateGhest;
                b.MablagGest = MablagGest;
                b.MablagDarPar = MablagDarPar;
                tb.InsertOnSubmit(b);
            }
            else if (DstBodySanad != null)
            {
                DstFactor.VamDarParDetailRow r = DstBodySanad.VamDarParDetail.NewVamDarParDetailRow();
                r.IDVam = IDVam;
                r.TypeVam = TypeVam;
                r.RadifVam = RadifVam;
                r.dateGhest = dateGhest;
                r.MablagGest = MablagGest;
                r.MablagDarPar = MablagDarPar;
                DstBodySanad.VamDarParDetail.Rows.Add(r);
                if (AcceptChanges)
                    r.AcceptChanges();
            }
            else
            {
                // A null date is written as an empty string. Quotes are doubled so the text stays
                // inside the N'' literal. The decimals are joined using the invariant culture's
                // format.
                string sql = "INSERT INTO [VamDarParDetail] ([MablagGest],[dateGhest],[IDVam],[TypeVam],[RadifVam],[BusyUser],[MablagDarPar]) VALUES(" + MablagGest.ToString(CultureInfo.InvariantCulture) + ",N'" + (dateGhest ?? "").Replace("'", "''") + "'," + IDVam + "," + TypeVam + "," + RadifVam + "," + BusyUser + "," + MablagDarPar.ToString(CultureInfo.InvariantCulture) + ")";
                clsDAL._DoCommand(sql);
            }
        }
        /// <summary>
        /// Finds rows by the old key and moves them to the new key. A null dateGhest, MablagGest or
        /// MablagDarPar leaves that column as it is, while the key columns are always written.
        /// </summary>
        public void UpDate(int oldIDVam, byte oldTypeVam, int oldRadifVam, int IDVam, byte TypeVam, int RadifVam, decimal? MablagGest, string dateGhest, decimal? MablagDarPar, DstFactor DstBodySanad = null, int BusyUser = 0, Table<vamdarpardetail> tb = null)
        {
            if (tb != null)
            {
                IEnumerable<vamdarpardetail> q = SelectInTB(oldIDVam, oldTypeVam, oldRadifVam, tb, null);
                // Rows queued by InsertOnSubmit are not yet in the table. When the table has no
                // match, the context's pending inserts are searched instead, so a row can be
                // edited before it is submitted.
                if (!q.Any())
                {
                    q = SelectInTB(oldIDVam, oldTypeVam, oldRadifVam, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarpardetail>());
                }
                foreach (vamdarpardetail item in q)
                {
                    // Each property is assigned only when it differs, so unchanged properties are
                    // not recorded as modified.
                    if (item.IDVam != IDVam)
                        item.IDVam = IDVam;


                    if (item.TypeVam != TypeVam)
                        item.TypeVam = TypeVam;

                    if (item.RadifVam != RadifVam)
                        item.RadifVam = (byte)RadifVam;

                    if (dateGhest != null && item.dateGhest != clsStaticFunction.ToStringNull(dateGhest))
                        item.dateGhest = clsStaticFunction.ToStringNull(dateGhest);

                    if (MablagGest != null && item.MablagGest != clsMath.val_Decimal(MablagGest))
                        item.MablagGest = clsMath.val_Decimal(MablagGest);

                    if (MablagDarPar != null && item.MablagDarPar != clsMath.val_Decimal(MablagDarPar))
                        item.MablagDarPar = clsMath.val_Decimal(MablagDarPar);
                }
            }
            else if (DstBodySanad != null)
            {
                IEnumerable<DstFactor.VamDarParDetailRow> q = from p1 in DstBodySanad.VamDarParDetail where p1.RowState != DataRowState.Deleted && p1.IDVam == oldIDVam && p1.TypeVam == oldTypeVam && p1.RadifVam == oldRadifVam select p1;
                foreach (DstFactor.VamDarParDetailRow item in q)
                {
                    if (item.IDVam != IDVam)
                        item.IDVam = IDVam;


                    if (item.TypeVam != TypeVam)
                        item.TypeVam = TypeVam;

                    if (item.RadifVam != RadifVam)
                        item.RadifVam = RadifVam;

                    if (dateGhest != null && item.dateGhest != clsStaticFunction.ToStringNull(dateGhest))
                        item.dateGhest = clsStaticFunction.ToStringNull(dateGhest);

                    if (MablagGest != null && item.MablagGest != clsMath.val_Decimal(MablagGest))
                        item.MablagGest = clsMath.val_Decimal(MablagGest);

                    if (MablagDarPar != null && item.MablagDarPar != clsMath.val_Decimal(MablagDarPar))
                        item.MablagDarPar = clsMath.val_Decimal(MablagDarPar);

                }
            }
            else
            {
                // Columns whose argument is null are left out of SET, and BusyUser is set only
                // when it is positive. The WHERE clause always matches all three old key values.
                string sql = "UPDATE [VamDarParDetail] SET [IDVam] =" + IDVam +
                                (MablagGest != null ? ",[MablagGest] =" + MablagGest.Value.ToString(CultureInfo.InvariantCulture) : "") +
                                (dateGhest != null ? ",[dateGhest] = N'" + dateGhest.Replace("'", "''") + "'" : "") +
                                ",[TypeVam] =" + TypeVam +
                                ",[RadifVam] =" + RadifVam +
                                (BusyUser > 0 ? ",[BusyUser] =" + BusyUser : "") +
                                (MablagDarPar != null ? ",[MablagDarPar] =N'" + MablagDarPar.Value.ToString(CultureInfo.InvariantCulture) + "'" : "") +
                         " WHERE IDVam =" + oldIDVam + " And TypeVam=" + oldTypeVam + " And RadifVam =" + oldRadifVam;


                clsDAL._DoCommand(sql);
            }

        }
        /// <summary>
        /// The table path treats a RadifVam of 0 or less as matching any radif, whereas the data
        /// set path needs an exact match.
        /// </summary>
        public void Delete(int IDVam, byte TypeVam, int RadifVam, DstFactor DstBodySanad = null, Table<vamdarpardetail> tb = null)
        {
            if (tb != null)
            {
                IEnumerable<vamdarpardetail> q = SelectInTB(IDVam, TypeVam, RadifVam, tb, null);
                if (!q.Any())
                    q = SelectInTB(IDVam, TypeVam, RadifVam, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarpardetail>());
                foreach (vamdarpardetail item in q)
                    tb.DeleteOnSubmit(item);
            }
            else if (DstBodySanad != null)
            {
                // The matches are copied to a list before deleting, so the loop does not enumerate
                // a query whose rows change state during the loop.
                List<DstFactor.VamDarParDetailRow> l = (from p1 in DstBodySanad.VamDarParDetail where p1.RowState != DataRowState.Deleted && p1.IDVam == IDVam && p1.TypeVam == TypeVam && p1.RadifVam == RadifVam select p1).ToList();
                foreach (DstFactor.VamDarParDetailRow item in l)
                {
                    item.Delete();
                }
            }
            else
            {
                // A RadifVam of 0 drops the radif condition, so every row with the given IDVam and
                // TypeVam is deleted.
                string sql = "DELETE FROM [VamDarParDetail]" +
                  "WHERE IDVam =" + IDVam + " And TypeVam=" + TypeVam + (RadifVam != 0 ? " And RadifVam=" + RadifVam : "");

                clsDAL._DoCommand(sql);
            }
        }
        /// <summary>
        /// Builds one filter and applies it to the table and, when the table yields nothing, to
        /// itbl; a RadifVam of 0 or less matches every radif. Because ff is a Func rather than an
        /// expression, Where binds to Enumerable.Where, so the table's rows are fetched and
        /// filtered in memory.
        /// </summary>
        private IEnumerable<vamdarpardetail> SelectInTB(int IDVam, byte TypeVam, int RadifVam, Table<vamdarpardetail> tb, IEnumerable<vamdarpardetail> itbl)
        {
            Func<vamdarpardetail, bool> ff = delegate(vamdarpardetail f)
            {
                return f.IDVam == IDVam && f.TypeVam == TypeVam && (RadifVam > 0 ? f.RadifVam == RadifVam : true);
            };

            IEnumerable<vamdarpardetail> q = null;
            if (tb != null)
            {
                q = tb.Where(ff);
            }
            if (((q == null || !q.Any()) && itbl != null))
            {
                q = itbl.Where(ff);
            }
            return q;
        }
        /// <summary>
        /// A null IDVam matches rows with any IDVam, while TypeVam and RadifVam must match exactly.
        /// </summary>
        public bool Exist(int? IDVam, byte TypeVam, int RadifVam, DstFactor DstBodySanad)
        {

            IEnumerable<DstFactor.VamDarParDetailRow> q = from p1 in DstBodySanad.VamDarParDetail where p1.RowState != DataRowState.Deleted && (IDVam != null ? p1.IDVam == IDVam : true) && p1.TypeVam == TypeVam && p1.RadifVam == RadifVam select p1;

            return q.Any();
        }
        /// <summary>
        /// EDarParVam narrows the result to one type unless it is هیچکدام. A non-empty
        /// ListEDarParVam narrows it to the listed types, and when both are given a row must pass
        /// both filters.
        /// </summary>
        public List<DstFactor.VamDarParDetailRow> selectInDS(DstFactor DstBodySanad ,EnDarParVam EDarParVam = EnDarParVam.هیچکدام, List < EnDarParVam >ListEDarParVam=null)
        {
            List<DstFactor.VamDarParDetailRow> l = (from p1 in DstBodySanad.VamDarParDetail where p1.RowState != DataRowState.Deleted && (EDarParVam == EnDarParVam.هیچکدام ? true : p1.TypeVam == EDarParVam.val_byteEnum()) && (ListEDarParVam != null && ListEDarParVam.Count>0? ListEDarParVam.Contains((EnDarParVam)p1.TypeVam): true) select p1).ToList();
            return l;
            
        }
        /// <summary>
        /// Returns the sum of MablagGest over the non-deleted rows of the given type, or 0 when
        /// there are none.
        /// </summary>
        public decimal SumMablagInDS(EnDarParVam EDarParVam, DstFactor DstBodySanad)
        {
            var l = selectInDS(DstBodySanad, EDarParVam);
            if (l.Any())
            {
                return l.Sum(z => z.MablagGest);
            }
            return 0;
        }
        /// <summary>
        /// Count is the number of matching rows, and EDarParVam is the type of the first of them.
        /// With no match, the three outputs keep their starting values of 0, 0 and هیچکدام.
        /// </summary>
        public void GetMablagCountInDS(out decimal Mablag, out decimal Count, out EnDarParVam EDarParVam, List<EnDarParVam> ListEDarParVam, DstFactor DstBodySanad)
        {
            Mablag = 0;
            Count = 0;
            EDarParVam = EnDarParVam.هیچکدام;
            List<DstFactor.VamDarParDetailRow> l = selectInDS(DstBodySanad, EnDarParVam.هیچکدام, ListEDarParVam);
            if (l.Any())
            {
                Mablag = l.Sum(z => z.MablagGest);
                Count =  l.Count();
                EDarParVam = (EnDarParVam)l.First().TypeVam;
            }
        }
        /// <summary>
        /// Fills MablagDarPar only on rows where it is 0. The new value is the total of bedeh plus
        /// bestan from vamdarpardetailrooz rows with the same key whose rooz row, joined on San_no
        /// and radif, has one of the two listed account types. When nothing matches, isnull turns
        /// the result into 0, so such rows stay 0.
        /// </summary>
        public void UpdateDadaBaseCorrect()
        {
            string sql = "update vamdarpardetail set MablagDarPar=isnull((select SUM(bedeh+bestan) from vamdarpardetailrooz as VDPDR join rooz on VDPDR.San_no =rooz.San_no And VDPDR.Radif =rooz.radif And rooz.typeCodeHesab in(" + EnTypeCodeHesab.حساب_مشتریان_عمده.val_intEnum() + "," + EnTypeCodeHesab.حساب_مشتریان_جزء.val_intEnum() + ")  where  VDPDR.idvam =vamdarpardetail.IDVam And VDPDR.typevam = vamdarpardetail.typevam And VDPDR.RadifVam = vamdarpardetail.RadifVam),0) where MablagDarPar=0 ";
            clsDAL._DoCommand(sql);
        }
        /// <summary>
        /// Prefixes 13 to every dateGhest that is exactly 8 characters long, making it 10
        /// characters. Other lengths are left alone, so running it again does not change a value it
        /// already fixed.
        /// </summary>
        public void Correct1300DateGhest()
        {
            string sql = " update VamDarParDetail set dateGhest='13'+dateGhest where len(dateGhest)=8 ";
            clsDAL._DoCommand(sql);
        }
    }
}
