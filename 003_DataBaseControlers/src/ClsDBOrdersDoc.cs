/*
 * Reads and writes ordersdoc rows through LINQ to SQL. Insert, Update and Delete only attach,
 * change or mark rows on a caller-supplied Table or EntitySet, so nothing reaches the database
 * until the caller submits its context. SelectView, GetMaxDoc, GetMinMax and GetMaxID query
 * contexts from clsDAL.SetLinqTransaction or the one passed in. Correct1300Date runs a raw SQL
 * update at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Xml.Linq;
using Utilities;
using System.ServiceProcess;
using System.Data.OleDb;
using System.Transactions;
using System.Data.Linq.SqlClient;

namespace DataBaseControlers
{
    public class clsDBOrdersDoc
    {
        /// <summary>
        /// Builds the row with registrationBy stored as the byte from clsMath.val_byteEnum. If tb
        /// is given, es is ignored; if neither is given, the row is returned unattached.
        /// </summary>
        public ordersdoc Insert(long ID, decimal docNo, string Date, decimal? san_no, EnOrderSendAs ERegistrationBy
            , Table<ordersdoc> tb = null, EntitySet<ordersdoc> es = null)
        {
            ordersdoc t = new ordersdoc();
            t.ID = ID;
            t.docNo = docNo;
            t.date = Date;
            t.san_no = san_no;
            t.registrationBy = clsMath.val_byteEnum(ERegistrationBy);

            if (tb != null) tb.InsertOnSubmit(t);
            else if (es != null) es.Add(t);
            return t;
        }

        /// <summary>
        /// A value of 255 in either enum parameter and 0 in OldID or San_no mean "no filter" or "no
        /// change". Passing only tOrdersDoc therefore matches every row and alters nothing. ID is
        /// not used in the body.
        /// </summary>
        public void Update(long OldID = 0, long ID = 0, Table<ordersdoc> tOrdersDoc = null
            , EnOrderSendAs OldERegistrationBy = (EnOrderSendAs)byte.MaxValue, EnOrderSendAs ERegistrationBy = (EnOrderSendAs)byte.MaxValue
            , decimal San_no = 0)
        {
            if (tOrdersDoc != null)
            {
                foreach (ordersdoc row in tOrdersDoc.Where(p => (OldID == 0 || p.ID == OldID)
                        && ((int)OldERegistrationBy == byte.MaxValue || p.registrationBy == clsMath.val_byteEnum(OldERegistrationBy))))
                {
                    // A field is assigned only when the new value differs from the stored one.
                    if ((int)ERegistrationBy != byte.MaxValue) if (row.registrationBy != clsMath.val_byteEnum(ERegistrationBy)) row.registrationBy = clsMath.val_byteEnum(ERegistrationBy);
                    if (San_no != 0) if (row.san_no != San_no) row.san_no = San_no;
                }
            }
        }

        /// <summary>
        /// Returns fixed SQL text that selects the IDs of documents whose san_no is null.
        /// </summary>
        public string GetExpressionActicDoc(string p)
        {
            return "select ID from ordersdoc where san_no is null ";
        }

        public void RegistrationByIsNull(Table<ordersdoc> tOrdersDoc, EnOrderSendAs orderSendAs)
        {
            // The old filter is enum value 0, not 255, so only rows whose registrationBy equals
            // the byte for value 0 receive orderSendAs.
            Update(tOrdersDoc: tOrdersDoc, OldERegistrationBy: (EnOrderSendAs)0, ERegistrationBy: orderSendAs);
        }

        #region GetData

        public List<clsViewSaveSanadSaleAssistant> SelectView(string azTarikh, string taTarikh)
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();

            List<clsViewSaveSanadSaleAssistant> list;
            // Dates are compared as strings, so the range is only correct for same-width values.
            // An empty bound turns off that side of the range. Only headers with san_no 0 or null
            // are returned.
            list = (from od in dc.ordersdocs
                    where (azTarikh.Length == 0 || od.date.CompareTo(azTarikh) >= 0)
                    && (taTarikh.Length == 0 || od.date.CompareTo(taTarikh) <= 0)
                    && (od.san_no == 0 || od.san_no.HasValue == false)
                    select new clsViewSaveSanadSaleAssistant
                    {
                        LstSanadSaleAssistantDetail = null
                        , ID = od.ID
                        , DocNo = od.docNo
                        , Date = od.date
                        , San_no = od.san_no
                        , Selected = false
                    }).ToList();


            // Runs one detail query per header on the same context. Because the join with hesabs
            // is an inner join, items whose code has no hesab row are left out.
            list.ForEach(t =>
            {
                t.LstSanadSaleAssistantDetail =
                        (from detail in dc.ordersdocitems
                         join h in dc.hesabs on detail.code equals h.code
                         where detail.OrdersDocID == t.ID
                         orderby detail.OrdersDocID, detail.radif
                         select new clsViewSaveSanadSaleAssistantDetail
                         {
                             Radif = detail.radif,
                             Code = detail.code,
                             Onvan = h.onvan,
                             Bedeh = detail.bedeh,
                             Bestan = detail.bestan,
                             Sharh = detail.sharh,
                             RecordID = detail.RecordID,
                             OrdersDocID = detail.OrdersDocID
                         }).ToList();
            });

            return list;
        }
        #endregion

        #region Min, Max

        public decimal GetMaxDoc(string Salmali)
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction(null, null, Salmali);
            // Grouping by a constant gives one group when rows exist and none when the table is
            // empty, so the method returns 0 for an empty table.
            var list = from od in dc.ordersdocs
                       group od by 1 into grp
                       select grp.Max(z => z.docNo);

            if(list.Any()) return list.First(); return 0;
        }

        public void GetMinMax(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            var list = (from p in dc.ordersdocs
                        group p by 1 into grp
                        select new { MinD = grp.Min(z => z.date), MaxD = grp.Max(z => z.date) }).ToList();
            // When the table is empty, both outputs become clsPublicUtilityVariable.cur_date.
            if (list.Any())
            {
                MinDate = list[0].MinD; MaxDate = list[0].MaxD;
            }
            else
            {
                MinDate = MaxDate = clsPublicUtilityVariable.cur_date;
            }
        }

        /// <summary>
        /// Takes the largest ID over stored rows and rows still pending insert in db's change set.
        /// For example, a stored max of 10 and a pending insert with ID 11 give 11. If there are no
        /// rows at all, the result is 0.
        /// </summary>
        public long GetMaxID(LinqDataBaseDataContext db)
        {
            long MaxID = 0;

            var trInsert = SelectInTB(db.ordersdocs);
            if (trInsert.Any())
                MaxID = trInsert.Max(z => z.ID);

            trInsert = SelectInTB(null, db.GetChangeSet().Inserts.OfType<ordersdoc>());
            if (trInsert.Any())
            {
                var newMaxID = trInsert.Max(z => z.ID);
                if (newMaxID > MaxID) MaxID = newMaxID;
            }

            if (db.ordersdocs.Any())
            {
                var newMaxID = db.ordersdocs.Max(z => z.ID);
                if (newMaxID > MaxID) MaxID = newMaxID;
            }
            return MaxID;
        }

        /// <summary>
        /// Returns tb's rows when tb has any; otherwise it returns itbl when itbl is given. If tb
        /// is empty and itbl is null, the empty tb query is returned.
        /// </summary>
        private IEnumerable<ordersdoc> SelectInTB(Table<ordersdoc> tb, IEnumerable<ordersdoc> itbl = null)
        {
            IEnumerable<ordersdoc> trInsert = null;
            if (tb != null)
                trInsert = (from p in tb
                            select p);
            if ((trInsert == null || !trInsert.Any()) && itbl != null)
                trInsert = (from p in itbl
                            select p);
            return trInsert;
        }


        #endregion

        #region Deleted
        /// <summary>
        /// With tb, matching rows are marked for deletion on submit. With es, matches are removed
        /// from the set.
        /// </summary>
        public void Delete(long RecordID, Table<ordersdoc> tb = null, EntitySet<ordersdoc> es = null)
        {
            if (tb != null)
            {
                var q = (from p in tb
                         where p.ID == RecordID
                         select p);
                foreach (ordersdoc it in q)
                {
                    tb.DeleteOnSubmit(it);
                }
            }
            else if (es != null)
            {
                IEnumerable<ordersdoc> q;
                // The filter is rebuilt after every removal, so the set is never changed while it
                // is being enumerated.
                while ((q = es.Where(p => p.ID == RecordID)).Count() > 0)
                { es.Remove(q.First()); }
            }

        }
        #endregion

        public void Correct1300Date()
        {
            // Prefixes '13' to every Date exactly 8 characters long, turning it into 10
            // characters. The update runs immediately through clsDAL._DoCommand, outside any
            // context.
            clsDAL._DoCommand(@"update ordersdoc set Date='13'+Date where len(Date)=8 ");
        }
    }
}
