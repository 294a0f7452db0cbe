/*
 * Reads customer-club data through LINQ to SQL. The two selectViewCustomerClub overloads take club
 * members from the TFClienteleClubCustomer table function and join them to hesabs or to
 * clienteleclubgroups. The two BI methods join group rows or tel rows to their tracking rows, then
 * apply dynamic filtering, ordering and optional paging. When no context is passed, each method
 * gets one from clsDAL.SetLinqTransaction, so a caller can pass the same context to several calls.
 */
using System;
using DataBaseControlers.Class.F_ClienteleClub;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using Utilities;

namespace DataBaseControlers
{
    public  partial class clsDBSelectClienteleClub
    {
        /// <summary>
        /// Returns club members joined to hesabs by code, adding father name and the two web
        /// fields; members with no matching hesabs row are dropped by the inner join. ToList runs
        /// the query at once.
        /// </summary>
        public List<ClsViewClubCustomer> selectViewCustomerClub(LinqDataBaseDataContext DB = null)
        {

            // A passed-in context is used as is, so the query runs inside whatever transaction the
            // caller set up.
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // Both enum arguments are converted to bytes by clsMath.val_byteEnum before they reach
            // the table function.
            var ListvSelectHesab = (from p in DB.TFClienteleClubCustomer(0, Utilities.clsMath.val_byteEnum(EnTFTelDetails.TfClienteleClubCustomer), Utilities.clsMath.val_byteEnum(EnTypeTel.ClienteleClub))
                                    join h in DB.hesabs
                                    on p.code equals h.code
                                    select new ClsViewClubCustomer
                                    {
                                        telId = p.telId,
                                        code = p.code,
                                        name = p.name,
                                        Mobile1 = p.Mobile1,
                                        ClienteleClubGroupID = p.ClienteleClubGroupID,
                                        GroupName = p.GroupName,
                                        FatherName = h.fatherName,
                                        WebPayType = (int)h.WebPayType,
                                        WebReportStatus = (int)h.WebReportStatus
                                    }).ToList<ClsViewClubCustomer>();

            return ListvSelectHesab;

        }

        /// <summary>
        /// Fills the out list with members whose group differs from ExceptGroupID. GroupName comes
        /// from the joined clienteleclubgroups row, not from the function's own GroupName column.
        /// </summary>
        public void selectViewCustomerClub(out List<ClsViewClubCustomer> ListvSelectHesab, int ExceptGroupID, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            ListvSelectHesab = (from p in DB.TFClienteleClubCustomer(0, Utilities.clsMath.val_byteEnum(EnTFTelDetails.TfClienteleClubCustomer), Utilities.clsMath.val_byteEnum(EnTypeTel.ClienteleClub))
                                join cg in DB.clienteleclubgroups
                                    on p.ClienteleClubGroupID equals cg.ID
                                where p.ClienteleClubGroupID != null && p.ClienteleClubGroupID != ExceptGroupID
                                select new ClsViewClubCustomer
                                {
                                    code = p.code,
                                    telId = p.telId,
                                    name = p.name,
                                    Mobile1 = p.Mobile1,
                                    ClienteleClubGroupID = p.ClienteleClubGroupID,
                                    GroupName = cg.GroupName
                                }).ToList<ClsViewClubCustomer>();
        }
        /// <summary>
        /// Returns club groups with their tracking number. A group with no
        /// traking_clienteleclubgroup row is omitted, and a group with several matching tracking
        /// rows appears once per row.
        /// </summary>
        public List<ClsViewClienteleClubGroupBI> selectViewClienteleClubGroupBI(int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();

            // The three lists are defaulted to empty lists, so FilterSearch and OrderByDynamic
            // never receive null.
            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();
         
            Table<clienteleclubgroup> clienteleclubgroup = db.clienteleclubgroups;
            Table<traking_clienteleclubgroup> traking_clienteleclubgroup = db.traking_clienteleclubgroups;
 
             IQueryable<ClsViewClienteleClubGroupBI> query = from p in clienteleclubgroup
                                                             join t in traking_clienteleclubgroup
                                                             on p.RecordID equals t.RecordID
                                                             select new ClsViewClienteleClubGroupBI
                                                             {
                                                                 ID=p.ID,
                                                                 GroupName=p.GroupName,
                                                                 TypeGroup=p.TypeGroup,
                                                                 RecordID=p.RecordID,
                                                                 TrakingNumber=t.TrakingNumber
                                                             };

             // The search predicate is applied before the dynamic ordering, and the query stays
             // composable, so paging below is added to the same query.
             IQueryable<ClsViewClienteleClubGroupBI> query2 = query.Where(new FilterSearch<ClsViewClienteleClubGroupBI>().GetWherePredicate(ListSearchField)).OrderByDynamic<ClsViewClienteleClubGroupBI>(ArrclsOrderby).AsQueryable<ClsViewClienteleClubGroupBI>();
              
             // PageIndex counts from 1. For example, PageIndex 3 with PageSize 20 skips 40 rows
             // and takes 20. If either value is null or not above zero, the lifted comparison is
             // false and every matching row is returned.
             if (PageSize > 0 && PageIndex > 0)
                 query2 = query2.Skip((Convert.ToInt32(PageIndex) - 1) * Convert.ToInt32(PageSize)).Take(Convert.ToInt32(PageSize)).AsQueryable<ClsViewClienteleClubGroupBI>();
 
 
             // The query runs against the database only here.
             return query2.ToList<ClsViewClienteleClubGroupBI>();
        }

        /// <summary>
        /// Same filter, order and page pipeline as selectViewClienteleClubGroupBI, applied to tel
        /// rows of the club type joined to traking_tel by RecordID. This gives each customer's
        /// group ID and tracking number.
        /// </summary>
        public List<ClsViewClienteleClubGroupCustomerBI> selectViewClienteleClubGroupCustomerBI(int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null, List<clsOrderby> ArrclsOrderby = null, List<clsColumnTotalOperation> lstColumnTotalOperation = null, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();

            if (ArrclsOrderby == null) ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null) ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null) lstColumnTotalOperation = new List<clsColumnTotalOperation>();

            Table<tel> tel = db.tels;
            Table<traking_tel> traking_tel = db.traking_tels;

            IQueryable<ClsViewClienteleClubGroupCustomerBI> query = 
                                        from p in tel
                                        join t in traking_tel
                                        on p.RecordID equals t.RecordID
                                        where p.TypeTel == clsMath.val_intEnum(EnTypeTel.ClienteleClub)
                                        select new ClsViewClienteleClubGroupCustomerBI 
                                        {
                                            CustomerID= p.telId,
                                            GroupID=p.ClienteleClubGroupID,
                                            RecordID=p.RecordID,
                                            TrakingNumber=t.TrakingNumber
                                        };

            IQueryable<ClsViewClienteleClubGroupCustomerBI> query2 = query.Where(new FilterSearch<ClsViewClienteleClubGroupCustomerBI>().GetWherePredicate(ListSearchField)).OrderByDynamic<ClsViewClienteleClubGroupCustomerBI>(ArrclsOrderby).AsQueryable<ClsViewClienteleClubGroupCustomerBI>();

            // The paging rule is the same as in the group method: the page is 1-based, and nothing
            // is skipped unless both values are positive.
            if (PageSize > 0 && PageIndex > 0)
                query2 = query2.Skip((Convert.ToInt32(PageIndex) - 1) * Convert.ToInt32(PageSize)).Take(Convert.ToInt32(PageSize)).AsQueryable<ClsViewClienteleClubGroupCustomerBI>();


            return query2.ToList<ClsViewClienteleClubGroupCustomerBI>();
        }
    }
}
