/*
 * Stores and totals per-product cost rows in the CostEstimateSarbar table, each keyed by a
 * CostProduct_ID and a CodeHesabControl account code and carrying yearly, daily and time prices.
 * Insert, Update and Delete build SQL text and pass it to clsDAL._DoCommand. The read methods open
 * a LINQ context from clsDAL.SetLinqTransaction and query costestimatesarbars against
 * costproducts, hesabs, factors and subworkstation settings. Many methods treat an ID of zero or
 * less as no filter. When a positive SubCostWorkStation_ID is given, daily and time amounts are
 * scaled by the Sarbar percentage of the first matching costsubworkstationsettings row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostEstimateSarbar
    {
        /// <summary>
        /// Each price column is written only when its value is above zero, so a zero or negative
        /// price leaves that column to the table's default. The column list and the value list use
        /// the same tests in the same order, which keeps them aligned. For example, Insert(5, 1101,
        /// DailyPrice: 20) gives columns (CostProduct_ID, CodeHesabControl ,DailyPrice ) and values
        /// (5, 1101, 20). DirectType is not set here.
        /// </summary>
        public void Insert(decimal CostProduct_ID, decimal CodeHesabControl, decimal YearPrice = 0, decimal DailyPrice = 0,
                           decimal TimePrice = 0)
        {
            string Command = "INSERT INTO " +
                             "CostEstimateSarbar ( " +
                             "CostProduct_ID, " +
                             "CodeHesabControl " +
                             (YearPrice > 0 ? ",YearPrice " : "") +
                             (DailyPrice > 0 ? ",DailyPrice " : "") +
                             (TimePrice > 0 ? ",TimePrice " : "") +
                             ") " +
                             "VALUES (" + CostProduct_ID + ", " + CodeHesabControl +
                             (YearPrice > 0 ? ", " + YearPrice : "") +
                             (DailyPrice > 0 ? ", " + DailyPrice : "") +
                             (TimePrice > 0 ? ", " + TimePrice : "") +
                             ")";
            clsDAL._DoCommand(Command);
        }

        /// <summary>
        /// A null argument means the column is left unchanged, but an explicit zero is written,
        /// which differs from Insert. When all four optional arguments are null, no command is run.
        /// </summary>
        public void Update(decimal CostProduct_ID, decimal CodeHesabControl, decimal? YearPrice = null,
                           decimal? DailyPrice = null, decimal? TimePrice = null, EnDirectType? DirectType = null)
        {
            if (YearPrice != null || DailyPrice != null || TimePrice != null || DirectType != null)
            {
                string Command = "UPDATE CostEstimateSarbar SET " +
                                 ((YearPrice == null) ? "" : "[YearPrice]=" + YearPrice + ",") +
                                 ((DailyPrice == null) ? "" : "[DailyPrice]=" + DailyPrice + ",") +
                                 ((TimePrice == null) ? "" : "[TimePrice]=" + TimePrice + ",") +
                                 ((DirectType == null)
                                      ? ""
                                      : "[DirectType]=" + clsMath.val_byteEnum(DirectType) + ",");
                // Drops the trailing comma of the last SET clause. The guard above ensures at
                // least one clause exists, so the removed character is always that comma.
                Command = Command.Remove(Command.Length - 1, 1);
                // Both keys are always matched here, even when CodeHesabControl is zero, so a zero
                // code only updates rows stored with code zero.
                Command += " WHERE CostProduct_ID = " + CostProduct_ID + " and CodeHesabControl = " + CodeHesabControl;
                clsDAL._DoCommand(Command);
            }
        }

        /// <summary>
        /// When CodeHesabControl is zero or less, the account filter is left out, and every row of
        /// the given CostProduct_ID is deleted.
        /// </summary>
        public void Delete(decimal CostProduct_ID, decimal CodeHesabControl)
        {
            string Command = "DELETE CostEstimateSarbar " +
                             " where [CostProduct_ID] = " + CostProduct_ID +
                             (CodeHesabControl > 0 ? " and [CodeHesabControl] = " + CodeHesabControl : "");
            clsDAL._DoCommand(Command);
        }

        /// <summary>
        /// A CodeHesabControl of zero or less matches any account of the product. The matching rows
        /// are loaded into a list and then tested for emptiness.
        /// </summary>
        public bool Exist(long CostProduct_ID, decimal CodeHesabControl = 0)
        {
            bool Exist = false;
            var db = clsDAL.SetLinqTransaction();
            var q = db.costestimatesarbars.Where(p => p.CostProduct_ID == CostProduct_ID &&
                                                      (CodeHesabControl > 0
                                                           ? p.CodeHesabControl == CodeHesabControl
                                                           : true)).ToList();
            if (q.Any())
                Exist = true;
            return Exist;
        }

        /// <summary>
        /// Builds view rows for one product, ordered by CodeHesabControl. The inner join on
        /// hesabs.code drops any row whose account code has no hesab entry.
        /// </summary>
        public List<clsViewCostEstimateSarbar> SelectCostEstimateSarbar(long CostProduct_ID)
        {
            List<clsViewCostEstimateSarbar> result = new List<clsViewCostEstimateSarbar>();
            var db = clsDAL.SetLinqTransaction();

            var q = from p in db.costestimatesarbars.Where(p => p.CostProduct_ID == CostProduct_ID)
                    join h in db.hesabs on p.CodeHesabControl equals h.code
                    orderby p.CodeHesabControl
                    select new { p, h };
            // Null prices and null product figures become 0. YearlyWorkTime is CountWorkDay times
            // DailyWorkTime; for example 250 days and 8 hours give 2000, and it is 0 if either
            // value is null. A null directType maps to EnDirectType.هیچ_کدام.
            result = (from h in q
                      select new clsViewCostEstimateSarbar
                      {
                          CostProduct_ID = h.p.CostProduct_ID
                          ,
                          CodeHesabControl = h.p.CodeHesabControl
                          ,
                          OnvanHesabControl = h.h.onvan
                          ,
                          YearPrice = h.p.YearPrice != null ? h.p.YearPrice.Value : 0
                          ,
                          DailyPrice = h.p.DailyPrice != null ? h.p.DailyPrice.Value : 0
                          ,
                          TimePrice = h.p.TimePrice != null ? h.p.TimePrice.Value : 0
                          ,
                          CountWorkDay = h.p.costproduct.CountWorkDay != null ? h.p.costproduct.CountWorkDay : 0
                          ,
                          DailyWorkTime = h.p.costproduct.DailyWorkTime != null ? h.p.costproduct.DailyWorkTime : 0
                          ,
                          YearlyCapacity = h.p.costproduct.YearlyCapacity != null ? h.p.costproduct.YearlyCapacity : 0
                          ,
                          YearlyWorkTime = h.p.costproduct.CountWorkDay != null && h.p.costproduct.DailyWorkTime != null
                                               ? h.p.costproduct.CountWorkDay * h.p.costproduct.DailyWorkTime
                                               : 0
                          ,
                          DirectType = h.p.directType != null
                                           ? (EnDirectType)h.p.directType
                                           : EnDirectType.هیچ_کدام
                      }).ToList();
            return result;
        }

        /// <summary>
        /// Returns entity rows for every cost product with the given Code_cala. They are limited to
        /// one workstation only when CostWorkStation_ID is positive.
        /// </summary>
        public List<costestimatesarbar> SelectSarbarForProduct(long CostWorkStation_ID, decimal CodeProduct,
                                                               long SubCostWorkStation_ID)
        {
            List<costestimatesarbar> result = new List<costestimatesarbar>();
            var db = clsDAL.SetLinqTransaction();
            result = (from p in db.costproducts
                      join k in db.costestimatesarbars on p.ID equals k.CostProduct_ID
                      where
                          p.Code_cala == CodeProduct &&
                          (CostWorkStation_ID > 0 ? p.CostWorkStation_ID == CostWorkStation_ID : true)
                      select k).ToList();
            // With a positive SubCostWorkStation_ID, the returned entities' DailyPrice and
            // TimePrice are changed in memory to a Sarbar percentage of their value. For example,
            // DailyPrice 200 with Sarbar 15 becomes 30. Only the first settings row is used, and a
            // null price stays null under lifted arithmetic.
            if (SubCostWorkStation_ID > 0)
            {
                List<clsViewCostSubworkstationSetting> lstsub = new List<clsViewCostSubworkstationSetting>();
                lstsub = (from p in db.costsubworkstationsettings.Where(p => p.IDSub == SubCostWorkStation_ID)
                          select new clsViewCostSubworkstationSetting
                          {
                              Mozd = p.mozd,
                              Sarbar = p.sarbar,
                              Kalamasrafi = p.kalamasrafi
                          }).ToList();
                if (lstsub.Any())
                {
                    foreach (costestimatesarbar item in result)
                    {
                        item.DailyPrice = (item.DailyPrice * lstsub.First().Sarbar) / 100;
                        item.TimePrice = (item.TimePrice * lstsub.First().Sarbar) / 100;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sums YearPrice over all rows, or over rows whose product is in the given workstation
        /// when the ID is positive. The Any check and the ?? 0 both return 0 when no rows or only
        /// null prices exist.
        /// </summary>
        public decimal SumYearPrice(long CostWorkStation_ID)
        {
            decimal result = 0;
            var db = clsDAL.SetLinqTransaction();
            if (
                db.costestimatesarbars.Where(
                    p => CostWorkStation_ID > 0 ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Any())
            {
                result = db.costestimatesarbars.Where(p => CostWorkStation_ID > 0
                                                               ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID
                                                               : true).Select(p => p.YearPrice).Sum() ?? 0;
            }
            return result;
        }

        /// <summary>
        /// Totals DailyPrice for one product code, optionally within one workstation, then applies
        /// the Sarbar percentage of the sub-workstation.
        /// </summary>
        public decimal SumDailyPrice(long CostWorkStation_ID, decimal codeProduct, long SubCostWorkStation_ID = 0)
        {
            decimal result = 0;
            List<clsViewCostSubworkstationSetting> lstsub = new List<clsViewCostSubworkstationSetting>();
            var db = clsDAL.SetLinqTransaction();
            // This guard tests only the workstation filter, not the product code. A workstation
            // with rows but none for this product still runs the query, which then yields no
            // group.
            if (
                db.costestimatesarbars.Where(
                    p => CostWorkStation_ID > 0 ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Any())
            {
                // Grouping by the constant 1 folds every matching row into one group, so its Sum
                // is the total and null prices count as 0. FirstOrDefault returns that total, or 0
                // when nothing matched.
                var q = from p in db.costestimatesarbars.Where(z => z.costproduct.Code_cala == codeProduct).Where(
                    p =>
                    CostWorkStation_ID > 0 ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true)
                        group p by 1
                            into grp
                            select Convert.ToDecimal(
                                grp.Sum(z => z.DailyPrice != null ? z.DailyPrice : Convert.ToDecimal(0)));
                result = q.FirstOrDefault();
            }
            if (SubCostWorkStation_ID > 0)
            {
                lstsub = (from p in db.costsubworkstationsettings.Where(p => p.IDSub == SubCostWorkStation_ID)
                          select new clsViewCostSubworkstationSetting
                          {
                              Mozd = p.mozd,
                              Sarbar = p.sarbar,
                              Kalamasrafi = p.kalamasrafi
                          }).ToList();
                // Scales the total by the first settings row's Sarbar as a percentage. For
                // example, a total of 1200 with Sarbar 25 gives 300. Without a settings row, the
                // unscaled total is returned.
                if (lstsub.Any())
                {
                    result = (result * lstsub.First().Sarbar) / 100;
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as SumDailyPrice, applied to TimePrice: a workstation guard, a single-group
        /// sum for the product code, then optional Sarbar percentage scaling.
        /// </summary>
        public decimal SumTimePrice(long CostWorkStation_ID, decimal codeProduct, long SubCostWorkStation_ID = 0)
        {
            decimal result = 0;
            List<clsViewCostSubworkstationSetting> lstsub = new List<clsViewCostSubworkstationSetting>();
            var db = clsDAL.SetLinqTransaction();
            if (
                db.costestimatesarbars.Where(
                    p => CostWorkStation_ID > 0 ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Any())
            {
                var q = from p in db.costestimatesarbars.Where(z => z.costproduct.Code_cala == codeProduct).Where(
                    p =>
                    CostWorkStation_ID > 0 ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true)
                        group p by 1
                            into grp
                            select Convert.ToDecimal(
                                grp.Sum(z => z.TimePrice != null ? z.TimePrice : Convert.ToDecimal(0)));
                result = q.FirstOrDefault();
            }
            if (SubCostWorkStation_ID > 0)
            {
                lstsub = (from p in db.costsubworkstationsettings.Where(p => p.IDSub == SubCostWorkStation_ID)
                          select new clsViewCostSubworkstationSetting
                          {
                              Mozd = p.mozd,
                              Sarbar = p.sarbar,
                              Kalamasrafi = p.kalamasrafi
                          }).ToList();
                if (lstsub.Any())
                {
                    result = (result * lstsub.First().Sarbar) / 100;
                }
            }
            return result;
        }

        /// <summary>
        /// Sums DailyPrice over rows whose CostProduct_ID belongs to a cost product of the
        /// workstation, or to any product when WorkStationID is zero or less. Unlike SumDailyPrice,
        /// there is no product-code filter and no Sarbar scaling. A null sum from an empty set
        /// becomes 0.
        /// </summary>
        internal decimal GetDailyPrice(long WorkStationID)
        {
            var db = clsDAL.SetLinqTransaction();
            var result = db.costestimatesarbars.Where(
                m =>
                db.costproducts.Where(p => WorkStationID > 0 ? p.CostWorkStation_ID == WorkStationID : true).Select(
                    p => p.ID).Contains(m.CostProduct_ID)).Select(m => m.DailyPrice).Sum();

            return result != null ? result.Value : (decimal)0;
        }

        /// <summary>
        /// Sums TimePrice over rows whose cost product passes two filters. The workstation filter
        /// applies when WorkStationID is positive. The domain filter applies only when
        /// ListCostDomainID is non-empty; an empty list leaves products unrestricted.
        /// </summary>
        internal decimal GetTimePrice(long WorkStationID, List<long?> ListCostDomainID)
        {
            var db = clsDAL.SetLinqTransaction();
            // Builds, without running it yet, the code set from clsDBCnfTitle for the given
            // operation type, title type and workstation. It is used inside the factor subquery
            // below.
            IQueryable<decimal> lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(db,
                                                                                   EnTitleOperationType.بهای_تمام_شده,
                                                                                   EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);

            // A product passes the domain filter only if its Code_cala appears on a factor that
            // meets two tests. The absolute value of the factor's kh_for must be in the code set,
            // so negative and positive kh_for match alike. Its header's CostDomain_ID must also be
            // in ListCostDomainID.
            var result = db.costestimatesarbars.Where(
                m =>
                db.costproducts.Where(
                    p =>
                    (ListCostDomainID.Any()
                         //حذف کالاهایی که عامل تولید نیستند مثل ذخایر
                         ? (from f in db.factors
                            where (lstCnfTitle.Contains(Math.Abs(f.kh_for)) &&
                                   ListCostDomainID.Contains(f.factorheader.CostDomain_ID))
                            select f.code_cala).Contains(p.Code_cala)
                         : true) &&
                    (WorkStationID > 0 ? p.CostWorkStation_ID == WorkStationID : true)).Select(
                        p => p.ID).Contains(m.CostProduct_ID)).Select(m => m.TimePrice).Sum();

            return result != null ? result.Value : (decimal)0;
        }
    }
}
