/*
 * LINQ to SQL helpers for the costdomain table. Insert, Update and Delete only stage changes on a
 * Table the caller passes in, so nothing reaches the database until the caller submits that
 * table's context. The read methods each get their own context from clsDAL.SetLinqTransaction.
 * SelectCostDomain maps rows into clsViewCostDomain and fills date and total fields by calling
 * clsDBSelectCost once per domain and per figure. Insert works out new IDs itself by combining
 * GetMax with the inserts already pending on the caller's context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostDomain
    {
        #region GetExpression
        /// <summary>
        /// Returns an in-memory predicate: ID 0 matches every row and any other value matches only
        /// that ID. Because it is a Func rather than an Expression, a Where that uses it filters
        /// rows after they are loaded, not in SQL.
        /// </summary>
        public Func<costdomain, bool> GetExpression(int ID = 0)
        {
            Func<costdomain, bool> ExpressionWhere = p =>
                ID == 0 || p.ID == ID;
            return ExpressionWhere;
        }
        #endregion

        #region insert
        /// <summary>
        /// The ID is assigned here rather than by the database: one more than the highest ID now
        /// stored or queued on the context.
        /// </summary>
        public void Insert(Table<costdomain> tb, string domainName)
        {
            costdomain item = new costdomain();
            // For example, with a stored maximum of 7 and pending inserts 8 and 9, GetMax gives 8
            // and the pending side gives 9 + 1 = 10, so the new row gets 10. With nothing pending,
            // DefaultIfEmpty(0) makes that side 1.
            item.ID = Math.Max(GetMax(), tb.Context.GetChangeSet().Inserts.OfType<costdomain>().Select(p => p.ID).DefaultIfEmpty(0).Max() + 1);
            item.DomainName = domainName;
            tb.InsertOnSubmit(item);
        }
        /// <summary>
        /// Reads through its own context, not the caller's table, so it cannot see rows that are
        /// only queued for insert. Insert checks those queued rows separately.
        /// </summary>
        public long GetMax()
        {
            long max = 0;
            LinqDataBaseDataContext linqTr = clsDAL.SetLinqTransaction();

            // Grouping every row under one constant key turns Max into a single aggregate query.
            // An empty table yields no group, so Any is false, max stays 0, and the method returns
            // 1.
            var qry = linqTr.costdomains.GroupBy(p => 1).Select(grp => grp.Max(z => z.ID));
            if (qry.Any())
            {
                max = qry.First();
            }

            return max + 1;
        }
        #endregion

        #region update
        /// <summary>
        /// Edits the tracked entity in place. The change is saved only when the caller submits tb's
        /// context.
        /// </summary>
        public void Update(Table<costdomain> tb, long oldID, string domainName = null)
        {
            var qry = from p in tb
                      where p.ID == oldID
                      select p;
            foreach (var item in qry)
            {
                // A null domainName leaves the stored name unchanged, so calling with only an ID
                // changes nothing.
                item.DomainName = domainName != null ? domainName.ToString() :
                    item.DomainName;
            }
        }
        #endregion
        #region Delete
        public void Delete(int ID, Table<costdomain> tb)
        {
            IQueryable<costdomain> qry;

            // An ID of zero or less queues no deletion at all, so this method never clears the
            // whole table.
            if (ID > 0)
            {
                qry = from p in tb
                      where p.ID == ID
                      select p;
                foreach (var item in qry)
                {
                    tb.DeleteOnSubmit(item);
                }
            }



        }
        #endregion
        #region SelectCostDomain
        /// <summary>
        /// ID -1, or any value at or below zero, and an empty or null ID list both mean no filter
        /// on that criterion. Rows come back newest ID first.
        /// </summary>
        public List<clsViewCostDomain> SelectCostDomain(long ID = -1, bool WithDetail = true, List<long> lstCostDomainID = null,
             clsViewCostWorkStation ViewCostWorkStation = null)
        {

            List<clsViewCostDomain> lstResult = new List<clsViewCostDomain>();
            if (ViewCostWorkStation == null)
                ViewCostWorkStation = new clsViewCostWorkStation();

            if (lstCostDomainID == null)
                lstCostDomainID = new List<long>();

            LinqDataBaseDataContext linqTr = clsDAL.SetLinqTransaction();

            // Both filters must pass. For example, ID 5 together with the list {5, 6} returns only
            // row 5.
            lstResult =
                (from p in linqTr.costdomains
                 where
                 (ID > 0 ? p.ID == ID : true) &&
                 (lstCostDomainID.Count == 0 ? true : lstCostDomainID.Contains(p.ID))
                 orderby p.ID descending
                 select new clsViewCostDomain
                 {
                     ID = p.ID,
                     DomainName = p.DomainName

                 }).ToList();
            foreach (var item in lstResult)
            {
                // The same lookup is made twice per domain, once with the flag false for AzTarikh
                // and once with true for TaTarikh.
                item.AzTarikh = new clsDBSelectCost().selectMinMaxDateTolid(item.ID, false);
                item.TaTarikh = new clsDBSelectCost().selectMinMaxDateTolid(item.ID, true);
            }
            // Without WithDetail, only the ID, name and the two dates are filled.
            if (WithDetail)
            {
                clsDBSelectCost dbCost = new clsDBSelectCost();
                #region SumKup
                // Only items whose SumKup is still zero are queried. The ToList snapshot keeps the
                // loop from depending on the values it is assigning.
                foreach (var item in (from p in lstResult where p.SumKup == 0 select p).ToList())
                {
                    item.SumKup =
                        (decimal)dbCost.selectSumTedadFactor(
                        "", "",
                        ViewCostWorkStation.ID,
                        EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده,
                         new List<long?> { item.ID }
                        );
                }
                #endregion

                #region SumSang2
                foreach (var item in (from p in lstResult where p.SumSang2 == 0 select p).ToList())
                {
                    // SumSang2, SumSang3 and SumSang4 all use the same title type and differ only
                    // in the trailing 2, 3 or 4 argument.
                    item.SumSang2 =
                        (decimal)dbCost.selectSumTedadFactor(
                        "", "",
                        ViewCostWorkStation.ID,
                        EnTitleType.تنظیمات_تولید_اسلب_در_بهای_تمام_شده,
                         new List<long?> { item.ID }
                        , 2

                        );
                }
                #endregion
                #region SumSang3
                foreach (var item in (from p in lstResult where p.SumSang3 == 0 select p).ToList())
                {
                    item.SumSang3 =
                        (decimal)dbCost.selectSumTedadFactor(
                        "", "",
                        ViewCostWorkStation.ID,
                        EnTitleType.تنظیمات_تولید_اسلب_در_بهای_تمام_شده,
                         new List<long?> { item.ID }
                        , 3

                        );
                }
                #endregion
                #region SumSang4
                foreach (var item in (from p in lstResult where p.SumSang4 == 0 select p).ToList())
                {
                    item.SumSang4 =
                        (decimal)dbCost.selectSumTedadFactor(
                        "", "",
                        ViewCostWorkStation.ID,
                        EnTitleType.تنظیمات_تولید_اسلب_در_بهای_تمام_شده,
                         new List<long?> { item.ID }
                        , 4

                        );
                }
                #endregion
                #region Sum Sang
                foreach (var item in lstResult)
                {
                    // For example, 10 + 5 + 0 gives a SumSang of 15.
                    item.SumSang = item.SumSang2 + item.SumSang3 + item.SumSang4;
                }
                #endregion

                #region SangFromKup
                // Items whose SumKup is zero are skipped and keep their default SangFromKup. The
                // inputs are passed as double and the result is cast back to decimal.
                foreach (var item in (from p in lstResult where p.SumKup != 0 select p).ToList())
                {
                    item.SangFromKup =
                            (decimal)
                                new clsDBSelectCost().CalculateSangFromKup(
                                (double)item.SumSang2,
                                (double)item.SumSang3,
                                (double)item.SumSang4,
                                (double)item.SumKup,
                                ViewCostWorkStation.EWorkStationType);
                }
                #endregion


           


                #region CountSeriallKup
                foreach (var item in lstResult)
                {


                    item.CountSeriallKup =
                        (decimal)new clsDBSelectCost().selectCountSeriallKup(
                             new List<long?> { item.ID },
                             EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده,
                             ViewCostWorkStation.ID,
                            "", "");
                    // MoadelGateKup is computed only when both the serial count and SumKup are
                    // positive. Otherwise it keeps its default value.
                    if (item.CountSeriallKup > 0 && item.SumKup > 0)
                    {
                        item.MoadelGateKup = dbCost.CalculateMoadelTonGateKup(item.SumKup, item.CountSeriallKup);
                    }

                }
            }
                #endregion

            return lstResult;
        }

        #endregion

        #region SelectMaxCostDomain
        /// <summary>
        /// Returns the row with the highest ID. On an empty table it returns a new, unsaved
        /// costdomain rather than null.
        /// </summary>
        public costdomain SelectMaxCostDomain()
        {
            costdomain item = new costdomain();
            LinqDataBaseDataContext linqTr = clsDAL.SetLinqTransaction();

            List<costdomain> lst =
            (from p in linqTr.costdomains
             orderby p.ID descending
             select p).Take(1).ToList();

            if (lst.Any())
                item = lst.First();

            return item;
        }
        #endregion

        #region ExistDomain
        /// <summary>
        /// Returns true when any row has an ID other than the one given. For example, if the table
        /// holds only ID 5, ExistDomain(5) is false and ExistDomain(3) is true.
        /// </summary>
        public bool ExistDomain(long ID)
        {
            LinqDataBaseDataContext linqTr = clsDAL.SetLinqTransaction();
            List<costdomain> list =
                (from p in linqTr.costdomains
                 where p.ID != ID
                 select p).ToList();

            if (list.Any())
                return true;
            return false;
        }
        #endregion

        #region SelectViewCombo
        public List<ListCombo> SelectViewCombo()
        {
            List<ListCombo> List = new List<ListCombo>();
            LinqDataBaseDataContext linqTr = clsDAL.SetLinqTransaction();
            // Rows are sorted by ascending ID, and each long ID is narrowed to int for the combo
            // item.
            var qry = (from p in linqTr.costdomains
                       orderby p.ID
                       select new ListCombo
                       {
                           ID = (int)p.ID,
                           Name = p.DomainName
                       });
            List = qry.ToList();
            return List;
        }
        #endregion
    }
}
