/*
 * Keeps rows that link a loan (IDVam, TypeVam) and a type code to an account code in
 * VamDarParHesab. Each call writes to one of three stores: a LINQ to SQL table when tb is given,
 * otherwise a DstFactor dataset, otherwise raw SQL sent through clsDAL._DoCommand. Delete uses
 * only the table or SQL. LINQ lookups go through SelectInTB, which falls back to the context's
 * pending inserts. SetTarafFactorAgsat combines select and UPDATE to point matching dataset rows
 * at one account.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBVamDarParHesab
    {


        public void Delete(int IDVam, byte TypeVam, byte ETypeCodeDarParHesab, decimal CodeHesab, DstFactor DstBodySanad = null, System.Data.Linq.Table<vamdarparhesab> tb = null)
        {
            if (tb != null)
            {
                // Committed rows are searched first. If none match, the change set's pending
                // inserts are searched, so a row queued by INSERT can still be removed before
                // SubmitChanges.
                var q = SelectInTB(IDVam, TypeVam, ETypeCodeDarParHesab, CodeHesab, tb);
                if (!q.Any()) q = SelectInTB(IDVam, TypeVam, ETypeCodeDarParHesab, CodeHesab, null, tb.Context.GetChangeSet().Inserts.OfType<vamdarparhesab>());
                foreach (var item in q)
                    tb.DeleteOnSubmit(item);
            }
            else
            {

                // The TypeVam condition is left out for esterdadi, and a CodeHesab of 0 drops the
                // account condition. For example, TypeCode 2, IDVam 5, TypeVam 1 and CodeHesab 0
                // deletes that loan's rows for every account.
                string sql = "DELETE FROM [VamDarParHesab] WHERE TypeCode = " + ETypeCodeDarParHesab + " And IDVam = " + IDVam +
               (ETypeCodeDarParHesab != (byte)Utilities.EnTypeCodeDarParHesab.esterdadi ? " And TypeVam = " + TypeVam : "") +
               (CodeHesab != 0 ? " And CodeHesab = " + CodeHesab : "");

                DataBaseControlers.clsDAL._DoCommand(sql);
            }
        }
        private IEnumerable<vamdarparhesab> SelectInTB(int IDVam, byte TypeVam, byte ETypeCodeDarParHesab, decimal CodeHesab, System.Data.Linq.Table<vamdarparhesab> tb, IEnumerable<vamdarparhesab> itbl = null)
        {

            // A type code or account code of 0 matches any value, but IDVam and TypeVam must
            // always match exactly. Because expr is a Func rather than an Expression,
            // Enumerable.Where is chosen, so table rows are enumerated and filtered in memory.
            Func<vamdarparhesab, bool> expr = f =>
                f.IDVam == IDVam && f.TypeVam == TypeVam &&
                (ETypeCodeDarParHesab > 0 ? f.TypeCode == ETypeCodeDarParHesab : true) &&
                (CodeHesab > 0 ? f.CodeHesab == CodeHesab : true);

            IEnumerable<vamdarparhesab> q = null;

            if (tb != null)
            {
                q = tb.Where(expr);
            }
            // Any() runs the query here. itbl is consulted only when tb produced nothing, and the
            // method returns null when both sources are null.
            if (q == null || !q.Any())
            {
                if (itbl != null)
                {
                    q = itbl.Where(expr);
                }
            }
            return q;
        }
        public void UPDATE(int? oldIDVam, byte? oldTypeVam, byte? oldETypeCodeDarParHesab, decimal? oldCodeHesab, int IDVam, byte TypeVam, byte ETypeCodeDarParHesab, decimal CodeHesab, DstFactor DstBodySanad = null, string OnvanHesab = "",
            System.Data.Linq.Table<vamdarparhesab> tb = null)
        {
            if (tb != null)
            {
                // Matching uses SelectInTB's rules, not the null-means-any rules of the other
                // branches. The old IDVam and TypeVam must therefore match exactly.
                var q = SelectInTB(Utilities.clsMath.val_int(oldIDVam), Utilities.clsMath.val_Byte(oldTypeVam), Utilities.clsMath.val_Byte(oldETypeCodeDarParHesab), Utilities.clsMath.val_Decimal(oldCodeHesab), tb);
                if (!q.Any()) q = SelectInTB(Utilities.clsMath.val_int(oldIDVam), Utilities.clsMath.val_Byte(oldTypeVam), Utilities.clsMath.val_Byte(oldETypeCodeDarParHesab), Utilities.clsMath.val_Decimal(oldCodeHesab), null, tb.Context.GetChangeSet().Inserts.OfType<vamdarparhesab>());
                foreach (var item in q)
                {
                    if (item.IDVam != IDVam) item.IDVam = IDVam;
                    if (item.TypeVam != TypeVam) item.TypeVam = TypeVam;
                    if (item.TypeCode != ETypeCodeDarParHesab) item.TypeCode = ETypeCodeDarParHesab;
                    if (item.CodeHesab != CodeHesab) item.CodeHesab = CodeHesab;
                }
            }
            else if (DstBodySanad != null)
            {
                // Deleted rows are skipped because reading their current column values throws.
                // Each null old value drops its condition, so passing all nulls rewrites every
                // live row.
                var q = DstBodySanad.VamDarParHesab.AsEnumerable().Where(p => p.RowState != System.Data.DataRowState.Deleted
    && (oldIDVam == null || (p.IDVam == oldIDVam))
    && (oldTypeVam == null || (p.TypeVam == oldTypeVam))
    && (oldETypeCodeDarParHesab == null || (p.TypeCode == oldETypeCodeDarParHesab))
    && (oldCodeHesab == null || (p.CodeHesab == oldCodeHesab))
    );


                foreach (var item in q)
                {
                    if (item.IDVam != IDVam) item.IDVam = IDVam;
                    if (item.TypeVam != TypeVam) item.TypeVam = TypeVam;
                    if (item.TypeCode != ETypeCodeDarParHesab) item.TypeCode = ETypeCodeDarParHesab;
                    // onvan is copied only when the account code actually changes. A new
                    // OnvanHesab passed with an unchanged CodeHesab is ignored, and the table and
                    // SQL branches never write onvan.
                    if (item.CodeHesab != CodeHesab)
                    {
                        item.CodeHesab = CodeHesab;
                        item.onvan = OnvanHesab;
                    }
                }
            }
            else
            {
                // A null old value drops its condition here, so it matches any value as in the
                // dataset branch.
                string sql = "UPDATE [VamDarParHesab] SET " +
                    "[TypeCode] =" + ETypeCodeDarParHesab +
                   ",[IDVam] =" + IDVam +
                   ",[TypeVam] =" + TypeVam +
                   ",[CodeHesab] =" + CodeHesab +
               " WHERE 1 = 1" +
                (oldETypeCodeDarParHesab != null ? " And TypeCode =" + oldETypeCodeDarParHesab : "") +
                (oldIDVam != null ? " And IDVam =" + oldIDVam : "") +
                (oldTypeVam != null ? " And TypeVam =" + oldTypeVam : "") +
                (oldCodeHesab != null ? " And CodeHesab =" + oldCodeHesab : "");
                DataBaseControlers.clsDAL._DoCommand(sql);
            }
        }

        public void INSERT(int IDVam, byte TypeVam, byte ETypeCodeDarParHesab, decimal CodeHesab, DstFactor DstBodySanad = null, string onvan = "",
            System.Data.Linq.Table<vamdarparhesab> tb = null)
        {
            if (tb != null)
            {
                // The entity is only queued here and is written at SubmitChanges. Until then,
                // Delete and UPDATE reach it through the change set's inserts.
                var q = new vamdarparhesab();
                q.IDVam = IDVam;
                q.TypeVam = TypeVam;
                q.TypeCode = ETypeCodeDarParHesab;
                q.CodeHesab = CodeHesab;
                tb.InsertOnSubmit(q);
            }
            else if (DstBodySanad != null)
            {
                var q = DstBodySanad.VamDarParHesab.NewVamDarParHesabRow();
                q.IDVam = IDVam;
                q.TypeVam = TypeVam;
                q.TypeCode = ETypeCodeDarParHesab;
                q.CodeHesab = CodeHesab;
                q.onvan = onvan;
                // A row is built with NewVamDarParHesabRow but belongs to the table only once it
                // is added. Only this branch stores onvan.
                DstBodySanad.VamDarParHesab.Rows.Add(q);
            }
            else
            {
                string sql = "INSERT INTO [VamDarParHesab] " +
                           " ([TypeCode],[IDVam],[TypeVam],[CodeHesab]) VALUES(" +
                           ETypeCodeDarParHesab + "," + IDVam + "," + TypeVam + "," + CodeHesab + ")";
                DataBaseControlers.clsDAL._DoCommand(sql);
            }



        }
        public bool Exist(DstFactor DstBodySanad, int? IDVam, byte? TypeVam,
      byte? ETypeCodeDarParHesab, decimal? CodeHesab)
        {
            // Each null argument is ignored, so with all four null the result is true whenever any
            // non-deleted row exists.
            var qu = DstBodySanad.VamDarParHesab.Where(p => p.RowState != System.Data.DataRowState.Deleted
         && (IDVam == null || (p.IDVam == IDVam))
         && (TypeVam == null || (p.TypeVam == TypeVam))
         && (ETypeCodeDarParHesab == null || (p.TypeCode == ETypeCodeDarParHesab))
     && (CodeHesab == null || (p.CodeHesab == CodeHesab)));
            return qu.Any();

        }
        public List<DstFactor.VamDarParHesabRow> select(decimal CodeHesab, Utilities.EnTypeCodeDarParHesab enTypeCodeDarParHesab, DstFactor DstBodySanad, int IDVam = 0, byte TypeVam = 0, bool whitDelete = false)
        {
            // CodeHesab 0 and a type enum of 0 act as wildcards, and whitDelete also lets deleted
            // rows through.
            var q = DstBodySanad.VamDarParHesab.Where(p =>
            (whitDelete ? true : p.RowState != System.Data.DataRowState.Deleted) &&
            ((CodeHesab == 0) ? true : p.CodeHesab == CodeHesab) &&
            (enTypeCodeDarParHesab == 0 || p.TypeCode == Utilities.clsMath.val_intEnum(enTypeCodeDarParHesab)));

            return q.ToList();
        }

        public void SetTarafFactorAgsat(DstFactor dstFactor, Utilities.bargg Ebargg, viewhesab vHesab)
        {
            var getDar = new Utilities.clsUTVamDarPar();
            Utilities.EnDarParVam Edar;
            Utilities.EnSetrr Esetrr = Utilities.EnSetrr.non;
            // GetEDarParVam derives Edar from Ebargg. Edar decides which type code's rows get the
            // account.
            getDar.GetEDarParVam(Ebargg, out Edar, out Esetrr);
            // Etype stays 0 unless Edar is اقساط_دریافتی (Bedeh) or sherkatBimeh (Zamen). select
            // treats 0 as every type code, so any other value except هیچکدام retargets all live
            // rows.
            Utilities.EnTypeCodeDarParHesab Etype = 0;
            if (Edar == Utilities.EnDarParVam.اقساط_دریافتی)
            {
                Etype = Utilities.EnTypeCodeDarParHesab.Bedeh;
            }
            else if (Edar == Utilities.EnDarParVam.sherkatBimeh)
            {
                Etype = Utilities.EnTypeCodeDarParHesab.Zamen;
            }

            if (Edar != Utilities.EnDarParVam.هیچکدام)
            {
                var qu1 = select(0, Etype, dstFactor);
                foreach (var q1 in qu1)
                {
                    // Each row's own four values serve both as the match and as the new IDVam,
                    // TypeVam and TypeCode. Only CodeHesab and onvan change, taken from vHesab. tb
                    // is left null, so the dataset branch runs.
                    UPDATE(q1.IDVam, q1.TypeVam, q1.TypeCode, q1.CodeHesab,
                    Utilities.clsMath.val_int(q1.IDVam), Utilities.clsMath.val_Byte(q1.TypeVam), Utilities.clsMath.val_Byte(q1.TypeCode), vHesab.code, dstFactor, vHesab.onvan);
                }
            }
        }
    }

}
