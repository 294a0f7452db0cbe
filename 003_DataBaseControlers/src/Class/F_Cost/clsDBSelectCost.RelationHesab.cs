using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// The control account CodeHesabControl (a costrelationhesab row without parent) with its
        /// real (واقعی) and reserve (ذخائر) child accounts, each with its title and its voucher
        /// balance bedeh − bestan in the cost domain CostDomain_ID (every voucher when 0). Empty
        /// when the account is no control account; a missing child leaves its code null.
        /// </summary>
        public List<clsViewCostRelationHesab> GetRelationHesab(decimal CodeHesabControl, long CostDomain_ID)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            byte typeReal = clsMath.val_byteEnum(EnCostRelationHesabTypeHesab.واقعی);
            byte typeOffset = clsMath.val_byteEnum(EnCostRelationHesabTypeHesab.ذخائر);

            var list = (from c in DB.costrelationhesabs
                        where c.parentID == null && c.CodeHesab == CodeHesabControl
                        let r = DB.costrelationhesabs.FirstOrDefault(z => z.parentID == c.ID && z.TypeHesab == typeReal)
                        let o = DB.costrelationhesabs.FirstOrDefault(z => z.parentID == c.ID && z.TypeHesab == typeOffset)
                        select new clsViewCostRelationHesab
                        {
                            CodeHesabControl = c.CodeHesab,
                            OnvanHesabControl = c.hesab.onvan,
                            CodeHesabReal = r == null ? (decimal?)null : r.CodeHesab,
                            OnvanHesabReal = r == null ? null : r.hesab.onvan,
                            CodeHesabOffset = o == null ? (decimal?)null : o.CodeHesab,
                            OnvanHesabOffset = o == null ? null : o.hesab.onvan
                        }).ToList();

            foreach (clsViewCostRelationHesab item in list)
            {
                item.MablagHesabControl = GetRelationHesabMandeh(DB, item.CodeHesabControl, CostDomain_ID);
                if (item.CodeHesabReal.HasValue) item.MablagHesabReal = GetRelationHesabMandeh(DB, item.CodeHesabReal.Value, CostDomain_ID);
                if (item.CodeHesabOffset.HasValue) item.MablagHesabOffset = GetRelationHesabMandeh(DB, item.CodeHesabOffset.Value, CostDomain_ID);
            }
            return list;
        }

        decimal GetRelationHesabMandeh(LinqDataBaseDataContext DB, decimal CodeHesab, long CostDomain_ID)
        {
            return DB.roozs.Where(p => p.code == CodeHesab && (CostDomain_ID == 0 || p.roozheader.CostDomain_ID == CostDomain_ID))
                           .Sum(p => (decimal?)(p.bedeh - p.bestan)) ?? 0;
        }
    }
}
