/*
 * Maintains SMS pattern item rows, identified by the pair ID and IDPattern, inside a caller's LINQ
 * to SQL context. insert attaches a new row to a caller-supplied EntitySet. Update and Delete look
 * the pair up in the table and, when nothing is found there, among the context's pending inserts,
 * so rows added but not yet submitted can still be changed or removed. No method here calls
 * SubmitChanges, so the caller commits.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBSMSPatternItems
    {
        /// <summary>
        /// The row is only added to the EntitySet and reaches the database when the owning context
        /// submits.
        /// </summary>
        public void insert(int ID, int IDPattern, string value, EntitySet<smspatternitem> entitySet)
        {
            smspatternitem rowSMSPItemsData = new smspatternitem();
            rowSMSPItemsData.ID = ID;
            rowSMSPItemsData.IDPattern = IDPattern;
            rowSMSPItemsData.Value = value;

            entitySet.Add(rowSMSPItemsData);
        }

        public void Update(int ID, int IDPattern, string value, Table<smspatternitem> TB)
        {
            var qrSMSPItems = SelectInTB(ID, IDPattern, TB, null);
            // Searches the pending inserts only when the table query finds no row.
            if (qrSMSPItems.Any() == false) qrSMSPItems = SelectInTB(ID, IDPattern, null, TB.Context.GetChangeSet().Inserts.OfType<smspatternitem>());
            foreach (var rowSMSPItems in qrSMSPItems)
            {
                // Rows were matched on ID and IDPattern, so the first two assignments never fire
                // for them; only Value can actually change.
                if (rowSMSPItems.ID != ID) rowSMSPItems.ID = ID;
                if (rowSMSPItems.IDPattern != IDPattern) rowSMSPItems.IDPattern = IDPattern;
                if (rowSMSPItems.Value != value) rowSMSPItems.Value = value;
            }
        }

        public void Delete(int ID, int IDPattern, Table<smspatternitem> TB)
        {
            var qrSMSPItems = SelectInTB(ID, IDPattern, TB, null);
            if (qrSMSPItems.Any() == false) qrSMSPItems = SelectInTB(ID, IDPattern, null, TB.Context.GetChangeSet().Inserts.OfType<smspatternitem>());
            foreach (var rowSMSPatternData in qrSMSPItems)
            {
                TB.DeleteOnSubmit(rowSMSPatternData);
            }
        }


        private IEnumerable<smspatternitem> SelectInTB(Table<smspatternitem> tb, IEnumerable<smspatternitem> itbl)
        {
            IEnumerable<smspatternitem> qr = null;

            if (tb != null) qr = from p in tb select p;

            if ((qr == null || qr.Any() == false) && itbl != null)
            {
                qr = from p in itbl select p;
            }
            return qr;
        }

        /// <summary>
        /// Same fallback as the other overload but filtered on the pair; it returns null when both
        /// sources are null.
        /// </summary>
        private static IEnumerable<smspatternitem> SelectInTB(int ID, int IDPattern, Table<smspatternitem> tb, IEnumerable<smspatternitem> itbl)
        {
            IEnumerable<smspatternitem> qr = null;

            if (tb != null) qr = from p in tb where p.ID == ID && p.IDPattern == IDPattern select p;

            if ((qr == null || qr.Any() == false) && itbl != null)
            {
                qr = from p in itbl where p.ID == ID && p.IDPattern == IDPattern select p;
            }
            return qr;
        }

        /// <summary>
        /// Returns every item of one pattern; the query result replaces the empty list created
        /// first.
        /// </summary>
        public List<smspatternitem> select(int IDPattern)
        {
            LinqDataBaseDataContext dbSMSPItems = clsDAL.SetLinqTransaction(null, null, "");
            List<smspatternitem> rstl = new List<smspatternitem>();
            var qrSMSPItems = from p in dbSMSPItems.smspatternitems
                              where p.IDPattern == IDPattern
                              select p;

            rstl = qrSMSPItems.ToList();

            return rstl;
        }

        /// <summary>
        /// Returns the largest ID among saved items, pending inserted items and saved
        /// levelafloatrelations rows, or 0 when all three are empty. For example, maxima of 7, 9
        /// and 12 return 12.
        /// </summary>
        public int GetMaxID(LinqDataBaseDataContext db)
        {
            int MaxID = 0;
            var qr = this.SelectInTB(db.smspatternitems, null);
            if (qr.Any()) MaxID = qr.Max(z => z.ID);
            qr = this.SelectInTB(null, db.GetChangeSet().Inserts.OfType<smspatternitem>());
            if (qr.Any())
            {
                int MaxID2 = qr.Max(z => z.ID);
                if (MaxID2 > MaxID) MaxID = MaxID2;
            }
            if (db.levelafloatrelations.Any())
            {
                int MaxID2 = db.levelafloatrelations.Max(z => z.ID);
                if (MaxID2 > MaxID) MaxID = MaxID2;
            }
            return MaxID;
        }
    }
}
