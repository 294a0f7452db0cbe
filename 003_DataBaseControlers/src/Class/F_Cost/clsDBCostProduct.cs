using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Reads of the cost products (costproduct): the products a cost report covers and the
    /// capacities and work days set on them.
    /// </summary>
    public class clsDBCostProduct
    {
        /// <summary>
        /// IDs of the cost products of one good, or of every product when Code_cala is 0 or below.
        /// The result stays a query on DB, so it can run as a subquery of another query there.
        /// </summary>
        public IQueryable<long> GetQueryable(decimal Code_cala, LinqDataBaseDataContext DB)
        {
            return from p in DB.costproducts
                   where (Code_cala > 0 ? p.Code_cala == Code_cala : true)
                   select p.ID;
        }

        /// <summary>
        /// Sum of the yearly capacities of the products of a work station (all stations when
        /// WorkStationID is 0 or below); 0 when there are none.
        /// </summary>
        public decimal GetYearlyCapacity(long WorkStationID, LinqDataBaseDataContext DB)
        {
            var result = WorkStation(WorkStationID, DB).Sum(p => (decimal?)p.YearlyCapacity);
            return result != null ? result.Value : 0;
        }

        /// <summary>
        /// Sum of the daily block (kup) use of the products of a work station; 0 when there are
        /// none.
        /// </summary>
        public decimal GetDailyKupUse(long WorkStationID, LinqDataBaseDataContext DB)
        {
            var result = WorkStation(WorkStationID, DB).Sum(p => (decimal?)p.DailyKupUse);
            return result != null ? result.Value : 0;
        }

        /// <summary>
        /// Work days of the year of a work station: the largest CountWorkDay of its products; 0
        /// when there are none.
        /// </summary>
        public decimal GetCountWorkDay(long WorkStationID, LinqDataBaseDataContext DB)
        {
            var result = WorkStation(WorkStationID, DB).Max(p => (decimal?)p.CountWorkDay);
            return result != null ? result.Value : 0;
        }

        private static IQueryable<costproduct> WorkStation(long WorkStationID, LinqDataBaseDataContext DB)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            return DB.costproducts.Where(p => WorkStationID > 0 ? p.CostWorkStation_ID == WorkStationID : true);
        }
    }
}
