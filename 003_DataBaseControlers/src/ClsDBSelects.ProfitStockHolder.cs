/*
 * Computes a profit-sharing report with one row per stockholder: every stockholder from
 * clsDBStockHolder is left-joined in memory with its account rows and with four types of buy rows,
 * and identical joined rows are collapsed into one view object. Unless ESetrr is EnSetrr.YearsAgo,
 * rooz rows for the collected account codes are fetched in one call and split into two groups by
 * account type. ProfitCorporation is divided between a privilege pool and a purchase pool using
 * percentages from the stock settings. Each holder's share is then converted into whole shares at
 * the settings' share cost, with the leftover split into integer and fractional parts. Rows that
 * remain are numbered from 1, and the elapsed time of each stage is collected in a local list of
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        public List<ViewProfitStockHolder> SelectViewProfitStockHolder(EnCalendarType CalendarType, int ID_StockHolder, string date, long CurrentUsersID, decimal ProfitCorporation , EnSetrr ESetrr = EnSetrr.non, string DateStockHolderBuy = "")
        {
            List<string> TimeRes = new List<string>();
            // The data context from clsDAL.SetLinqTransaction is passed to both the buy select and
            // the account select, so they read through the same context; the stockholder select
            // takes no context argument.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // The settings row is read once and supplies ProfitShare, ProfitBuy and CostShare for
            // the profit split further down.
            stocksetting sSetting = new clsDBStockSetting().select();
            
            List<ViewProfitStockHolder> res = new List<ViewProfitStockHolder>();
            

            clsDBStockHolder obj_Q = new clsDBStockHolder();
            clsDBstockholderHesab objPr = new clsDBstockholderHesab();
            clsDBStockHolderBuy objB = new clsDBStockHolderBuy();
            // Each checkpoint is a TimeSpan built from DateTime.Now.Ticks, so subtracting the
            // TotalMilliseconds of two checkpoints gives the wall-clock milliseconds between them.
            TimeSpan StartTime = new TimeSpan(System.DateTime.Now.Ticks);
            // Stockholders, buys and accounts are all loaded into lists first, so the joins below
            // run as LINQ to Objects in memory rather than as a database query.
            List<stockholder> ListStockHolder = obj_Q.select(0, EnStockHolderTypeBlock.non, null, false);
           
            
            TimeSpan EndListStockHolder = new TimeSpan(System.DateTime.Now.Ticks);

           
            
            List<stockholder_buy> ListStockHolderBuy = objB.select(0, EnStockHolderBuy.non, new List<int>(), db);
           
            List<stockholderhesab> ListsHolderHesab = objPr.select(0,EnStockHolderTypeHesab.non,db);
            TimeSpan EndListStockHolderBuy = new TimeSpan(System.DateTime.Now.Ticks);

           
                      // Each join … into … DefaultIfEmpty pair is a left outer join keyed on
                      // stockholder ID plus a type byte from clsMath.val_byteEnum. A stockholder
                      // with no matching row still appears, with a null partner that the select
                      // turns into 0. Extra matches multiply rows: for example, two افزایش_سهام
                      // buys combined with a single row or no row of every other type give two
                      // rows for that stockholder.
                      res = (
                from Ashhh_F in ListStockHolder
                join Lshshh_F in ListsHolderHesab on new { ID_StockHolder = Ashhh_F.ID, TypeHesab = clsMath.val_byteEnum(EnStockHolderTypeHesab.حساب_سهام) } equals new { ID_StockHolder = Lshshh_F.ID_StockHolder, Lshshh_F.TypeHesab } into L_shshhh_F

                from LshshKH in L_shshhh_F.DefaultIfEmpty()
               
                join Lshshh_Se in ListsHolderHesab on new { ID_StockHolder = Ashhh_F.ID, TypeHesab = clsMath.val_byteEnum(EnStockHolderTypeHesab.حساب_خرید) } equals new { ID_StockHolder = Lshshh_Se.ID_StockHolder, Lshshh_Se.TypeHesab } into L_shshhh_Se
                from LshshhSH in L_shshhh_Se.DefaultIfEmpty()
                join Lshb_F in ListStockHolderBuy on new { ID_StockHolder = Ashhh_F.ID, TypeBuy = clsMath.val_byteEnum(EnStockHolderBuy.اول_دوره) } equals new { ID_StockHolder = Lshb_F.ID_StockHolder, Lshb_F.TypeBuy } into L_shshb_F
               
                from Lshshb_F in L_shshb_F.DefaultIfEmpty()
              
                join Lshb_Se in ListStockHolderBuy on new { ID_StockHolder = Ashhh_F.ID, TypeBuy = clsMath.val_byteEnum(EnStockHolderBuy.افزایش_سهام) } equals new { ID_StockHolder = Lshb_Se.ID_StockHolder, Lshb_Se.TypeBuy } into L_shshb_Se
                from Lshshb_Se in L_shshb_Se.DefaultIfEmpty()


                join Lshb_Se_Ban in ListStockHolderBuy on new { ID_StockHolder = Ashhh_F.ID, TypeBuy = clsMath.val_byteEnum(EnStockHolderBuy.کاهش_سهام) } equals new { ID_StockHolder = Lshb_Se_Ban.ID_StockHolder, Lshb_Se_Ban.TypeBuy } into L_shshb_Se_Ban
                from Lshshb_Se_Ban in L_shshb_Se_Ban.DefaultIfEmpty()


                join Lshb_Se_Benefit in ListStockHolderBuy on new { ID_StockHolder = Ashhh_F.ID, TypeBuy = clsMath.val_byteEnum( EnStockHolderBuy.تقسیم_سود) } equals new { ID_StockHolder = Lshb_Se_Benefit.ID_StockHolder, Lshb_Se_Benefit.TypeBuy } into L_shshb_Se_Benefit
                from Lshshb_Se_Benefit in L_shshb_Se_Benefit.DefaultIfEmpty()
             

                select new
                {
                    // The حساب_سهام account row feeds CostShare and the حساب_خرید row feeds
                    // SumLevelBenefit, and both take the row's CodeHesab. The four buy joins each
                    // take the buy row's CostShare.
                    Ashhh_F.ID,
                    Ashhh_F.DateMembership,
                    Ashhh_F.Name,
                    Ashhh_F.FatherName,
                    Ashhh_F.CodePer,

                    CostShare = LshshKH == null ? 0 : LshshKH.CodeHesab,
                    SumLevelBenefit = LshshhSH == null ? 0 : LshshhSH.CodeHesab,
                    SumCostShareFirst = Lshshb_F == null ? 0 : Lshshb_F.CostShare,
                    SumCostShareSecond = Lshshb_Se == null ? 0 : Lshshb_Se.CostShare,
                    SumCostSharingEnd = Lshshb_Se_Benefit == null ? 0 : Lshshb_Se_Benefit.CostShare,
                    SumCostShareSale = Lshshb_Se_Ban == null ? 0 : Lshshb_Se_Ban.CostShare,
                    Ashhh_F.oldPrivilege,

                } into s

                group new
                {
                    // Grouping on every projected field merges rows that match in all fields, so
                    // it works as a distinct. Rows that differ in any buy amount stay separate.
                    s.ID,
                    s.DateMembership,
                    s.Name,
                    s.FatherName,
                    s.CodePer,
                    s.CostShare,
                    s.SumLevelBenefit,
                    s.SumCostShareFirst,
                    s.SumCostShareSecond,
                    s.SumCostSharingEnd,
                    s.SumCostShareSale,
                    s.oldPrivilege,


                } by new
                {
                    s.ID,
                    s.DateMembership,
                    s.Name,
                    s.FatherName,
                    s.CodePer,
                    s.CostShare,
                    s.SumLevelBenefit,
                    s.SumCostShareFirst,
                    s.SumCostShareSecond,
                    s.SumCostSharingEnd,
                    s.SumCostShareSale,
                    s.oldPrivilege,



                } into a

                select new ViewProfitStockHolder
                {
                    // Only the group key is read, so each group becomes exactly one
                    // ViewProfitStockHolder, with CostShare landing in CodeHesabBuy and
                    // SumLevelBenefit in CodeHesabShare. Fields not assigned here, such as
                    // MandeShare and SumPureBuy, keep whatever a new ViewProfitStockHolder holds.
                    ID_StockHolder = a.Key.ID ,
                     DateMembership = a.Key.DateMembership ,
                     Name = a.Key.Name ,
                     FatherName = a .Key.FatherName,
                     CodePer = a.Key.CodePer,
                     CodeHesabBuy =(decimal) a.Key.CostShare,
                     CodeHesabShare = (decimal)a.Key.SumLevelBenefit,
                     SumCostShareFirst = a.Key.SumCostShareFirst,
                     SumCostShareSecond = a.Key.SumCostShareSecond,
                     SumCostSharingEnd = a.Key.SumCostSharingEnd,
                     SumCostShareSale = a.Key.SumCostShareSale,
                     SumPrivilege =  a.Key.oldPrivilege,

                }).ToList();

            TimeSpan EndLINQ1 = new TimeSpan(System.DateTime.Now.Ticks);
          
            #region ListRoozWithDetail
            
            // المدت سرمایه گذاری 
            List<decimal> ListETypeCodeHesabF = new List<decimal>();
            List<decimal> ListETypeCodeHesabBF = new List<decimal>();
            
            List<rooz> ListRoozWithDetailF = new List<rooz>();
            List<rooz> ListRoozWithDetailBF = new List<rooz>();
            List<decimal> listEtypesCodeHesab = new List<decimal>();
            // When ESetrr is EnSetrr.YearsAgo the whole rooz lookup is skipped, and both detail
            // lists stay empty.
            if (ESetrr != EnSetrr.YearsAgo)
            {
                
                List<rooz> ListRooz = new List<rooz>();
                // Group F holds the Owner type code and 16, while group BF holds the Beneficiary
                // type code and 18. Both groups are merged into one type filter so a single
                // SelectListRooz call covers them.
                ListETypeCodeHesabF.Add((decimal)EnTypeCodeHesab.Owner);
                ListETypeCodeHesabF.Add(16);
                ListETypeCodeHesabBF.Add((decimal)EnTypeCodeHesab.Beneficiary);
                ListETypeCodeHesabBF.Add(18);

                
                listEtypesCodeHesab.AddRange(ListETypeCodeHesabF);
                listEtypesCodeHesab.AddRange(ListETypeCodeHesabBF);
                // The account codes come from CodeHesabBuy, which is the CodeHesab of each
                // holder's حساب_سهام row, or 0 where no such row was joined.
                List<decimal> listCodeHesabs = res.Select(z=> z.CodeHesabBuy).ToList();




                TimeSpan sTS_GLR = new TimeSpan(System.DateTime.Now.Ticks);
                // The first argument is an empty list, while the account codes and merged types
                // narrow the lookup. The one result set is split by typeCodeHesab just below.
                ListRooz =new clsDBRooz().SelectListRooz(new List<decimal>(), listCodeHesabs, listEtypesCodeHesab);
                TimeSpan EndGLR = new TimeSpan(System.DateTime.Now.Ticks);

                TimeRes.Add("SelectListRooz => " + (((EndGLR.TotalMilliseconds - sTS_GLR.TotalMilliseconds)).ToString()));
                
               


                // A rooz row goes to ListRoozWithDetailF when its typeCodeHesab is in group F, and
                // to ListRoozWithDetailBF when it is in group BF.
                ListRoozWithDetailF = ListRooz.Where((z) => ListETypeCodeHesabF.Contains(z.typeCodeHesab)).ToList();
                ListRoozWithDetailBF = ListRooz.Where((z) => ListETypeCodeHesabBF.Contains(z.typeCodeHesab)).ToList();
                sTS_GLR = new TimeSpan(System.DateTime.Now.Ticks);
                TimeRes.Add("SelectListRooz f BF => " + (((sTS_GLR.TotalMilliseconds - EndGLR.TotalMilliseconds)).ToString()));
            }
            
            
            
            #endregion
            

            TimeSpan EndGLR1 = new TimeSpan(System.DateTime.Now.Ticks);

            

            // The self-join on ID_StockHolder rebuilds every row as a new object. Identity and
            // profit fields come from TR1, while SumPureBuy, SumCostShareSecond,
            // SumCostSharingEnd, SumCostShareSale and CountShareEnd come from TR2. With one row
            // per ID this is a one-to-one copy; an ID present on k rows yields k×k rows, so 2 rows
            // become 4.
            res = (from TR1 in res
                   join TR2 in res on TR1.ID_StockHolder equals TR2.ID_StockHolder
                   select new ViewProfitStockHolder
                   {
                       ID_StockHolder = TR1.ID_StockHolder,
                      
                       DateMembership = TR1.DateMembership,
                       Inventory = TR1.Inventory,
                       Name = TR1.Name,
                       FatherName = TR1.FatherName,
                       SectionUnitName = TR1.SectionUnitName,
                       CodePer = TR1.CodePer,
                       CodeHesabBuy = TR1.CodeHesabBuy,
                       CodeHesabShare = TR1.CodeHesabShare,
                       SumPrivilege = TR1.SumPrivilege,
                       SumPureBuy =  TR2.SumPureBuy,
                       SumCostShareFirst = TR1.SumCostShareFirst,
                       SumCostShareSecond =  TR2.SumCostShareSecond,
                       SumCostSharingEnd =  TR2.SumCostSharingEnd,
                       SumCostShareSale =  TR2.SumCostShareSale,
                       profitShare =  TR1.profitShare,
                       profitBuy =  TR1.profitBuy,
                       Profit =  TR1.Profit,
                       ProfitExtra = TR1.ProfitExtra,
                       CountShareEnd = TR2.CountShareEnd,
                       SumAsset = TR1.SumAsset,
                       MandeProfit = TR1.MandeProfit,
                       MandeRialyProfit = TR1.MandeRialyProfit,
                       SumCostSharing = TR1.SumCostSharing,
                       MandeShare = TR1.MandeShare,
                       IncomeState = TR1.IncomeState,
                   }).ToList();


            TimeSpan EndGLR2 = new TimeSpan(System.DateTime.Now.Ticks);
            #region SumPureBuy  SumAsset
            decimal ProfitOneOfUnit = 0;
            // Only rows with a positive MandeShare count toward the privilege total, so only those
            // rows divide the privilege pool.
            decimal SumPrivilege = res.Where(p => p.MandeShare > 0).Sum(p => p.SumPrivilege);
            // Worked example: with ProfitCorporation 1,000,000 and ProfitShare 50, 100 / 50 = 2,
            // so 500,000 goes to the privilege pool; dividing by SumPrivilege 1,000 gives 500 per
            // privilege unit. The rate stays 0 unless both the total and the percentage are
            // positive.
            if ( SumPrivilege > 0 && sSetting.ProfitShare > 0) ProfitOneOfUnit = ProfitCorporation / (decimal)(100 / sSetting.ProfitShare) / SumPrivilege;

            decimal ProfitOneOfBuyerUnit = 0;
            decimal SumBuy = res.Where(p => p.MandeShare > 0).Sum(p => p.SumPureBuy);
            // The purchase rate is built the same way from ProfitBuy, over the SumPureBuy total of
            // rows with a positive MandeShare.
            if ( SumBuy > 0 && sSetting.ProfitBuy > 0) ProfitOneOfBuyerUnit = ProfitCorporation / (decimal)(100 / sSetting.ProfitBuy) / SumBuy;

            // When both rates are 0, nothing is recomputed and every row keeps the values copied
            // in the self-join.
            if (ProfitOneOfUnit > 0 || ProfitOneOfBuyerUnit > 0)
            {
                foreach (ViewProfitStockHolder item in res)
                {
                    if (item.MandeShare > 0)
                    {
                        // An eligible holder's profit is its privilege times the privilege rate
                        // plus its pure buy times the purchase rate. Rows with MandeShare of 0 or
                        // below are not changed here.
                        item.profitShare = ProfitOneOfUnit * item.SumPrivilege;
                        item.profitBuy = ProfitOneOfBuyerUnit * item.SumPureBuy;
                        item.Profit = item.profitShare + item.profitBuy;

                        // Profit is turned into a share count at sSetting.CostShare per share
                        // through clsMath.val_int. That count, and its cost, replace the
                        // CountShareEnd and SumCostSharingEnd values copied in earlier.
                        int countStock = (clsMath.val_int(item.Profit / sSetting.CostShare));

                        item.SumCostSharingEnd = countStock * sSetting.CostShare;
                        item.CountShareEnd = countStock;
                        // Worked example: Profit 12,345.6 with CostShare 1,000 and a count of 12
                        // gives SumCostSharingEnd 12,000, MandeProfit Math.Floor(345.6) = 345, and
                        // MandeRialyProfit 12,345.6 − (345 + 12,000) = 0.6. The three parts add
                        // back to Profit.
                        item.MandeProfit = Math.Floor(item.Profit - item.SumCostSharingEnd);
                        item.MandeRialyProfit = item.Profit - (item.MandeProfit + item.SumCostSharingEnd);
                        // Assets are opening cost plus increase plus shares just issued from
                        // profit, minus reductions; for example 5,000 + 2,000 + 12,000 − 1,000 =
                        // 18,000.
                        item.SumAsset = item.SumCostShareFirst + item.SumCostShareSecond + item.SumCostSharingEnd - item.SumCostShareSale;
                    }
                }
            }
            #endregion

            //StockHolders که هیچ سرمایه کذاری ندارند حذف میشوند
            res = res.Where(p => p.MandeShare > 0 || p.MandeShare < 0 || p.Profit  != 0 || p.SumCostShareFirst > 0).ToList();
          

            
            
            //   Row number 
            int Row = 1;
            // Numbering runs after filtering, so R_Number goes from 1 to res.Count in list order
            // with no gaps.
            for (int i = 0; i < res.Count ; i++)
            {
                res[i].R_Number = Row++;
            }

            TimeSpan End = new TimeSpan(System.DateTime.Now.Ticks);

            // Each entry records the milliseconds between two consecutive checkpoints. The list
            // stays inside the method and is not part of the result.
            TimeRes.Add("ListStockHolder => " + (((EndListStockHolder.TotalMilliseconds - StartTime.TotalMilliseconds)).ToString()));
            TimeRes.Add("ListStockHolderBuy Ans ListsHolderHesab => " + (((EndListStockHolderBuy.TotalMilliseconds - EndListStockHolder.TotalMilliseconds)).ToString()));
            TimeRes.Add("Create ViewProfitStockHolder => " + (((EndLINQ1.TotalMilliseconds - EndListStockHolderBuy.TotalMilliseconds)).ToString()));
            TimeRes.Add("ListRoozWithDetail => " + (((EndGLR1.TotalMilliseconds - EndLINQ1.TotalMilliseconds)).ToString()));
            TimeRes.Add("SumPureBuy  => " + (((EndGLR2.TotalMilliseconds - EndGLR1.TotalMilliseconds)).ToString()));
            TimeRes.Add("SumAsset  => " + (((End.TotalMilliseconds - EndGLR2.TotalMilliseconds)).ToString()));
            // The final entry is divided by 1000, so it is in seconds while the other entries are
            // in milliseconds.
            TimeRes.Add("sum " + (((End.TotalMilliseconds - StartTime.TotalMilliseconds) / 1000).ToString()));

            return res;
        }
    }
}
