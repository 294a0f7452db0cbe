/*
 * Stores and reads wage cost estimate rows in the CostEstimateMozd table, where each row is keyed
 * by a cost product ID and a control account code. Writes build SQL text by string concatenation
 * and hand it to clsDAL._DoCommand. Reads open a LINQ data context through
 * clsDAL.SetLinqTransaction and query costestimatemozds, joined as needed with hesabs,
 * costproducts, costsubworkstationsettings and factors. Several reads scale daily and time prices
 * by the Mozd percentage of the first setting row found for a sub work station. No state is kept
 * between calls, and each read opens its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataBaseControlers;
using Utilities;
using System.Data.Linq;
using DataBaseControlers.Class.F_Cost;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Has no fields, so every method depends only on its arguments and the context it opens.
    /// </summary>
    public class clsDBCostEstimateMozd
    {
        
        #region Cud

        /// <summary>
        /// A component is written only when it is greater than zero; zero or negative values are
        /// left out of both the column list and the value list. For example, with Hoghough = 500
        /// and the rest 0, the statement is INSERT INTO CostEstimateMozd ( CostProduct_ID,
        /// CodeHesabControl ,Hoghough ) VALUES (7, 1101, 500).
        /// </summary>
        public void Insert(decimal CostProduct_ID, decimal CodeHesabControl
             , decimal Hoghough = 0, decimal Sanavat = 0, decimal AydiPadash = 0, decimal Morakhasi = 0
           , decimal Bahrevari = 0,decimal DailyPrice=0,decimal TimePrice=0)
        {
            // The column list and the value list use the same seven conditions in the same order,
            // so the columns and values stay aligned; changing a condition in one half without the
            // other would pair values with the wrong columns.
            string Script = "INSERT INTO CostEstimateMozd ( CostProduct_ID, CodeHesabControl "
                    + (Hoghough > 0 ? ",Hoghough " : "")
                    + (Sanavat > 0 ? ",Sanavat " : "")
                    + (AydiPadash > 0 ? ",AydiPadash " : "")
                    + (Morakhasi > 0 ? ",Morakhasi " : "")
                    + (Bahrevari > 0 ? ",Bahrevari " : "")
                    + (DailyPrice > 0 ? ",DailyPrice " : "")
                    + (TimePrice > 0 ? ",TimePrice " : "")
                    + ") VALUES (" + CostProduct_ID + ", " + CodeHesabControl
                    + (Hoghough > 0 ? ", " + Hoghough : "")
                    + (Sanavat > 0 ? ", " + Sanavat : "")
                    + (AydiPadash > 0 ? ", " + AydiPadash : "")
                    + (Morakhasi > 0 ? ", " + Morakhasi : "")
                    + (Bahrevari > 0 ? ", " + Bahrevari : "")
                    + (DailyPrice > 0 ? ", " + DailyPrice : "")
                    + (TimePrice > 0 ? ", " + TimePrice : "")
                    + ")";
            clsDAL._DoCommand(Script, false, true, null, null, null, true);
        }

        /// <summary>
        /// A null argument means the column is left unchanged. Unlike Insert, an explicit zero is
        /// written here, so Update is the way to reset a component to zero.
        /// </summary>
        public void Update(decimal CostProduct_ID, decimal CodeHesabControl,
            decimal? Hoghough = null, decimal? Sanavat = null, decimal? AydiPadash = null, decimal? Morakhasi = null, decimal? Bahrevari = null,decimal? DailyPrice=null,
            decimal? TimePrice=null,EnDirectType? DirectType = null)
        {
            // When every argument is null there is nothing to SET, so no statement is sent at all.
            if (Hoghough != null || Sanavat != null || AydiPadash != null || Morakhasi != null || Bahrevari != null || DailyPrice != null || TimePrice != null || DirectType!=null)
            {
                string Script = "UPDATE CostEstimateMozd SET " +
                    (Hoghough == null ? "" : "[Hoghough]=" + Hoghough + ",") +
                    (Sanavat == null ? "" : "[Sanavat]=" + Sanavat + ",") +
                    (AydiPadash == null ? "" : "[AydiPadash]=" + AydiPadash + ",") +
                    (Morakhasi == null ? "" : "[Morakhasi]=" + Morakhasi + ",") +
                    (Bahrevari == null ? "" : "[Bahrevari]=" + Bahrevari + ",") +
                    (DailyPrice == null ? "" : "[DailyPrice]=" + DailyPrice + ",")+
                    (TimePrice == null ? "" : "[TimePrice]=" + TimePrice + ",")+
                    (DirectType == null ? "" : "[DirectType]=" + clsMath.val_byteEnum(DirectType) + ",")
                    ;
                // Each SET fragment ends with a comma, and Remove drops the last one. With only
                // Sanavat = 10, the statement becomes UPDATE CostEstimateMozd SET [Sanavat]=10
                // WHERE CostProduct_ID = 7 and CodeHesabControl = 1101.
                Script = Script.Remove(Script.Length - 1, 1) + " WHERE CostProduct_ID = " + CostProduct_ID + " and CodeHesabControl = " + CodeHesabControl;
                clsDAL._DoCommand(Script, false, true, null, null, null, true);
            }

        }

        /// <summary>
        /// When CodeHesabControl is zero or less, the account condition is omitted, so every row of
        /// that cost product is deleted.
        /// </summary>
        public void Delete(decimal CostProduct_ID, decimal CodeHesabControl)
        {
            string Script = "DELETE CostEstimateMozd  where [CostProduct_ID] = " + CostProduct_ID +
                (CodeHesabControl > 0 ? " and [CodeHesabControl] = " + CodeHesabControl : "");

            clsDAL._DoCommand(Script, false, true, null, null, null, true);
        }

        #endregion Cud

        #region Select

        /// <summary>
        /// With the default CodeHesabControl of 0, the account filter becomes true, so the method
        /// reports whether the product has any row at all. Matching rows are loaded into a list
        /// before the check.
        /// </summary>
        public bool Exist(long CostProduct_ID, decimal CodeHesabControl = 0)
        {
            bool Result = false;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");
            List<costestimatemozd> lst = db.costestimatemozds.Where(p => p.CostProduct_ID == CostProduct_ID && (CodeHesabControl > 0 ? p.CodeHesabControl == CodeHesabControl : true)).ToList();
            if (lst.Any())
                Result = true;
            return Result;
        }

        /// <summary>
        /// An inner join to hesabs, on the account code cast to decimal, adds the account title.
        /// Rows whose code has no hesab row are therefore not returned. Results are ordered by
        /// account code.
        /// </summary>
        public List<clsViewCostEstimateMozd> SelectCostEstimateMozd(long CostProduct_ID)
        {
            List<clsViewCostEstimateMozd> Result = new List<clsViewCostEstimateMozd>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");
            var Query = db.costestimatemozds.Where(p => p.CostProduct_ID == CostProduct_ID)
                        .Join(db.hesabs, p => p.CodeHesabControl, h => (decimal)h.code, (p, h) => new { p, h })
                        .OrderBy(h => h.p.CodeHesabControl)
                        .Select(h => new clsViewCostEstimateMozd
                        {
                            CostProduct_ID = (decimal)h.p.CostProduct_ID,
                            CodeHesabControl = h.p.CodeHesabControl,
                            Hoghough = (decimal)h.p.Hoghough,
                            AydiPadash = (decimal)h.p.AydiPadash,
                            Bahrevari = (decimal)h.p.Bahrevari,
                            Morakhasi = (decimal)h.p.Morakhasi,
                            Sanavat = (decimal)h.p.Sanavat,
                            Total = (decimal)h.p.Hoghough + (decimal)h.p.AydiPadash + (decimal)h.p.Bahrevari + (decimal)h.p.Morakhasi + (decimal)h.p.Sanavat,
                            DailyPrice=(decimal)(h.p.DailyPrice!=null ? h.p.DailyPrice : 0),
                            TimePrice=(decimal)(h.p.TimePrice!=null ? h.p.TimePrice : 0),
                            OnvanHesabControl = h.h.onvan,
                            DirectType = (EnDirectType)(h.p.directType == null ? 0 : h.p.directType)
                        });
            Result = Query.ToList<clsViewCostEstimateMozd>();
            return Result;
        }

        /// <summary>
        /// Returns the estimate rows of every cost product with code CodeProduct. A
        /// CostWorkStation_ID of 0 or less drops the work station filter.
        /// </summary>
        public List<costestimatemozd> SelectMozdForProduct(long CostWorkStation_ID, decimal CodeProduct ,long SubCostWorkStation_ID)
        {
            List<costestimatemozd> Result = new List<costestimatemozd>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");
            var Query = db.costproducts.Join(db.costestimatemozds, p => p.ID, k => k.CostProduct_ID, (p, k) => new { p, k }).Where(p=>p.p.Code_cala==CodeProduct && ((CostWorkStation_ID>0) ? p.p.CostWorkStation_ID==CostWorkStation_ID : true) ).Select(p =>p.k);

               Result = Query.ToList<costestimatemozd>();

               // For a sub work station, both prices are turned into a percentage share using the
               // Mozd value of the first matching setting row. Sarbar and Kalamasrafi are read but
               // do not take part.
               if (SubCostWorkStation_ID > 0)
               {
                   List<clsViewCostSubworkstationSetting> lstSubworkstationSetting = new List<clsViewCostSubworkstationSetting>();
                   IQueryable<clsViewCostSubworkstationSetting> lstQuery = from p in db.costsubworkstationsettings
                                                                    where p.IDSub == SubCostWorkStation_ID
                                                                    select new clsViewCostSubworkstationSetting
                                                                    {
                                                                        Mozd = (decimal)p.mozd,
                                                                        Sarbar = (decimal)p.sarbar,
                                                                        Kalamasrafi = (decimal)p.kalamasrafi
                                                                    };

                   lstSubworkstationSetting = lstQuery.ToList<clsViewCostSubworkstationSetting>();
                   if (lstSubworkstationSetting.Any())
                   {
                       foreach (var item in Result)
                       {
                           // This changes the returned entity objects in memory only; nothing here
                           // submits the change. Example: DailyPrice 2000 with Mozd 25 gives 2000
                           // * 25 / 100 = 500.
                           item.DailyPrice = (item.DailyPrice * lstSubworkstationSetting.First().Mozd)/100;
                           item.TimePrice = (item.TimePrice * lstSubworkstationSetting.First().Mozd)/100;
                           
                       }
                   }
               }
            return Result;
        }

        /// <summary>
        /// Sums the five wage components over all rows whose cost product belongs to the work
        /// station, or over every row when CostWorkStation_ID is 0 or less. The Any check first
        /// means Sum is never asked to produce a value for an empty set, so Result stays 0.
        /// </summary>
        public decimal SumTotal(long CostWorkStation_ID)
        {
            decimal Result = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");

            if (db.costestimatemozds.Where(p => (CostWorkStation_ID>0) ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Any())
               Result = db.costestimatemozds.Where(p => (CostWorkStation_ID > 0) ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Sum(p => (decimal)p.Hoghough + (decimal)p.AydiPadash
                + (decimal)p.Bahrevari + (decimal)p.Morakhasi + (decimal)p.Sanavat);
            return Result;
        }

        /// <summary>
        /// The existence check filters by work station only, while the sum also filters by product
        /// code. If no row matches the product, GroupBy yields no group and FirstOrDefault returns
        /// 0.
        /// </summary>
        public decimal SumDailyPrice(long CostWorkStation_ID, decimal codeProduct,long SubCostWorkStation_ID=0)
        {
            decimal Result = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");
            IQueryable<decimal> lst;
            if (db.costestimatemozds.Where(p => (CostWorkStation_ID > 0) ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Any())
            {
                // GroupBy on the constant 1 puts every matching row in a single group, so the
                // query returns one summed value. Null DailyPrice values count as 0.
                lst = db.costestimatemozds.Where(z => z.costproduct.Code_cala == codeProduct).Where(p => (CostWorkStation_ID > 0) ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).GroupBy(p => 1).Select(grp => (decimal)grp.Sum(z => (decimal?)(z.DailyPrice != null ? z.DailyPrice : 0.0m)));
                Result = lst.FirstOrDefault();
            }
            // The percentage is applied to whatever Result holds. Example: a sum of 3000 with Mozd
            // 40 gives 3000 * 40 / 100 = 1200. If there is no setting row, the unscaled sum is
            // returned.
            if (SubCostWorkStation_ID > 0)
            {
                List<clsViewCostSubworkstationSetting> lstSubworkstationSetting = new List<clsViewCostSubworkstationSetting>();
                IQueryable<clsViewCostSubworkstationSetting> lstQuery = from p in db.costsubworkstationsettings
                                                                 where p.IDSub == SubCostWorkStation_ID
                                                                 select new clsViewCostSubworkstationSetting
                                                                 {
                                                                     Mozd = (decimal)p.mozd,
                                                                     Sarbar = (decimal)p.sarbar,
                                                                     Kalamasrafi = (decimal)p.kalamasrafi
                                                                 };

                lstSubworkstationSetting = lstQuery.ToList<clsViewCostSubworkstationSetting>();
                if (lstSubworkstationSetting.Any())
                {
                    Result = Result * lstSubworkstationSetting.First().Mozd / 100;
                }
            }
            return Result;
        }
        /// <summary>
        /// Mirrors SumDailyPrice step for step, but sums TimePrice, with null values counted as 0,
        /// and scales the sum by the same Mozd percentage.
        /// </summary>
        public decimal SumTimePrice(long CostWorkStation_ID, decimal codeProduct,long SubCostWorkStation_ID=0)
        {
            decimal Result = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");

            if (db.costestimatemozds.Where(p => (CostWorkStation_ID > 0) ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).Any())
            {
               var lst = db.costestimatemozds.Where(z => z.costproduct.Code_cala == codeProduct).Where(p => (CostWorkStation_ID > 0) ? p.costproduct.CostWorkStation_ID == CostWorkStation_ID : true).GroupBy(p => 1).Select(grp => (decimal)grp.Sum(z => (decimal?)(z.TimePrice != null ? z.TimePrice : 0.0m)));
               Result = lst.FirstOrDefault();
            }
            if (SubCostWorkStation_ID > 0)
            {
                List<clsViewCostSubworkstationSetting> lstSubworkstationSetting = new List<clsViewCostSubworkstationSetting>();
                IQueryable<clsViewCostSubworkstationSetting> lstQuery = from p in db.costsubworkstationsettings
                                                                 where p.IDSub == SubCostWorkStation_ID
                                                                 select new clsViewCostSubworkstationSetting
                                                                 {
                                                                     Mozd = (decimal)p.mozd,
                                                                     Sarbar = (decimal)p.sarbar,
                                                                     Kalamasrafi = (decimal)p.kalamasrafi
                                                                 };

                lstSubworkstationSetting = lstQuery.ToList<clsViewCostSubworkstationSetting>();
                if (lstSubworkstationSetting.Any())
                {
                    Result = Result * lstSubworkstationSetting.First().Mozd / 100;
                }
            }
            return Result;
        }
        /// <summary>
        /// Sums DailyPrice over the rows whose cost product belongs to the work station, or over
        /// all products when WorkStationID is 0 or less. The filter is expressed as a subquery on
        /// product IDs rather than a join.
        /// </summary>
        internal decimal GetDailyPrice(long WorkStationID)
        {
            decimal? Result=new decimal();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");
            var result = db.costestimatemozds.Where(m => db.costproducts.Where(p => (WorkStationID > 0) ? p.CostWorkStation_ID == WorkStationID : true).Select(p => p.ID).Contains(m.CostProduct_ID)).Select(m => m.DailyPrice);
            // Sum over nullable decimals gives null when no row matches or when all values are
            // null, and the return maps that case to 0.
            Result = result.Sum();
            return Result.HasValue ? Result.Value : 0;
        }
        /// <summary>
        /// Sums TimePrice in the same way as GetDailyPrice, with an extra product filter when
        /// ListCostDomainID has entries. An empty list turns that filter off.
        /// </summary>
        internal decimal GetTimePrice(long WorkStationID,List<long?> ListCostDomainID)
        {
            decimal? Result = new decimal();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, DBName: "");
            IQueryable<decimal> lstCnfTitle;

            // The codes come back as an IQueryable on the same context db, so they compose into
            // the query below instead of being loaded separately.
            lstCnfTitle= new clsDBCnfTitle().GetQueryableCode(db, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده, WorkStationID);

            var result = db.costestimatemozds.Where(m => db.costproducts.Where(p =>
                                (ListCostDomainID.Any()
                                    ? db.factors.Where(f => lstCnfTitle.Contains(Math.Abs(f.kh_for)) && ListCostDomainID.Contains(f.factorheader.CostDomain_ID))
                                                .Select(f => f.code_cala).Contains(p.Code_cala)
                                    : true)
                                && ((WorkStationID > 0) ? p.CostWorkStation_ID == WorkStationID : true))
                            .Select(p => p.ID).Contains(m.CostProduct_ID)).Select(m => m.TimePrice);
            // As in GetDailyPrice, a null sum from an empty or all-null selection is returned as
            // 0.
            Result = result.Sum();
            return Result.HasValue ? Result.Value : 0;
        }
        #endregion Select

    }
}
