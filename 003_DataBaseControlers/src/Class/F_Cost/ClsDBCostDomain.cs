/*
 * Reads and writes cost domain rows with LINQ to SQL. Insert, Update and Delete only queue changes
 * on a table the caller passes in, so nothing reaches the database until the caller submits that
 * table's context. The read methods each open their own context through clsDAL.SetLinqTransaction.
 * SelectCostDomain loads the matching domains first, then fills each one's date range and, when
 * asked, its totals through clsDBSelectCost. Insert also calls GetMax, which reads from a separate
 * context, so IDs queued but not yet submitted in the caller's context are checked on their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostDomain
    {
        /// <summary>
        /// Builds an in-memory predicate: ID 0 matches every row, and any other value matches only
        /// that ID. It is a Func rather than an expression tree, so a Where over a Table with it
        /// filters rows after they are loaded.
        /// </summary>
        public System.Func<costdomain, bool> GetExpression(int ID = 0)
        { return p => (ID == 0 || p.ID == ID); }
        public void Insert(System.Data.Linq.Table<costdomain> tb, string domainName)
        {
            costdomain tmpMenu = new costdomain();
            // The new ID is the largest stored or queued ID plus one. With IDs 1 to 7 stored the
            // domain gets 8, and a second domain queued before the submit gets 9.
            tmpMenu.ID = System.Math.Max(GetMax(), tb.Context.GetChangeSet().Inserts.OfType<costdomain>().Select(p => p.ID).DefaultIfEmpty(0).Max() + 1);
            tmpMenu.DomainName = domainName;
            tb.InsertOnSubmit(tmpMenu);
        }
        /// <summary>
        /// Returns the largest stored ID plus one, or 1 for an empty table. Grouping every row
        /// under the constant key 1 gives a single group whose Max covers the whole table. An empty
        /// table gives no group, so Any is false and max stays 0 before the increment.
        /// </summary>
        public long GetMax()
        {
            long max = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var q = from c in db.costdomains
                    group c by 1 into grp select grp.Max(z => z.ID);

            if (q.Any())
            {
                max = q.First();
            }
            max = max + 1;
            return max;
        }
        /// <summary>
        /// Only DomainName can change; passing null keeps the stored name. If no row has oldID,
        /// nothing happens. The change persists only when the caller submits tb's context.
        /// </summary>
        public void Update(System.Data.Linq.Table<costdomain> tb, long oldID, string domainName = null)
        {
            IQueryable<costdomain> q;

            var oldid = new { oldID = oldID };
            q = tb.Where(p => p.ID == oldid.oldID);
            foreach (costdomain row in q)
            {
                row.DomainName = domainName != null ? domainName.ToString() : row.DomainName;
            }
        }
        /// <summary>
        /// IDs of zero or below skip the query, so nothing is queued for deletion.
        /// </summary>
        public void Delete(int ID, System.Data.Linq.Table<costdomain> tb)
        {
            IQueryable<costdomain> q;

            var qw = new { ID = ID };

            if (qw.ID > 0)
            {
                q = tb.Where(p => p.ID == qw.ID);
                foreach (costdomain row in q)
                {
                    tb.DeleteOnSubmit(row);
                }
            }
        }
        /// <summary>
        /// ID above zero limits the result to that domain, and a non-empty lstCostDomainID limits
        /// it to those IDs. When both are given, both filters apply. A null work station is
        /// replaced by a new default instance whose ID is passed to every total query below.
        /// </summary>
        public List<clsViewCostDomain> SelectCostDomain(long ID = -1, bool WithDetail = true, List<long> lstCostDomainID = null, clsViewCostWorkStation ViewCostWorkStation = null)
        {
            var lstViewCostDomain = new List<clsViewCostDomain>();
            if (ViewCostWorkStation == null) ViewCostWorkStation = new clsViewCostWorkStation();
            if (lstCostDomainID == null) lstCostDomainID = new List<long>();
            var qx = new
            {
                ID = ID,
                lstCostDomainID = lstCostDomainID,
            };
            var db = clsDAL.SetLinqTransaction();
            // An empty ID list turns its condition into true instead of an empty Contains, so no
            // list means no list filter. Results come back newest ID first.
            lstViewCostDomain = (from q in db.costdomains
                                 where (qx.ID > 0 ? q.ID == qx.ID : true)
                                 &&
                                 (qx.lstCostDomainID.Count ==0? true : qx.lstCostDomainID.Contains(q.ID))
                                 orderby q.ID descending
                                 select new clsViewCostDomain
                                 {
                                     ID = q.ID,
                                     DomainName = q.DomainName
                                     }).ToList();
            // Each domain gets two date calls that differ only in the boolean flag, and these run
            // even when WithDetail is false.
            foreach (var item in lstViewCostDomain)
            {
                clsViewCostDomain tmpObj = item;
                tmpObj.AzTarikh = new DataBaseControlers.Class.F_Cost.clsDBSelectCost().selectMinMaxDateTolid(tmpObj.ID, false);
                tmpObj.TaTarikh = new DataBaseControlers.Class.F_Cost.clsDBSelectCost().selectMinMaxDateTolid(tmpObj.ID, true);
            }
            if (WithDetail)
            {
                clsDBSelectCost ClsDBSelectCost = new DataBaseControlers.Class.F_Cost.clsDBSelectCost();

                    // Only domains whose SumKup is still zero are queried, so a value already set
                    // is kept.
                    foreach (var item in lstViewCostDomain.Where(p => p.SumKup == 0))
                {
                    clsViewCostDomain tmpObj = item;
                    tmpObj.SumKup = (decimal)ClsDBSelectCost.selectSumTedadFactor("", "", ViewCostWorkStation.ID,
                        Utilities.EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده, new List<long?>() { tmpObj.ID });
                }
                // The three Sang totals share one title type and differ only in the trailing
                // argument, 2, 3 or 4.
                foreach (var item in lstViewCostDomain.Where(p => p.SumSang2 == 0))
                {
                    clsViewCostDomain tmpObj = item;
                    tmpObj.SumSang2 = (decimal)ClsDBSelectCost.selectSumTedadFactor("", "", ViewCostWorkStation.ID,
                         Utilities.EnTitleType.تنظیمات_تولید_اسلب_در_بهای_تمام_شده, new List<long?>() { tmpObj.ID }, 2);
                }
                foreach (var item in lstViewCostDomain.Where(p => p.SumSang3 == 0))
                {
                    clsViewCostDomain tmpObj = item;
                    tmpObj.SumSang3 = (decimal)ClsDBSelectCost.selectSumTedadFactor("", "", ViewCostWorkStation.ID,
                               Utilities.EnTitleType.تنظیمات_تولید_اسلب_در_بهای_تمام_شده, new List<long?>() { tmpObj.ID }, 3);
                }
                foreach (var item in lstViewCostDomain.Where(p => p.SumSang4 == 0))
                {
                    clsViewCostDomain tmpObj = item;
                    tmpObj.SumSang4 = (decimal)ClsDBSelectCost.selectSumTedadFactor("", "", ViewCostWorkStation.ID,
                               Utilities.EnTitleType.تنظیمات_تولید_اسلب_در_بهای_تمام_شده, new List<long?>() { tmpObj.ID }, 4);
                }
                // SumSang is the sum of the three parts; for example 10, 5 and 0 give 15.
                foreach (var item in lstViewCostDomain)
                {
                    clsViewCostDomain tmpObj = item;
                    tmpObj.SumSang = tmpObj.SumSang2 + tmpObj.SumSang3 + tmpObj.SumSang4;
                }

                // Domains with a zero SumKup are skipped and keep their SangFromKup. The decimals
                // are passed as doubles, and the result is cast back to decimal.
                foreach (var item in lstViewCostDomain.Where(p => p.SumKup != 0))
                {
                    clsViewCostDomain tmpObj = item;
                    tmpObj.SangFromKup = (decimal)new DataBaseControlers.Class.F_Cost.clsDBSelectCost().CalculateSangFromKup(
                        (double)tmpObj.SumSang2,
                        (double)tmpObj.SumSang3,
                        (double)tmpObj.SumSang4,
                        (double)tmpObj.SumKup,
                        ViewCostWorkStation.EWorkStationType);
                }
                foreach (var item in lstViewCostDomain)
                {

                    clsViewCostDomain tmpObj = item;
                    tmpObj.CountSeriallKup = (decimal)new DataBaseControlers.Class.F_Cost.clsDBSelectCost().selectCountSeriallKup(new List<long?>() { tmpObj.ID },
                        Utilities.EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده, ViewCostWorkStation.ID, "", "");
                    // The average is computed only when both the serial count and SumKup are
                    // positive, so the calculation never receives a zero or negative value.
                    if (tmpObj.CountSeriallKup > 0 && tmpObj.SumKup > 0)
                    {
                        tmpObj.MoadelGateKup = ClsDBSelectCost.CalculateMoadelTonGateKup(tmpObj.SumKup, tmpObj.CountSeriallKup);
                    }

                }
            }
            return lstViewCostDomain;
        }
        /// <summary>
        /// Returns the row with the highest ID, or a new empty costdomain for an empty table, so
        /// callers never get null.
        /// </summary>
        public costdomain SelectMaxCostDomain()
        {
            costdomain ReturnValue = new costdomain();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var cost = db.costdomains.OrderByDescending(p => p.ID).Take(1).ToList();
            if (cost.Any()) ReturnValue = cost.First();
            return ReturnValue;
        }
        /// <summary>
        /// True when any row has an ID other than the one given. An empty table, or a table holding
        /// only that ID, gives false.
        /// </summary>
        public bool ExistDomain(long ID)
        {
            var qd = new { ID = ID };
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var cost = (from q in db.costdomains
                        where (q.ID != qd.ID)
                        select q).ToList();
            if (cost.Any())
                return true;
            else
                return false;
        }
        /// <summary>
        /// Lists domains in ascending ID order for a combo box, with each long ID cast to int.
        /// </summary>
        public List<Utilities.ListCombo> SelectViewCombo()
        {
            var returnValue = new List<Utilities.ListCombo>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            returnValue = (from q in db.costdomains
                           orderby q.ID
                           select new Utilities.ListCombo
                           {
                               ID = (int)q.ID,
                               Name = q.DomainName
                           }).ToList();
            return returnValue;
        }
    }
}
