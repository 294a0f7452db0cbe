/*
 * Reads and writes a day-by-day calendar table whose rows are keyed by Sal, Mah and Rooz, and each
 * row holds 24 byte slots named _0 to _23. Insert and Delete only queue changes on a table the
 * caller passes in, so nothing is written until the caller submits that table's context. Each
 * query method opens its own context through clsDAL.SetLinqTransaction. SelectCostWorkCalender
 * returns one month's rows. The other queries total the slots: the Saat methods add slot values,
 * and the Rooz methods count rows whose slot total is above zero. The SelectSum pair filters by
 * Sal and optional Mah, while SelectSaat and SelectRooz filter by two date strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostWorkCalender
    {
        /// <summary>
        /// Builds one day row from the key and its 24 slot values, and queues it on tb.
        /// </summary>
        public void Insert(long Sal, long Mah, long Rooz, byte _0, byte _1, byte _2, byte _3, byte _4, byte _5, byte _6, byte _7, byte _8, byte _9, byte _10, byte _11, byte _12, byte _13, byte _14, byte _15, byte _16, byte _17, byte _18, byte _19, byte _20, byte _21, byte _22, byte _23, System.Data.Linq.Table<CostWorkCalender> tb)
        {
            CostWorkCalender TempRecord = new CostWorkCalender();
            TempRecord.Sal = Sal;
            TempRecord.Mah = Mah;
            TempRecord.Rooz = Rooz;
            TempRecord._0 = _0;
            TempRecord._1 = _1;
            TempRecord._2 = _2;
            TempRecord._3 = _3;
            TempRecord._4 = _4;
            TempRecord._5 = _5;
            TempRecord._6 = _6;
            TempRecord._7 = _7;
            TempRecord._8 = _8;
            TempRecord._9 = _9;
            TempRecord._10 = _10;
            TempRecord._11 = _11;
            TempRecord._12 = _12;
            TempRecord._13 = _13;
            TempRecord._14 = _14;
            TempRecord._15 = _15;
            TempRecord._16 = _16;
            TempRecord._17 = _17;
            TempRecord._18 = _18;
            TempRecord._19 = _19;
            TempRecord._20 = _20;
            TempRecord._21 = _21;
            TempRecord._22 = _22;
            TempRecord._23 = _23;
            // The row is written only when the caller submits the changes of the context that owns
            // tb.
            tb.InsertOnSubmit(TempRecord);
        }
        public void Delete(long Sal, long Mah, System.Data.Linq.Table<CostWorkCalender> tb)
        {
            // If Sal or Mah is zero or negative, nothing happens, so this method cannot clear a
            // whole year or every month.
            if (Sal > 0 && Mah > 0)
            {
                var Query = (from p in tb
                             where p.Sal == Sal && p.Mah == Mah
                             select p);
                // Every day row of the matching month is queued for deletion; if no rows match,
                // nothing is queued.
                foreach (CostWorkCalender d in Query)
                {
                    tb.DeleteOnSubmit(d);
                }
            }
        }
        /// <summary>
        /// Returns the rows for one year and month with every value widened to long, or an empty
        /// list if there are none.
        /// </summary>
        public List<clsViewCostWorkCalender> SelectCostWorkCalender(long Sal, long Mah)
        {
            List<clsViewCostWorkCalender> TempList = new List<clsViewCostWorkCalender>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Sorting by Rooz in the query returns the month's days in ascending day order.
            var Query = db.CostWorkCalenders.Where(p => p.Sal == Sal && p.Mah == Mah).OrderBy(p => p.Rooz)
                .Select(p => new clsViewCostWorkCalender()
                {
                    Sal = (long)p.Sal,
                    Mah = (long)p.Mah,
                    rooz = (long)p.Rooz,
                    _0 = (long)p._0,
                    _1 = (long)p._1,
                    _2 = (long)p._2,
                    _3 = (long)p._3,
                    _4 = (long)p._4,
                    _5 = (long)p._5,
                    _6 = (long)p._6,
                    _7 = (long)p._7,
                    _8 = (long)p._8,
                    _9 = (long)p._9,
                    _10 = (long)p._10,
                    _11 = (long)p._11,
                    _12 = (long)p._12,
                    _13 = (long)p._13,
                    _14 = (long)p._14,
                    _15 = (long)p._15,
                    _16 = (long)p._16,
                    _17 = (long)p._17,
                    _18 = (long)p._18,
                    _19 = (long)p._19,
                    _20 = (long)p._20,
                    _21 = (long)p._21,
                    _22 = (long)p._22,
                    _23 = (long)p._23,
                })
                .ToList();
            return Query;
        }
/// <summary>
/// Totals every slot value for year Sal, or for one month of it when Mah is above zero.
/// </summary>
public long SelectSumSaat(long Sal, long Mah)
{
    long Result = 0;
    LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
    
    var Query = 
    from p in db.CostWorkCalenders
    where 
    p.Sal == Sal &&
    (Mah > 0 ?
    p.Mah == Mah :
    true)
    group p by new { p.Sal } into grp
    select grp.Sum(z => z._0 +
    z._1 +
    z._2 +
    z._3 +
    z._4 +
    z._5 + 
    z._6 +
    z._7 +
    z._8 +
    z._9 +
    z._10 +
    z._11 +
    z._12 +
    z._13 +
    z._14 +
    z._15 +
    z._16 +
    z._17 +
    z._18 +
    z._19 +
    z._20 +
    z._21 +
    z._22 +
    z._23);
    // With no matching rows there is no group, and FirstOrDefault yields 0.
    Result = Query.FirstOrDefault();
    return Result;
}
/// <summary>
/// Counts the days in the year, or in the month when Mah is above zero, that have any slot total
/// above zero.
/// </summary>
public long SelectSumRooz(long Sal, long Mah)
{
    long Result = 0;
    LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
    var Query = from p in db.CostWorkCalenders
                where
                p.Sal == Sal &&
                (Mah > 0 ?
                p.Mah == Mah :
                true)
                group p by new { p.Sal } into grp
                select grp.Sum(z => z._0 +
                z._1 +
                z._2 +
                z._3 +
                z._4 +
                z._5 +
                z._6 +
                z._7 +
                z._8 +
                z._9 +
                z._10 +
                z._11 +
                z._12 +
                z._13 +
                z._14 +
                z._15 +
                z._16 +
                z._17 +
                z._18 +
                z._19 +
                z._20 +
                z._21 +
                z._22 +
                z._23>0 ? 1:0);
    Result = Query.FirstOrDefault();
    return Result;
}
/// <summary>
/// Totals every slot value over an inclusive range given as date strings.
/// </summary>
public long SelectSaat(string azTarikh, string taTarikh)
{
    long Result = 0;
    LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
    var Query = from p in db.CostWorkCalenders
                where
                (p.Sal + "/" + (p.Mah < 10 ? "0" : "") + p.Mah + "/" + (p.Rooz < 10 ? "0" : "") + p.Rooz).ToString().CompareTo(azTarikh) >= 0 &&
                (p.Sal + "/" + (p.Mah < 10 ? "0" : "") + p.Mah + "/" + (p.Rooz < 10 ? "0" : "") + p.Rooz).ToString().CompareTo(taTarikh) <= 0
                group p by new { p.Sal } into grp
                select grp.Sum(z => z._0 +
                z._1 +
                z._2 +
                z._3 +
                z._4 +
                z._5 +
                z._6 +
                z._7 +
                z._8 +
                z._9 +
                z._10 +
                z._11 +
                z._12 +
                z._13 +
                z._14 +
                z._15 +
                z._16 +
                z._17 +
                z._18 +
                z._19 +
                z._20 +
                z._21 +
                z._22 +
                z._23);
    // The per-year totals are added in memory, and an empty result gives 0.
    Result = Query.ToList().Sum(x => (long)x);
    return Result;
}
/// <summary>
/// Counts worked days, meaning days with any nonzero slot, between two inclusive date strings, over
/// every year in the range, and 0 if none match.
/// </summary>
public long SelectRooz(string azTarikh, string taTarikh)
{
    long Result = 0;
    LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
    // Uses the same text date filter as SelectSaat, and each year group counts its days that have
    // any slot total above zero.
    var Query = from p in db.CostWorkCalenders
                where
                (p.Sal + "/" + (p.Mah < 10 ? "0" : "") + p.Mah + "/" + (p.Rooz < 10 ? "0" : "") + p.Rooz).ToString().CompareTo(azTarikh) >= 0 &&
                (p.Sal + "/" + (p.Mah < 10 ? "0" : "") + p.Mah + "/" + (p.Rooz < 10 ? "0" : "") + p.Rooz).ToString().CompareTo(taTarikh) <= 0
                group p by new { p.Sal } into grp
                select grp.Sum(z => z._0 +
                z._1 +
                z._2 +
                z._3 +
                z._4 +
                z._5 +
                z._6 +
                z._7 +
                z._8 +
                z._9 +
                z._10 +
                z._11 +
                z._12 +
                z._13 +
                z._14 +
                z._15 +
                z._16 +
                z._17 +
                z._18 +
                z._19 +
                z._20 +
                z._21 +
                z._22 +
                z._23 > 0?1:0);
    // Adds the per-year day counts together, giving 0 when no year matches.
    Result = Query.ToList().Sum(x => (long)x);
    return Result;
}
    }
}
