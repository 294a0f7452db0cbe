/*
 * Keeps shareholder records through a LINQ to SQL table, where each insert, update and delete is
 * only queued on the table's context until it is submitted. New IDs come from the largest stored
 * ID and the largest ID among pending inserts, so that several inserts in one batch do not
 * collide. Lookups by ID go through SelectInTB, which falls back to pending inserts when no stored
 * row matches. select filters shareholders and then adds each one's account code, taken from its
 * share account.
 */
namespace DataBaseControlers
{
    using System.Collections.Generic;
    using System.Linq;
    using Utilities;

    public class clsDBStockHolder
    {
        /// <summary>
        /// Returns the assigned ID right away, before any submit, so callers can link other rows to
        /// it.
        /// </summary>
        public int insert(string Name, string FatherName, string DateMembership, string Emission, string Office, EnStockHolderTypeBlock EStockHolderTypeBlock, double? Authenticity, System.Data.Linq.Table<stockholder> tb)
        {
            var ins = new stockholder();
            // The ID is one more than the largest ID, counting both stored rows and rows queued
            // by earlier inserts in this batch.
            var pendingMaxID = tb.Context.GetChangeSet().Inserts.OfType<stockholder>().Select(p => p.ID).DefaultIfEmpty(0).Max();
            // If stored IDs reach 20 and an earlier queued insert holds 22, this row gets 23.
            ins.ID = System.Math.Max(GetMaxID(), pendingMaxID) + 1;
            ins.Name = Name;
            ins.FatherName = FatherName;
            ins.DateMembership = DateMembership;
            ins.Emission = Emission;
            ins.Office = Office;
            ins.TypeBlock = clsMath.val_byteEnum(EStockHolderTypeBlock);
            ins.Authenticity = Authenticity;
            tb.InsertOnSubmit(ins);
            return ins.ID;
        }

        /// <summary>
        /// A null string, Authenticity -1 or type block non leaves that field unchanged. An oldID
        /// of 0 or less changes every row. The ID itself is never changed.
        /// </summary>
        public void update(System.Data.Linq.Table<stockholder> tb, int oldID, double? Authenticity = -1, string Name = null, string FatherName = null, string DateMembership = null, string Emission = null, string Office = null, EnStockHolderTypeBlock EStockHolderTypeBlock = EnStockHolderTypeBlock.non)
        {
            var selInTB = SelectInTB(oldID, tb, null);
            if (!selInTB.Any()) selInTB = SelectInTB(oldID, null, tb.Context.GetChangeSet().Inserts.OfType<stockholder>());
            foreach (var U in selInTB)
            {
                if (Name != null && U.Name != Name) { U.Name = Name; }
                if (FatherName != null && U.FatherName != FatherName) { U.FatherName = FatherName; }
                if (DateMembership != null && U.DateMembership != DateMembership) { U.DateMembership = DateMembership; }
                if (Emission != null && U.Emission != Emission) { U.Emission = Emission; }
                if (Office != null && U.Office != Office) { U.Office = Office; }
                if (EStockHolderTypeBlock != EnStockHolderTypeBlock.non && U.TypeBlock != clsMath.val_byteEnum(EStockHolderTypeBlock))
                {
                    U.TypeBlock = clsMath.val_byteEnum(EStockHolderTypeBlock);
                }
                // Passing null for Authenticity is not -1, so it clears the stored value to null.
                if (Authenticity != -1 && U.Authenticity != Authenticity)
                {
                    U.Authenticity = Authenticity;
                }
            }
        }

        /// <summary>
        /// Returns true only if at least one row was queued for deletion; without tb nothing
        /// happens and it returns false.
        /// </summary>
        public bool Delete(int ID, System.Data.Linq.Table<stockholder> tb = null)
        {
            bool change = false;
            if (tb != null)
            {
                var selInTB = SelectInTB(ID, tb, null);
                if (!selInTB.Any()) selInTB = SelectInTB(ID, null, tb.Context.GetChangeSet().Inserts.OfType<stockholder>());
                foreach (var U in selInTB)
                {
                    tb.DeleteOnSubmit(U);
                    change = true;
                }
            }
            return change;
        }

        /// <summary>
        /// An ID above 0 selects that one row, any other ID selects all rows, and pending rows are
        /// searched only when the stored rows give nothing.
        /// </summary>
        static IEnumerable<stockholder> SelectInTB(int ID, System.Data.Linq.Table<stockholder> tb, IEnumerable<stockholder> itbl)
        {
            IEnumerable<stockholder> result = null;
            if (tb != null)
            {
                result =
                    tb.Where(p => (ID > 0) ? (p.ID == ID) : true);
            }

            if ((result == null || !result.Any()) && itbl != null)
                result = itbl.Where(p => (ID > 0) ? (p.ID == ID) : true);

            return result;
        }

        public int GetMaxID(LinqDataBaseDataContext db = null)
        {
            var maxID = 0;
            if (db == null) db = clsDAL.SetLinqTransaction(null);
            // Grouping on a constant puts every row in one group, so the maximum comes from one
            // query; an empty table has no group and leaves 0.
            var ql = (from p in db.stockholders
                      group p by 1 into grp
                      select new { MaxID = grp.Max(z => z.ID) });

            if (ql.Any()) maxID = ql.First().MaxID;

            return maxID;
        }

        /// <summary>
        /// An ID of 0 and a type block of non each turn their filter off.
        /// </summary>
        public List<stockholder> select(int ID_StockHolder, EnStockHolderTypeBlock EStockHolderTypeBlock, LinqDataBaseDataContext DB = null, bool onlyNotAuthenticity = false)
        {
            List<stockholder> rec;
            if(DB == null)
                DB = clsDAL.SetLinqTransaction(null);

            // With onlyNotAuthenticity set, only rows with Authenticity exactly 0 pass; rows where
            // it is null are left out.
            rec = DB.stockholders.Where(p => (ID_StockHolder == 0 ? true : p.ID == ID_StockHolder) && ((EStockHolderTypeBlock == EnStockHolderTypeBlock.non) ? true : p.TypeBlock == clsMath.val_intEnum(EStockHolderTypeBlock))
                && (onlyNotAuthenticity ? (p.Authenticity == 0) : true)).ToList();

            var db = new clsDBstockholderHesab();
            // Pairs each shareholder ID with the codeAgh of every share-type account linked to it.
            var sh_H =
                        (from sh in DB.stockholderhesabs
                         join h in DB.viewhesabs
                              on sh.CodeHesab equals h.code
                         where sh.TypeHesab == clsMath.val_intEnum(EnStockHolderTypeHesab.حساب_سهام)
                         select new { h.codeAgh, sh.ID_StockHolder }).ToList();

            // This is an inner join: shareholders without a حساب_سهام account row are dropped.
            // A shareholder with several such rows appears once per row.
            rec = rec.Join(
                  sh_H
                         , L1 => L1.ID
                         , L2 => L2.ID_StockHolder
                         , (l1, l2) =>
                         {
                             // The same entity object is changed and returned for each match, so a
                             // shareholder with two such accounts appears twice as one object, and
                             // its CodePer holds the last match's code.
                             l1.CodePer = clsMath.val_Decimal(l2.codeAgh);
                             return l1;
                         }
                    ).ToList();

            return rec;
        }
    }
}
