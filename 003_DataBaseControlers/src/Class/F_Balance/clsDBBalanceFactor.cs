/*
 * Builds filter predicates over balancefactor records and stages new active records for insertion
 * into a LINQ to SQL table. Each default argument (0 or null) disables its criterion, so callers
 * filter only on what they pass. Inserted rows reach the database only when the caller submits
 * changes on the owning DataContext.
 */
using System;
using System.Data.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_Balance
{
    public partial class clsDBBalanceFactor
    {
        public Func<balancefactor, bool> GetExpression(long ID = 0, bool? IsActive = null, string ScaleName = null, string MemoryNumber = null, string FactorNumber = null, string Date = null)
        {

            // Being a Func rather than an Expression, applying it to a Table filters in memory,
            // not in SQL; GetExpression(IsActive: true) matches every active row.
            Func<balancefactor, bool> Func = p => ((ID == 0 || p.ID == ID) && (IsActive == null || p.IsActive == IsActive) &&
        (ScaleName == null || p.ScaleName.CompareTo(ScaleName) == 0) &&
        (MemoryNumber == null || p.MemoryNumber.CompareTo(MemoryNumber) == 0) &&
        (FactorNumber == null || p.Number.CompareTo(FactorNumber) == 0) &&
        (Date == null || p.Date.CompareTo(Date) == 0));
            return Func;
        }

        public balancefactor insert(string Date, string Time, string ScaleName, string MemoryNumber, string Cashier, string Number, string ProductCount, string SumTotal, string SumAll, string Tax, string Off, Table<balancefactor> tb)
        {
            balancefactor bf = new balancefactor();
            bf.Cashier = Cashier;
            bf.Date = Date;
            bf.MemoryNumber = MemoryNumber;
            bf.Number = Number;
            bf.Off = Off;
            bf.ProductCount = ProductCount;
            bf.ScaleName = ScaleName;
            bf.SumAll = SumAll;
            bf.SumTotal = SumTotal;
            bf.Tax = Tax;
            bf.Time = Time;
            // New records always start active.
            bf.IsActive = true;
            tb.InsertOnSubmit(bf);
            return bf;
        }
    }
}
