/*
 * Builds a priced stock list in which each goods row gets a total rial value (priceKol) chosen by
 * a price mode. SelectMojodiRialiOlgo loads stock rows through SelectMojodi and copies them into
 * ViewKalaCodeMojodi items. It then fills priceKol in one of two ways. The weighted-average and
 * pattern modes use selectFIFO, then SelectMoadel for rows still unpriced, then
 * SelectBahaShenasaee. The last-buy, average and top-limit modes read price tables from
 * GetDtLastPrice, with per-item lookups as a fallback. Column totals are computed once pricing is
 * done, and the rows are then grouped and summed before being returned.
 */
using System; 
using System.Collections.Generic; 
using System.Linq; 
using System.Linq.Expressions; 
using System.Data; 
using System.Data.Entity;
using System.Data.Linq; 
using System.Data.Linq.Mapping; 
using System.Windows.Forms; 
using Utilities; 
using Newtonsoft.Json; 
using Newtonsoft.Json.Linq;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Returns stock rows that are priced and grouped. PriceMode chooses the pricing path and
        /// defaults to the pattern mode. The search, order and paging arguments are passed through
        /// to SelectMojodi. The caller's lstColumnTotalOperation list is filled with totals by
        /// SetTotalOperationValue, so the caller gets both the rows and the column totals.
        /// </summary>
        public System.Collections.Generic.List<ViewKalaCodeMojodi> SelectMojodiRialiOlgo(
                     bool isDaemi, bool EMADNM, bool EPKH, bool KMAMND, bool KPF, int codeGorouhKala, int codeAnbar, string darTarikh, ViewLevelAfloat VLevelAfloat1, ViewLevelAfloat VLevelAfloat2,
       ViewLevelAfloat VLevelAfloat3, List<int> SelectedTitles, string Serial, EnPriceMode PriceMode = 
            EnPriceMode.الگو,
          int CodeKala2 = 0, int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null,
          List<clsOrderby> ArrclsOrderby = null,
          string DBName = "", List<clsColumnTotalOperation> lstColumnTotalOperation = null,
          bool CheckListKala = false, bool withRemoveMozSarbar = false, long? User_ID = null
           , byte? IDSubstation =
              0, bool withAnbar = false, bool IgnoreEmptyStores = false, bool showType = false, bool withSerial = true, MojodiMode mojoudiMode = MojodiMode.SellerApply, long workStationID = 0, long pert = 0, bool onlyAmanati = false, bool OnlyAvalDore = false)
        {
            List<viewMojodi> SelectData = new List<viewMojodi>();
            DataTable dt = new DataTable();

            #region Settings

            var withSerial2 = false;

            // Serial-level detail is requested only when the caller asks for it and at least one
            // price pattern of the special-identification type exists. With no such pattern, the
            // rows come back without serial splitting even if withSerial is true.
            withSerial2 = withSerial && (new DataBaseControlers.clsDBPricePattern()).GetPricePatternBahaType(PricePatternType.شناسايي_ويژه).Any();

            DataBaseControlers.ClsDBSelects selectMojodi = new DataBaseControlers.ClsDBSelects();
            // These two unit flags are passed to SelectMojodi, next to the ChangeUnit marker, and
            // control how quantities are converted between units there.
            bool withKgMantabgheKarton = false;
            bool withCoefMantabgheKarton = true;

            #endregion

            #region Set ClsUTCommon 
            // The null lists are replaced with empty ones so the UTCommon setup calls below and
            // the SelectMojodi call always receive a list. The caller's lstColumnTotalOperation is
            // the same object that later receives the computed totals.
            if (ArrclsOrderby == null)
                ArrclsOrderby = new List<clsOrderby>();

            if (ListSearchField == null)
                ListSearchField = new List<clsSearchField>();

            if (lstColumnTotalOperation == null)
                lstColumnTotalOperation = new List<clsColumnTotalOperation>();


            clsUTCommon UTCommon = new clsUTCommon();
            // The order and search fields are bound to the ViewKalaCodeMojodi table name before
            // they are used. SetTotalOperation turns the requested column operations into a
            // string. That string is kept and used after pricing, when SetTotalOperationValue runs
            // over the priced rows.
            UTCommon.SetOrderTableName<ViewKalaCodeMojodi>(ArrclsOrderby);
            UTCommon.SetSearchTableName<ViewKalaCodeMojodi>(ListSearchField);
            string selectMojoudiTotalOperation = UTCommon.SetTotalOperation<ViewKalaCodeMojodi>(lstColumnTotalOperation);
            #endregion

            #region Select MojoudiZarib

            {

                // SelectMojodi fills SelectData through its out parameter. It applies paging,
                // search and ordering and keeps only goods without services.
                // pListColumnTotalOperation is passed as null, so no totals are computed on these
                // unpriced rows; totals are computed later in this method, after priceKol is set.
                selectMojodi.SelectMojodi(mojoudiMode, out SelectData, withSerial2, withKgMantabgheKarton, withCoefMantabgheKarton//ChangeUnit
                        , EMADNM, EPKH, KMAMND, KPF, codeGorouhKala, CodeKala2, codeAnbar, darTarikh, VLevelAfloat1, VLevelAfloat2, VLevelAfloat3, SelectedTitles
                        , null, Serial, withAnbar, false, false, false, 0, 0, null, ENKhadamiti.OnlyWithoutKhadamati,
                        null, false, false, false, null, true, false, false, onlyAmanati, false, false, false, false, false, false, false, false, showType
                        , pageIndex: PageIndex
                        , pageSize: PageSize
                        , pListSearchField: ListSearchField
                        , pListOrderBy: ArrclsOrderby
                        , pListColumnTotalOperation: null
                        , pWithRemovemozsarbar: false
                        , pCheckOrgan: false
                        , pdbname: DBName
                        , pUserID: Utilities.clsMath.val_long(User_ID)
                        , showLevel3: true
                       , UseNotPackaging: true
                       , IDSubstation: IDSubstation
                       , VPlaqueNo: false
                       , VkalaCategory: false
                       , VBrand: false
                       , VExpirationDate: false
                       , VProductionDate: false
                       , VKalaCodingSystem: false
                       , VGenealogyKala: false
                       , SelectedProductionNumberTitles: null
                       , IgnoreFinishConfigSetting: true
                       , workStationID: workStationID
                       , pert: pert
                       , ignoreNoGoodsComputingForMojoodPage: true
                       , OnlyAvalDore: OnlyAvalDore
                    );

            }
            // Only the listed fields are copied into the view objects, and priceKol is not among
            // them. The pricing steps below rely on this: they treat a null priceKol as a row that
            // still needs a price.
            var query = SelectData.Select(p => new ViewKalaCodeMojodi
            {
                code_cala = p.code_cala,
                name = p.name,
                Serial = p.Serial,
                vahed = p.vahed,
                tedad = p.tedad,
                tedadpert = p.tedadpert,
                tedadkhales = p.tedadkhales,
                anbar = p.anbar,
                vkala_type_code = p.vkala_type_code,
                vkala_analyticcode1 = p.vkala_analyticcode1,
                vkala_analyticcode2 = p.vkala_analyticcode2,
                vkala_analyticcode3 = p.vkala_analyticcode3,
                ProductionDate = p.ProductionDate,
                asl = p.asl,
                mablagh_daryafti = p.mablagh_daryafti,
            }).ToList();

            #endregion

            #region  Set Price
            #region ---

            // dtLast is filled only by the last-buy, average and top-limit branches. In the
            // weighted-average and pattern modes it stays empty, so the table-based pricing block
            // further down does not run for them.
            clsDBTitle dbTitle = new clsDBTitle();
            DataTable dtLast = new DataTable();

            // The weighted-average and pattern modes take the same path. First selectFIFO may set
            // prices, then per-row balances fill the rest, then identification prices fill any
            // rows still at null or zero.
            if (PriceMode == EnPriceMode.میانگین_موزون || PriceMode == EnPriceMode.الگو)
            {
                // selectFIFO receives the list by ref and works on the same row objects. Any
                // priceKol it sets is what the loop below checks before it runs its own lookup.
                selectMojodi.selectFIFO(false, ref query, codeGorouhKala, CodeKala2, Serial, codeAnbar
                    , darTarikh, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll, SelectedTitles, VLevelAfloat1, VLevelAfloat2, VLevelAfloat3
                    , null, false, null, DBName, CheckListKala, false, false, false, false, false, withRemoveMozSarbar, null, User_ID, IDSubstation, "", withAnbar);

                DataTable dtmoadel = new DataTable();
                List<string> SelectedSerial = new List<string>();
                // Only rows whose priceKol is still null are priced here. Rows already priced by
                // selectFIFO are left as they are.
                for (int i = 0; i < query.Count; i++)
                {
                    if (query[i].priceKol == null)
                    {
                        // A new table and zeroed accumulators are used for each row, so a balance
                        // left from the previous goods item cannot leak into this one.
                        dtmoadel = new DataTable();
                        double MablaghMandeHesabRa = 0, MojodiRial = 0;

                        // SelectMoadel returns a per-unit amount through MablaghMandeHesabRa for
                        // this item and store. The full list of item codes is rebuilt from query
                        // on each pass and handed to it.
                        selectMojodi.SelectMoadel(isDaemi, true, ref MablaghMandeHesabRa, ref MojodiRial, ref dtmoadel, query[i].code_cala, CodeKala2, query[i].anbar, Serial, darTarikh,
                            ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll,
                                                        ApplyAvamelType.ApplyAll, SelectedTitles, null, VLevelAfloat1, VLevelAfloat2, VLevelAfloat3,
                                                        SelectedSerial, query.Select(p => (decimal)p.code_cala).ToList(),
                                                        DBName, CheckListKala, null, null, false, false, false, false, false, false, User_ID, IDSubstation);

                        // The total is quantity times the per-unit balance, with the fraction
                        // dropped. Example: tedad 3 and a per-unit amount of 1250.5 give 3751.5,
                        // stored as 3751.
                        query[i].priceKol = Math.Floor((Double)(query[i].tedad * MablaghMandeHesabRa));
                    }

                }
                #region Cost
                {
                    // Identification prices are fetched once for every item code in the list, with
                    // the warehouse-receipt flag on and CodeKala2 passed as the purchase code.
                    var GhabzAnbar = true;
                    var kharid_code = CodeKala2;
                    List<decimal> LMojodi = query.Select(p => (decimal)p.code_cala).ToList();
                    List<ListBahaCalaSerial> sODID = selectMojodi.SelectBahaShenasaee(codeGorouhKala, Serial, ApplyAvamelType.ApplyAll, ApplyAvamelType.ApplyAll,
                      ApplyAvamelType.ApplyAll, SelectedTitles, VLevelAfloat1, VLevelAfloat2, VLevelAfloat3,
                      true, null, "", LMojodi, DBName, GhabzAnbar, CheckListKala, kharid_code,
                      0, false, false, false, false, User_ID, IDSubstation);
                    foreach (var item in sODID)
                    {
                        // Only the first row with a matching item code can receive this price.
                        // Other rows with the same code, such as other stores or serials, keep
                        // whatever value they already had.
                        var curSelectData = query.Where(p => p.code_cala == item.Code_Kala);
                        if (curSelectData.Any())
                        {
                            var curRow = curSelectData.First();
                            // This price is used only as a fallback for a row that is still null
                            // or zero. Baha is converted with val_long before it is multiplied.
                            // Example: tedad 2 and Baha 500 give 1000.
                            if (curRow.priceKol == null || curRow.priceKol == 0)
                                curRow.priceKol = Math.Floor((double)(curRow.tedad * clsMath.val_long(item.Baha)));
                        }
                    }

                    // In the cost modes, column totals are computed here, after every price is
                    // set.
                    UTCommon.SetTotalOperationValue(query.AsQueryable(), selectMojoudiTotalOperation, PageIndex, lstColumnTotalOperation);
                }

                #endregion
            }
            else if (PriceMode == EnPriceMode.آخرین_خرید)
            {
                // Last-buy mode loads one price table for the whole goods group and store. It uses
                // the default stock title built from the configuration flags and the buy-price
                // mode.
                GetDtLastPrice(ref dtLast, codeGorouhKala, Utilities.clsMath.val_int(CodeKala2), codeAnbar, Serial, false
                                        , dbTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                                        , VLevelAfloat1
                                        , VLevelAfloat2
                                        , VLevelAfloat3
                                        , false, true, "", null, false, EnBuyFactorPriceMode.خرید, false, false, false, null, null);
            }
            else if (PriceMode == EnPriceMode.Avg)
            {
                // Average mode builds the same kind of table, using the average-price mode.
                GetDtLastPrice(ref dtLast, codeGorouhKala, Utilities.clsMath.val_int(CodeKala2), codeAnbar, Serial, false
                                        , dbTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                                        , VLevelAfloat1
                                        , VLevelAfloat2
                                        , VLevelAfloat3
                                        , false, true, "", null, false, EnBuyFactorPriceMode.AveragePrice, false, false, false, null, null);
            }
            else if (PriceMode == EnPriceMode.TopLimit)
            {
                // Top-limit mode builds the same kind of table, using the maximum-price mode.
                GetDtLastPrice(ref dtLast, codeGorouhKala, Utilities.clsMath.val_int(CodeKala2), codeAnbar, Serial, false
                                        , dbTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                                        , VLevelAfloat1
                                        , VLevelAfloat2
                                        , VLevelAfloat3
                                        , false, true, "", null, false, EnBuyFactorPriceMode.MaxPrice, false, false, false, null, null);
            }

            // Table pricing runs when the mode's table has rows. It also runs in top-limit mode
            // when the table is empty, because that mode can still price each item through the
            // per-item lookups below.
            if (dtLast.Rows.Count > 0 || PriceMode == EnPriceMode.TopLimit)
            {
                foreach (var item in query)
                {
                    #region Update Price Column Khadamat in Mojodi

                    // Rows are matched to items by code_kala, read as a nullable int. If a code
                    // appears more than once in the table, the first matching row wins.
                    DataRow pr = dtLast.AsEnumerable().FirstOrDefault(p => p.Field<int?>("code_kala") == item.code_cala);
                    if (pr == null)
                    {
                        // When the mode's table has no row for this item, a second lookup is made
                        // for this one code, with store 0 and the maximum-price mode. If that also
                        // finds nothing, the item's priceKol is left unchanged.
                        DataTable dtTmp = new DataTable();

                        GetDtLastPrice(ref dtTmp
                                               , item.code_cala
                                               , Utilities.clsMath.val_int(CodeKala2)
                                               , 0
                                               , Serial
                                               , false
                                               , dbTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                                               , VLevelAfloat1
                                               , VLevelAfloat2
                                               , VLevelAfloat3
                                               , false, true, "", null, false, EnBuyFactorPriceMode.MaxPrice, false, false, false, null, null
                                        );

                        DataRow vRow = dtTmp.AsEnumerable().FirstOrDefault(p => p.Field<int?>("code_kala") == item.code_cala);
                        if (vRow != null)
                            item.priceKol = Math.Floor(Utilities.clsMath
                                .val_double(vRow["price"]) * (double)item.tedad.GetValueOrDefault());
                    }
                    else
                    {
                        // A null quantity counts as 0 here, so such an item gets priceKol 0 and
                        // not null. Example: price 1500.75 and tedad 4 give 6003.
                        item.priceKol = Math.Floor(Utilities.clsMath
                            .val_double(pr["price"]) * (double)item.tedad.GetValueOrDefault());

                        #region Update Price Column for DaryaftiKhadamat
                        // In top-limit mode, a matched price below 1 triggers a fresh per-item
                        // maximum-price lookup with store 0. If that lookup finds a row, its price
                        // overwrites the value just set.
                        if (Utilities.clsMath.val_double(pr["price"]) < 1
                            && PriceMode == EnPriceMode.TopLimit
                            )
                        {
                            DataTable dtTmp = new DataTable();

                            GetDtLastPrice(ref dtTmp
                                                            , item.code_cala
                                                            , Utilities.clsMath.val_int(CodeKala2)
                                                            , 0
                                                            , Serial
                                                            , false
                                                            , dbTitle.GetDefaultMojudiTitle(Utilities.clsCnf.___KMAMND, Utilities.clsCnf.___KPF, Utilities.clsCnf.___EMADNM, Utilities.clsCnf.___EPKH, null)
                                                            , VLevelAfloat1
                                                            , VLevelAfloat2
                                                            , VLevelAfloat3
                                                            , false, true, "", null, false, EnBuyFactorPriceMode.MaxPrice, false, false, false, null, null
                                            );
                            DataRow vRow = dtTmp.AsEnumerable().FirstOrDefault(p => p.Field<int?>("code_kala") == item.code_cala);
                            if (vRow != null)
                                item.priceKol = Math.Floor(Utilities.clsMath
                                    .val_double(vRow["price"]) * (double)item.tedad.GetValueOrDefault());
                        }
                        #endregion
                    }
                    #endregion
                }
            }

            // The other modes get their column totals here, once the price lookup is done.
            if (PriceMode != EnPriceMode.میانگین_موزون && PriceMode != EnPriceMode.الگو)
                UTCommon.SetTotalOperationValue(query.AsQueryable(), selectMojoudiTotalOperation, PageIndex, lstColumnTotalOperation);

            #endregion
            #endregion
            // Rows that share all eight keys are merged into one row. Their quantities and
            // priceKol values are summed, and Sum skips null entries. Example: two rows with the
            // same key, with tedad 2 and 3 and priceKol 200 and 300, become one row with tedad 5
            // and priceKol 500.
            var query1 = from p in query
                         group p by new
                         {
                             p.code_cala,
                             p.name,
                             p.vahed,
                             p.Serial,
                             p.anbar,
                             p.anbarName,
                             p.type_code,
                             p.type_name
                         } into grp
                         select new ViewKalaCodeMojodi
                         {
                             // Only the key fields and the four summed columns are carried into
                             // the result. Fields such as the analytic codes, asl,
                             // mablagh_daryafti and ProductionDate are not set on the grouped
                             // rows.
                             code_cala = grp.Key.code_cala,
                             name = grp.Key.name,
                             Serial = grp.Key.Serial,
                             vahed = grp.Key.vahed,
                             tedad = grp.Sum(t => t.tedad),
                             priceKol = grp.Sum(t => t.priceKol),
                             anbar = grp.Key.anbar,
                             anbarName = grp.Key.anbarName,
                             type_code = grp.Key.type_code,
                             type_name = grp.Key.type_name,
                             tedadpert = grp.Sum(t => t.tedadpert),
                             tedadkhales = grp.Sum(t => t.tedadkhales)
                         };
            // The grouped query is deferred and runs only here. The column totals were already
            // computed over the ungrouped, priced rows.
            return query1.ToList();
        }
        //-------------------------------------------------
        public List<ViewKalaCodeMojodi> selectMojoudiRiali
            (
           bool isDaemi, bool EMADNM, bool EPKH, bool KMAMND, bool KPF, int codeGorouhKala, int codeAnbar, string darTarikh, ViewLevelAfloat VLevelAfloat1, ViewLevelAfloat VLevelAfloat2,
       ViewLevelAfloat VLevelAfloat3, List<int> SelectedTitles, string Serial, EnPriceMode priceMode,
           int CodeKala2 = 0, int? PageIndex = null, int? PageSize = null, List<clsSearchField> ListSearchField = null,
                                          List<clsOrderby> ArrclsOrderby = null,
                                          string DBName = "", List<clsColumnTotalOperation> lstColumnTotalOperation = null,
                                          bool CheckListKala = false, bool withRemoveMozSarbar = false, long? User_ID = null
                                           , byte? IDSubstation =
                                              0, bool withAnbar = false)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<ViewKalaCodeMojodi> lstReturn = new List<ViewKalaCodeMojodi>();
            double price = 0;
            switch (priceMode)
            {
                case EnPriceMode.Avg:
                    break;

                case EnPriceMode.الگو:
                    break;

                case EnPriceMode.آخرین_خرید:
                    break;

                case EnPriceMode.میانگین_موزون:
                    break;

                case EnPriceMode.TopLimit:
                    break;
            }

            return lstReturn;
        }
        //-------------------------------------------------
    }
}
