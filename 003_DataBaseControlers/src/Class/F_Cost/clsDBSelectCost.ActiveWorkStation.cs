/*
 * Builds a row list for a cost work station over a date range by pairing two sets of invoices that
 * share an sh_ttl value. The station's parent and children are resolved first, then two title-code
 * sets are loaded for the parent. Those code sets filter two LINQ queries over factorheaders
 * joined to factors, each grouped per invoice. The two in-memory results are joined on sh_ttl, and
 * the rows are numbered in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data; 
using System;
using System.Data.OleDb;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
public partial class clsDBSelectCost
{

    /// <summary>
    /// Holds the inputs shared by both queries. The date bounds are compared as strings, so they
    /// must use the same format as the stored date for the ordering to hold.
    /// </summary>
    struct WorkStationFilter
    {
        public List<Int64> child;
        public IQueryable<decimal> cnfTitleTolid;
        public IQueryable<decimal> cnfTitleKup;
        public string azTarikh;
        public string taTarikh;
    }

    public List<clsViewCostActiveWorkStation> selectCostActiveWorkStation(Int64 workStationID,string azTarikh, string taTarikh, LinqDataBaseDataContext db = null)
    {
        List<clsViewCostActiveWorkStation> temp, temp1, query;
        int i;

        var filter = new WorkStationFilter 
        {
            azTarikh = azTarikh,
            taTarikh = taTarikh ,


        };
         

        // Without a passed context, one comes from clsDAL.SetLinqTransaction, and both title
        // lookups and queries run on it.
        if (db == null) db = clsDAL.SetLinqTransaction();
        var parentWorkStationID = new clsDBCostWorkStation().GetParentCostWorkStation(workStationID);
        filter.child = new clsDBCostWorkStation().GetChildCostWorkStation(workStationID);
        // A parent of 0 is treated as no parent, so the station's own ID is used for the
        // title-code lookups.
        if (parentWorkStationID == 0) parentWorkStationID = workStationID;
        // With no children, the station itself is the only ID filtered on; otherwise the Contains
        // test would match no header.
        if (!filter.child.Any()) filter.child.Add(workStationID);
        filter.cnfTitleTolid = new clsDBCnfTitle().GetQueryableCode(db, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, parentWorkStationID); 
        filter.cnfTitleKup = new clsDBCnfTitle().GetQueryableCode(db, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_مصرف_کوپ_در_بهای_تمام_شده, parentWorkStationID); ;

        // Keeps headers of the listed stations whose date is within the inclusive range and whose
        // absolute kh_for is in the first code set. Each group is one invoice with its DayCount,
        // TimeCount and sh_ttl, and each line's mass is divided by 100 before summing.
        temp = (from fhSang in db.factorheaders
                where (filter.child.Contains((long)fhSang.CostWorkStation_ID  ))&&
                (fhSang.date.CompareTo(filter.azTarikh) >= 0) &&
                    (fhSang.date.CompareTo(filter.taTarikh) <= 0) &&
                    (filter.cnfTitleTolid.Contains ( Math.Abs( fhSang.kh_for  )))
                join fSang in db.factors on new { fhSang.kh_for, fhSang.factor } equals new { fSang.kh_for, factor = fSang.factor1 }
                select new { fhSang = fhSang, fSang = fSang })
                    .GroupBy(
                     grp => new { factorSang = grp.fhSang.factor, dayCount = grp.fhSang.DayCount, timeCount = grp.fhSang.TimeCount, sh_ttl = grp.fhSang.sh_ttl }
                    , grp2 => grp2)
                    .Select(grp => new clsViewCostActiveWorkStation
                    {
                        factorSang = grp.Key.factorSang,
                        masahatSang = grp.Sum(z => z.fSang.mass / 100),
                        dayCount = grp.Key.dayCount,
                        timeCount = grp.Key.timeCount,
                        sh_ttl = grp.Key.sh_ttl 


                    }).ToList();
        // Has no station or date filter. It keeps headers with sh_ttl above zero and an absolute
        // kh_for in the second code set, summing gatee and tedad per invoice.
        temp1 = (from fhKup in db.factorheaders
                 where (fhKup.sh_ttl  > 0 )&&
                         filter.cnfTitleKup.Contains (Math.Abs ( fhKup.kh_for) )
                 join fKup in db.factors on new { fhKup.kh_for, fhKup.factor } equals new { fKup.kh_for, factor = fKup.factor1 }
                 select new { fhKup = fhKup, fKup = fKup })
                    .GroupBy(
                     grp => new { factorKup = grp.fhKup.factor, sh_ttl = grp.fhKup.sh_ttl }
                    , grp2 => grp2)
                    .Select(grp => new clsViewCostActiveWorkStation
                    {
                        factorKup = grp.Key.factorKup,
                        gatee = grp.Sum(z => z.fKup.gatee),
                        tonKup = grp.Sum(z => z.fKup.tedad),
                        sh_ttl = grp.Key.sh_ttl

                    }).ToList();


        // This is an inner join, so rows without a matching sh_ttl on the other side are dropped.
        // Duplicates multiply: 2 rows against 3 with the same sh_ttl give 6. sh_ttl itself is not
        // copied to the output.
        query = temp.Join(temp1, sang => sang.sh_ttl, kup => kup .sh_ttl , (sang, kup) => new clsViewCostActiveWorkStation
        {
            factorKup =  kup.factorKup ,
            factorSang = sang.factorSang ,
            gatee = kup.gatee ,
            tonKup = kup.tonKup ,
            masahatSang = sang.masahatSang,
            dayCount = sang.dayCount ,
            timeCount = sang.timeCount 
        }).ToList();

        // radif numbers rows from 1 in join order.
        i  = 1;
        foreach (var item in query)
            {
                item.radif = i++ ;
            }




            return query;
    }

}
}
