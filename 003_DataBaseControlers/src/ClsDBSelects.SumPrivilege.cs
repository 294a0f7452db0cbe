/*
 * Computes a stockholder's accumulated profit share up to a given date from their share purchase
 * records. Each overload adds a weighted amount for اول_دوره and افزایش_سهام records and subtracts
 * the same amount for کاهش_سهام records. The weighting uses shares held over AnyShare and days
 * held over TODay. The first overload filters a list by stockholder ID, while the second reads an
 * EntitySet without an ID filter.
 */
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.ServiceProcess;
using System.Data.SqlClient;
using Utilities;
using System.Data.Common;
using Newtonsoft.Json;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region  خصوصی برای سهامدار
        /// <summary>
        /// محاسبه سود براساس نوع سند
        /// </summary>
        decimal GetSumPrivilege(EnCalendarType CalendarType , List<stockholder_buy> entitySet ,int ID_StockHolder, string date, int AnyShare, int TODay, int ProfitShare)
        {
            decimal Result = 0;
            // A date that ToStringNull turns into an empty string skips every record and returns
            // 0.
            if (Utilities.clsStaticFunction.ToStringNull(date) != string.Empty)
            {
                clsDBStockHolderBuy clsStockHolder = new clsDBStockHolderBuy();
                // Union rather than Concat, so records that compare equal in both queries are
                // counted once.
                List<stockholder_buy> bls = clsStockHolder.selectEn(entitySet, ID_StockHolder, EnStockHolderBuy.اول_دوره, string.Empty)
                    .Union(clsStockHolder.selectEn(entitySet, ID_StockHolder, EnStockHolderBuy.افزایش_سهام, string.Empty)).ToList();

                foreach (var Item in bls)
                {
                    // Each term is (CountStock / AnyShare) × (days from DateBuy to date / TODay) ×
                    // ProfitShare. For example, 2000 shares, AnyShare 1000, 720 days, TODay 360
                    // and ProfitShare 50 give 2 × 2 × 50 = 200.
                    Result += (decimal)((Item.CountStock / AnyShare) * (clsUtDateTime.GetDifferenceDays(CalendarType, Item.DateBuy, date, true) / TODay) * ProfitShare);

                }

                List<stockholder_buy> bl = clsStockHolder.selectEn(entitySet, ID_StockHolder, EnStockHolderBuy.کاهش_سهام, string.Empty)
                    .ToList();

                foreach (var Item in bl)
                {
                    // Decrease records use the same formula but subtract, cancelling what those
                    // shares would earn from their DateBuy to date.
                    Result -= (decimal)((Item.CountStock / AnyShare) * (clsUtDateTime.GetDifferenceDays(CalendarType, Item.DateBuy, date, true) / TODay) * ProfitShare);

                }
            }
            return Result;

        }

        /// <summary>
        ///  محاسبه سود براساس نوع سند
        /// </summary>
        decimal GetSumPrivilege(EnCalendarType CalendarType, EntitySet<stockholder_buy> entitySet, string date, int AnyShare, int TODay, int ProfitShare)
        {
            decimal Result = 0;
            if (Utilities.clsStaticFunction.ToStringNull(date) != string.Empty)
            {
                clsDBStockHolderBuy clsStockHolder = new clsDBStockHolderBuy();
                // selectEn is called without a stockholder ID, so every matching record in the
                // EntitySet is counted.
                List<stockholder_buy> bls = clsStockHolder.selectEn(entitySet, EnStockHolderBuy.اول_دوره, string.Empty)
                    .Union(clsStockHolder.selectEn(entitySet, EnStockHolderBuy.افزایش_سهام, string.Empty)).ToList();

                foreach (var Item in bls)
                {
                    Result += (decimal)((Item.CountStock / AnyShare) * (clsUtDateTime.GetDifferenceDays(CalendarType, Item.DateBuy, date, true) / TODay) * ProfitShare);

                }

                List<stockholder_buy> bl = clsStockHolder.selectEn(entitySet, EnStockHolderBuy.کاهش_سهام, string.Empty)
                    .ToList();

                foreach (var Item in bl)
                {
                    Result -= (decimal)((Item.CountStock / AnyShare) * (clsUtDateTime.GetDifferenceDays(CalendarType, Item.DateBuy, date, true) / TODay) * ProfitShare);

                }
            }
            return Result;

        }


        #endregion
    }
}
