using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Reads of the estimated consumed materials of the cost products (costestimatekalamasrafi),
    /// in the form of clsDBCostEstimateMozd and clsDBCostEstimateSarbar.
    /// </summary>
    public class clsDBCostEstimateKalaMasrafi
    {
        /// <summary>
        /// Sums DailyPrice over the products of the work station, or over all products when
        /// WorkStationID is zero or less. A direct type other than هیچ_کدام keeps only the rows of
        /// that type. A sum over no rows is 0.
        /// </summary>
        internal decimal GetDailyPrice(long WorkStationID, EnDirectType EDirectType = EnDirectType.هیچ_کدام)
        {
            var db = clsDAL.SetLinqTransaction();
            byte directType = clsMath.val_byteEnum(EDirectType);
            var result = db.costestimatekalamasrafis.Where(m =>
                db.costproducts.Where(p => WorkStationID > 0 ? p.CostWorkStation_ID == WorkStationID : true)
                    .Select(p => p.ID).Contains(m.CostProduct_ID)
                && (EDirectType != EnDirectType.هیچ_کدام ? m.directType == directType : true))
                .Select(m => m.DailyPrice).Sum();
            return result != null ? result.Value : (decimal)0;
        }

        /// <summary>
        /// Sums YearTotalPrice over the products of the work station (all products when
        /// WorkStationID is zero or less); 0 when there are none.
        /// </summary>
        internal decimal GetYearTotalPrice(long WorkStationID, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            var result = DB.costestimatekalamasrafis.Where(m =>
                DB.costproducts.Where(p => WorkStationID > 0 ? p.CostWorkStation_ID == WorkStationID : true)
                    .Select(p => p.ID).Contains(m.CostProduct_ID))
                .Select(m => m.YearTotalPrice).Sum();
            return result != null ? result.Value : (decimal)0;
        }

        /// <summary>
        /// Sums TimePrice (the material price of one produced unit) over the products of the work
        /// station. When ListCostDomainID is non-empty, only products produced in those cost domains
        /// count: their code appears on an invoice row whose kh_for, sign ignored, is a production
        /// title of the station. An empty list applies no invoice filter. A direct type other than
        /// هیچ_کدام keeps only the rows of that type.
        /// </summary>
        internal decimal GetTimePrice(long WorkStationID, List<long?> ListCostDomainID, EnDirectType EDirectType = EnDirectType.هیچ_کدام)
        {
            var db = clsDAL.SetLinqTransaction();
            byte directType = clsMath.val_byteEnum(EDirectType);
            IQueryable<decimal> lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(db, EnTitleOperationType.بهای_تمام_شده,
                EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);
            var result = db.costestimatekalamasrafis.Where(m => db.costproducts.Where(p =>
                                (ListCostDomainID.Any()
                                    ? db.factors.Where(f => lstCnfTitle.Contains(Math.Abs(f.kh_for)) && ListCostDomainID.Contains(f.factorheader.CostDomain_ID))
                                                .Select(f => f.code_cala).Contains(p.Code_cala)
                                    : true)
                                && (WorkStationID > 0 ? p.CostWorkStation_ID == WorkStationID : true))
                            .Select(p => p.ID).Contains(m.CostProduct_ID)
                            && (EDirectType != EnDirectType.هیچ_کدام ? m.directType == directType : true)).Select(m => m.TimePrice).Sum();
            return result != null ? result.Value : (decimal)0;
        }
    }
}
