/*
 * Reads and writes costchangepiece rows through LINQ to SQL. GetExpression builds the ID filter
 * that Delete reuses, and insert and Delete queue their changes on whichever Table or EntitySet
 * the caller passes. The select and max-ID methods each open their own context through
 * clsDAL.SetLinqTransaction. Rows queued on a Table are only written once the caller submits that
 * Table's context.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostChangePiece
    {
        public Func<costchangepiece, bool> GetExpression(long ID = 0)
        {
            Func<costchangepiece, bool> result;
            // An ID of 0 matches every row, so calling Delete with ID 0 removes them all.
            result = ((costchangepiece p) => ID == 0 || p.ID == ID);
            return result;
        }

        public void insert(long ID, string InstallDate, string UnInstallDate, decimal code_cala, long? CostDomain_ID, long? CostWorkStation_ID, int defaultUse, EntitySet<costchangepiece> entitySet, Table<costchangepiece> tb)
        {
            costchangepiece row = new costchangepiece();
            row.ID = ID;
            row.InstallDate = InstallDate;
            row.UnInstallDate = UnInstallDate; 
            // A null or zero key is stored as null, so 0 means no domain; the next line does the
            // same for the work station.
            row.CostDomain_ID = (CostDomain_ID != null && CostDomain_ID != 0 ? CostDomain_ID : null);
            row.CostWorkStation_ID = (CostWorkStation_ID != null && CostWorkStation_ID != 0 ? CostWorkStation_ID : null);
            row.code_cala =code_cala;
            row.defaultUse = defaultUse;
            // The Table wins when both are given; the EntitySet is used only when tb is null, and
            // must then be non-null.
            if (tb != null)
                tb.InsertOnSubmit(row);
            else
                entitySet.Add(row);
        }

        public void Delete(long ID, EntitySet<costchangepiece> entitySet = null, Table<costchangepiece> tb = null)
        {
            Func<costchangepiece, bool> expression = GetExpression(ID);

            if (tb != null)
            {
                // The filter is a Func, not an Expression, so Where loads the rows and filters
                // them in memory.
                IEnumerable<costchangepiece> q = from p in tb.Where(expression) select p;
                foreach (costchangepiece row in q)
                {
                    tb.DeleteOnSubmit(row);
                }
            }
            else
            {
                if (entitySet != null)
                {
                    IEnumerable<costchangepiece> q = from p in entitySet.Where(expression) select p;
                    // Count and First re-run the query each pass, so matches are removed one at a
                    // time and the set is never changed during enumeration.
                    while (q.Count() > 0)
                    {
                        entitySet.Remove(q.First());
                    }
                }
            }
        }

        public List<clsViewCostChangePiece> SelectViewCostChangePiece(long ID,bool ShowAll)
        {
            LinqDataBaseDataContext db;
            IEnumerable<clsViewCostChangePiece> q;
            db = clsDAL.SetLinqTransaction();
            // An ID of 0 or less selects every ID, and when ShowAll is false only rows with an
            // empty UnInstallDate are kept.
            q = from p in db.costchangepieces
                where (ID > 0 ? p.ID == ID : true)
                where   (ShowAll ? true : p.UnInstallDate.Length == 0)
                select new clsViewCostChangePiece()
                {
                    ID = p.ID,
                    calaName = p.anbar.name,
                    Code_cala = p.code_cala,
                    CostDomainID = p.CostDomain_ID,
                    CostDomainName = (p.CostDomain_ID.HasValue ? p.costdomain.DomainName : string.Empty),
                    DefaultUse = p.defaultUse,
                    InstallDate = p.InstallDate,
                    UnInstallDate = p.UnInstallDate,
                    WorkStationID=p.CostWorkStation_ID,
                    WorkStationName= (p.costworkstation != null ? p.costworkstation.WorkStationName : string.Empty)
                }
                ;
            return q.ToList();
        }

        public long GetMaxID(bool Add)
        {
            LinqDataBaseDataContext db;
            long Result = 0;
            db = clsDAL.SetLinqTransaction();
            List<long> q;
            // Grouping every row under the constant key 1 yields one group whose Max is the
            // highest ID; an empty table yields no group, so Result stays 0.
            q = (from grp in db.costchangepieces.GroupBy(p => 1)
                 select grp.Max(z => z.ID)).ToList();

            if (q.Any())
                Result = q.First();
            // With Add, a maximum of 41 returns 42, and an empty table returns 1.
            if (Add)
                Result++;
            return Result;
        }
    }
}
