/*
 * Builds a profit-and-loss summary for a date range by running one SUM query per configured
 * account against the rooz journal lines joined to their roozHeader documents, and writing each
 * total into the caller's viewSoodVaZiyan. SelectSoodVaZiyan is the entry point: it assembles
 * shared WHERE fragments (sub-station filter, excluded document types, plus the caller's
 * cost-center and point fragments) and hands the same fragments to the helpers it calls. Each
 * helper looks up an account code from clsDBCnfHesab, queries only when that code is positive, and
 * returns the code with its balance as a tuple. Totals are filled in a fixed order because the
 * derived figures at the end (net sales, cost of goods, the two profit figures) read fields set
 * earlier. The IsDaemi flag picks between deriving cost of goods from purchases and inventory or
 * reading it from its own account.
 */
using System;
using Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {


        /// <summary>
        /// همه ی سود و زیاننهایی بین دو تاریخ
        /// </summary>
        public void SelectSoodVaZiyan(ref viewSoodVaZiyan vSoodVaZiyan,bool IsDaemi, string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, byte? IDSubStaion = 0,long IDCurrentUsers = 0,bool WithOutCostCodeHesab = true   , bool WithMavadMasrafiInDoreh = false)
        {
            // The leading " And " lets this fragment be appended directly after any other
            // condition in every query below.
            string ExpSubStation = " And " +  new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion);
            clsUTRooz ClsUTRooz = new clsUTRooz();
            // Shared by every query in the report: journal lines whose header document type is in
            // the list from GetListTypeSanadEkh(true) are left out of all sums.
            string strConditionalTypeSanad = " And roozHeader.TypeSanad not in( " +
                                                string.Join(",", ClsUTRooz.GetListTypeSanadEkh( true)) + ")";
            // Reused scalar holder; each query block resets it to null first, so a block whose
            // account code is not positive does not pick up the previous block's result.
            object val_Object;


            #region  فروش و تخفیف و برگشت از فروش
            #region فروش

            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();

            clsUtHesab clsUtHesab = new clsUtHesab();
            // Sales use credit minus debit (BESTAN - BEDEH), so normal sales come back positive;
            // the returned code is kept on the view next to the total.
            Tuple<long, decimal> tp = SumCodeHesabFrosh(AzTarikh, TaTarikh, shart_MarkazHazine, shart_point, ExpSubStation, strConditionalTypeSanad);
            vSoodVaZiyan.CodeHesabFrosh = tp.Item1;
            vSoodVaZiyan.SumFrosh = tp.Item2;

            #endregion
            #region برگشت از فروشها

            // Sales discounts and sales returns are debit-side accounts, so their helpers sum
            // debit minus credit; both codes go into the same list for the combined
            // returns-and-discounts line.
            tp = SumCodeHesabTakhFrosh(AzTarikh,TaTarikh, shart_MarkazHazine,shart_point,ExpSubStation,strConditionalTypeSanad);

            vSoodVaZiyan.ListCodeHesabBargashtAzFroshTahghighati.Add(tp.Item1);
            vSoodVaZiyan.SumTakhFrosh = tp.Item2;
            #region برگشت از فروش
            tp = SumCodeHesabBargashtAzFrosh(AzTarikh,TaTarikh, shart_MarkazHazine,shart_point,ExpSubStation,strConditionalTypeSanad);
            vSoodVaZiyan.ListCodeHesabBargashtAzFroshTahghighati.Add(tp.Item1);
            vSoodVaZiyan.SumBargashtAzFrosh = tp.Item2;
            #endregion
            #endregion
            #endregion

            #region  خرید و تخفیف و برگشت از خرید
            #region خرید

            // The whole purchase block runs only when IsDaemi is false; otherwise SumKharid,
            // SumTakhKharid, SumBargashtAzKharid and MavadMasrafiInDoreh are not written here and
            // the cost of goods is read from its own account further down.
            if (IsDaemi == false)
            {
                val_Object = null;
                vSoodVaZiyan.CodeHesabKharid = new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.خرید);
                // Purchases are summed as debit minus credit; when WithMavadMasrafiInDoreh is set,
                // documents whose type is in GetListTypeSanadEf are excluded here, because the
                // consumed-materials accounts below are summed from those document types
                // separately.
                if (vSoodVaZiyan.CodeHesabKharid > 0)
                    clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN) as sum_kh  from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no   where date >=N'" + AzTarikh + "'" +

                        (WithMavadMasrafiInDoreh? " And roozHeader.TypeSanad not in( " +
                                                string.Join(",", new clsUTRooz().GetListTypeSanadEf()) + ")" :"") +
                        " and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(vSoodVaZiyan.CodeHesabKharid, "Rooz") + ExpSubStation);

                vSoodVaZiyan.SumKharid = clsMath.val_Decimal(val_Object);

                if (WithMavadMasrafiInDoreh)
                {
                    

                    // Every configured consumed-materials code is queried on its own; codes that
                    // are not positive are skipped for the query and not added to
                    // ListCodeHesabKalaMasrafi.
                    List<long> lstCodeHazineEf = clsDBCnfHesab.GetListCodeCnfHesab(EnTypeCnfHesab.مواد_مصرفی_طی_دوره);
                    foreach (long Lcode in lstCodeHazineEf)
                    {
                        val_Object = null;

                        if (Lcode > 0)
                        {
                            // Unlike the purchase query this one keeps only document types outside
                            // the GetListTypeSanadEf list, on top of the shared exclusion.
                            clsDAL._DoScalar(ref val_Object, "select sum(BEDEH) -sum(BESTAN) as sum_hazin from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where date >=N'" + AzTarikh + "' " + shart_point + shart_MarkazHazine + " and date<=N'" + TaTarikh + "' And roozHeader.TypeSanad not in( " +
                                                    string.Join(",", new clsUTRooz().GetListTypeSanadEf()) + ") and " + clsUtHesab.GetWhereCode(Lcode, "Rooz") + strConditionalTypeSanad + ExpSubStation);

                            vSoodVaZiyan.ListCodeHesabKalaMasrafi.Add(Lcode);
                        }

                        vSoodVaZiyan.MavadMasrafiInDoreh = clsMath.val_Decimal(val_Object);
                    }
                }
                #region برگشت از خربد و تختفیف خرید
                #region تخفیف
                // Purchase discounts and purchase returns are credit-side, so both blocks below
                // sum credit minus debit and later reduce net purchases.
                val_Object = null;
                long CodeTakhKharid = new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید);
                if (CodeTakhKharid > 0)
                {
                    clsDAL._DoScalar(ref val_Object, "select sum(BESTAN)-sum(BEDEH)as sum_takh_k from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(CodeTakhKharid, "Rooz") + ExpSubStation);
                    vSoodVaZiyan.ListCodeHesabBargashtAzKharidTahghighati.Add(CodeTakhKharid);
                }
                vSoodVaZiyan.SumTakhKharid = clsMath.val_Decimal(val_Object);

                #endregion
                #region برگشت از خرید
                val_Object = null;
                long CodeBargashtAzKharid = new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_خرید);

                if (CodeBargashtAzKharid > 0)
                {
                    clsDAL._DoScalar(ref val_Object, "select sum(BESTAN)-sum(BEDEH) as sum_bar_k from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(CodeBargashtAzKharid, "Rooz") + ExpSubStation);
                    vSoodVaZiyan.ListCodeHesabBargashtAzKharidTahghighati.Add(CodeBargashtAzKharid);
                }
                vSoodVaZiyan.SumBargashtAzKharid = clsMath.val_Decimal(val_Object);
                #endregion
                #endregion

            }

            #endregion

            #region هزینه ها
            // Expenses are accumulated locally across two code lists and added to the view only
            // once, after both loops.
            decimal SumHazine = 0;


            // Read as decimals, so each code is cast to long for GetWhereCode; a code that is not
            // positive adds nothing because val_Object stays null for that pass.
            List<decimal> ListCodeHazinEdari = clsDBCnfHesab.GetListDCodeCnfHesab(EnTypeCnfHesab.هزینه);

            foreach (decimal Lcode in ListCodeHazinEdari)
            {
                val_Object = null;
                if (Lcode > 0)
                {
                    // With WithOutCostCodeHesab set, lines whose code column falls in the
                    // condition built by GetCondition for the expense type are excluded from each
                    // per-code sum.
                    clsDAL._DoScalar(ref val_Object, "select sum(BEDEH) -sum(BESTAN) as sum_hazin from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where date >=N'" + AzTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and date<=N'" + TaTarikh + "' and " + clsUtHesab.GetWhereCode((long)Lcode, "Rooz") + (WithOutCostCodeHesab? " And code not in " + new clsDBCnfHesab().GetCondition(EnTypeCnfHesab.هزینه):"") + ExpSubStation);
                    vSoodVaZiyan.ListCodeHesabHazineha.Add(Lcode);
                }

                SumHazine += clsMath.val_Decimal(val_Object);
            }

            // Operational expense codes are added to the same SumHazine total as the codes above.
            List<long> ListCodeHazineEf = clsDBCnfHesab.GetListCodeCnfHesab(EnTypeCnfHesab.هزینه_عملیاتی);

            foreach (long Lcode in ListCodeHazineEf)
            {
                val_Object = null;
                // A code is skipped when IsSubCode matches it against the expense list already
                // summed, so those amounts are not counted a second time.
                if (!clsUtHesab.IsSubCode(ListCodeHazinEdari, Lcode))
                {
                    clsDAL._DoScalar(ref val_Object, "select sum(BEDEH) -sum(BESTAN) as sum_hazin from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where date >=N'" + AzTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and date<=N'" + TaTarikh + "' and " + clsUtHesab.GetWhereCode(Lcode, "Rooz") + (WithOutCostCodeHesab? " And code not in " + new clsDBCnfHesab().GetCondition(EnTypeCnfHesab.هزینه)  :"") + ExpSubStation );

                    SumHazine += clsMath.val_Decimal(val_Object);
                }
            }
            #endregion


            // Adds to whatever SumHazine the passed view already holds rather than replacing it.
            vSoodVaZiyan.SumHazine += SumHazine;

            #region درآمد سایر
            // Other income is credit minus debit; its code and total are stored, and the total
            // feeds both profit formulas.
            tp = SumCodeHesabDaramad(AzTarikh,TaTarikh, shart_MarkazHazine, shart_point, ExpSubStation,strConditionalTypeSanad);
            vSoodVaZiyan.CodeHesabDaramadMotofareghe = tp.Item1;
            vSoodVaZiyan.SumDaramad = tp.Item2;


            #endregion

            #region سود اول
            //سود اول دوره
            val_Object = null;
            // The opening profit account is summed over the same date range and filters as every
            // other account, as credit minus debit, and stored in SoodAvalDore.
            long CodeSoodAvalDore = new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.سود_و_زیان);

            if (CodeSoodAvalDore > 0)
                clsDAL._DoScalar(ref val_Object, "select sum(BESTAN)-sum(BEDEH) as sum_daramad from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where " + clsUtHesab.GetWhereCode(CodeSoodAvalDore, "Rooz") + strConditionalTypeSanad + shart_point + shart_MarkazHazine + "  and date >=N'" + AzTarikh + "' and date<=N'" + TaTarikh + "'" + ExpSubStation);


            vSoodVaZiyan.SoodAvalDore = clsMath.val_Decimal(val_Object);

            // DaramadMotofareghe mirrors SumDaramad so both fields on the view carry the same
            // income figure.
            vSoodVaZiyan.DaramadMotofareghe = vSoodVaZiyan.SumDaramad;


            #endregion

            // Net sales, e.g. SumFrosh 1000, SumTakhFrosh 50, SumBargashtAzFrosh 30 gives 1000 -
            // 50 - 30 = 920.
            vSoodVaZiyan.KhaleseFrosh = vSoodVaZiyan.SumFrosh - vSoodVaZiyan.SumTakhFrosh - vSoodVaZiyan.SumBargashtAzFrosh;
            // Combined discounts and returns, 50 + 30 = 80 in the same example.
            vSoodVaZiyan.BargashtAzFroshTahghighati = vSoodVaZiyan.SumTakhFrosh + vSoodVaZiyan.SumBargashtAzFrosh;

            if (IsDaemi == false)
            {
                // Net purchases add consumed materials to purchases and subtract discounts and
                // returns, e.g. 0 + 700 - 20 - 10 = 670.
                vSoodVaZiyan.KhaleseKharid = vSoodVaZiyan.MavadMasrafiInDoreh + vSoodVaZiyan.SumKharid - vSoodVaZiyan.SumTakhKharid - vSoodVaZiyan.SumBargashtAzKharid; ;
                vSoodVaZiyan.BargashtAzKharidTahghighati = vSoodVaZiyan.SumTakhKharid + vSoodVaZiyan.SumBargashtAzKharid;
                // MojodiyeAvalDoreKala and MojodiyePayanDoreKala are not set in this method, so
                // they come from the view as passed in; e.g. 100 + 670 - 170 = 600.
                vSoodVaZiyan.GheymatTamamShodeKala = (vSoodVaZiyan.MojodiyeAvalDoreKala + vSoodVaZiyan.KhaleseKharid) - vSoodVaZiyan.MojodiyePayanDoreKala;
                // Gross profit from income plus sales minus discounts, returns and cost of goods,
                // e.g. (100 + 1000) - (50 + 30 + 600) = 420.
                vSoodVaZiyan.SoodNavijhe = (vSoodVaZiyan.SumDaramad + vSoodVaZiyan.SumFrosh) - (vSoodVaZiyan.SumTakhFrosh + vSoodVaZiyan.SumBargashtAzFrosh + vSoodVaZiyan.GheymatTamamShodeKala);
                 
            }
            else
            {
                // With IsDaemi true, cost of goods is not derived from inventory but summed
                // directly from its configured account as debit minus credit.
                val_Object = null;
                long CodeGheymatTamamShodeKala = new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.قیمت_تمام_شده_کالا);

                if (CodeGheymatTamamShodeKala > 0)
                    clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN) as sum_kh from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(CodeGheymatTamamShodeKala, "Rooz") + ExpSubStation);

                vSoodVaZiyan.GheymatTamamShodeKala = clsMath.val_Decimal(val_Object);
                // Same result as the other branch when the account holds the same cost, e.g. 920 -
                // 600 + 100 = 420.
                vSoodVaZiyan.SoodNavijhe = (vSoodVaZiyan.KhaleseFrosh  - vSoodVaZiyan.GheymatTamamShodeKala + vSoodVaZiyan.SumDaramad);
               

            }

            // Both branches end here: net profit is gross profit less total expenses, e.g. 420 -
            // 200 = 220.
            vSoodVaZiyan.SoodVijhe = vSoodVaZiyan.SoodNavijhe - vSoodVaZiyan.SumHazine;
            #endregion
        }

        #region تابع
        /// <summary>
        /// Returns the income account code with its credit-minus-debit total; the code is returned
        /// even when it is not positive and no query ran.
        /// </summary>
        private Tuple<long, decimal> SumCodeHesabDaramad(string AzTarikh,string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();
            object val_Object = null;
            #region درآمد سایر
            long CodeDaramadMotofareghe = new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.درآمدها);

            if (CodeDaramadMotofareghe > 0)
                clsDAL._DoScalar(ref val_Object, "select sum(BESTAN)-sum(BEDEH) as sum_daramad from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where " + clsUtHesab.GetWhereCode(CodeDaramadMotofareghe, "Rooz") + strConditionalTypeSanad + shart_point + shart_MarkazHazine + "  and date >=N'" + AzTarikh + "' and date<=N'" + TaTarikh + "'" + ExpSubStation);

            return Tuple.Create(CodeDaramadMotofareghe, clsMath.val_Decimal(val_Object));
            #endregion
        }
        /// <summary>
        /// Returns the sales-returns code and its debit-minus-credit total over the shared filters.
        /// </summary>
        private Tuple<long,decimal> SumCodeHesabBargashtAzFrosh(string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();
            object val_Object = null;


            long CodeBargashtAzForush = clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_فروش);

            if (CodeBargashtAzForush > 0)
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN)as sum_bar_f from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(CodeBargashtAzForush, "Rooz") + ExpSubStation);
            
            return Tuple.Create(CodeBargashtAzForush, clsMath.val_Decimal(val_Object));

        }
        /// <summary>
        /// Returns the sales-discount code and its debit-minus-credit total; the sign matches the
        /// returns helper so both are subtracted from sales.
        /// </summary>
        private Tuple<long, decimal> SumCodeHesabTakhFrosh(string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();
            object val_Object = null;

            #region تخفیف فروش
            long CodeTahghifForush = clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_فروش);
            if (CodeTahghifForush > 0)
            {
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH) - sum(BESTAN) as sum_takh_f from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(CodeTahghifForush, "Rooz") + ExpSubStation);

               
            }

            return Tuple.Create(CodeTahghifForush, clsMath.val_Decimal(val_Object));
            #endregion


        }
        /// <summary>
        /// Returns the sales code and its credit-minus-debit total; SelectSoodVaZiyan stores both
        /// parts on the view.
        /// </summary>
        private Tuple<long,decimal> SumCodeHesabFrosh(string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {
            object val_Object = null;
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();

            long CodeForush = clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.فروش);

            if (CodeForush > 0)
            {
                clsDAL._DoScalar(ref val_Object, "select sum(BESTAN)-sum(BEDEH) as sum_for from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode(CodeForush, "Rooz") + ExpSubStation);
              
            }
            return Tuple.Create(CodeForush, clsMath.val_Decimal(val_Object));

        }
        /// <summary>
        /// Collects the positive purchase-return and purchase-discount codes and sums both in one
        /// query with "code in", rather than through GetWhereCode.
        /// </summary>
        private Tuple<long,decimal> SumCodeHesabTakhKharid(string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();
            object val_Object = null;
            List<decimal> ListCodes = new List<decimal>();

            long CodeBargashtAzKharid = clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_خرید);

            if (CodeBargashtAzKharid > 0)
                ListCodes.Add(CodeBargashtAzKharid);

            long CodeTakhKharid = clsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.تخفیفات_خرید);

            if (CodeTakhKharid > 0)
                ListCodes.Add(CodeTakhKharid);
            
            // No query runs when neither code is positive, leaving val_Object null.
            if (ListCodes.Any())
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH) - sum(BESTAN) as sum_takh from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and code in (" + string.Join(",",ListCodes) + ")" + ExpSubStation);
            

            // Item1 is the purchase-discount code alone, so it can be 0 while Item2 still covers
            // the purchase-return code.
            return Tuple.Create(CodeTakhKharid, clsMath.val_Decimal(val_Object));


        }
        #endregion

        #region مرانم بهره برداری
        #region مواد مصرفی در دوره

        /// <summary>
        /// Sums one caller-supplied account code as debit minus credit over the shared filters and
        /// returns it with that code; a code that is not positive skips the query.
        /// </summary>
        private Tuple<decimal, decimal> SumCodeHesabDastmozTolid(decimal CodeHesab, string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)

        {
            #region CodeDastmozTolid

            object val_Object = null;
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();


            if (CodeHesab > 0)
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN) as sum_DastmozTolid from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode((long)CodeHesab, "Rooz") + ExpSubStation);


            #endregion

            return Tuple.Create(CodeHesab, clsMath.val_Decimal(val_Object));

        }


        /// <summary>
        /// Same debit-minus-credit sum as the helper above, for the account code the caller
        /// supplies.
        /// </summary>
        private Tuple<decimal, decimal> SumCodeHesabSarbarTolid(decimal CodeHesab, string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {



            #region CodeSarbarTolid
            object val_Object = null;
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();


            if (CodeHesab > 0)
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN) as sum_SarbarTolid from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode((long)CodeHesab, "Rooz") + ExpSubStation);


            #endregion


            return Tuple.Create(CodeHesab, clsMath.val_Decimal(val_Object));
        }



        /// <summary>
        /// Same per-code debit-minus-credit query as the two helpers above, for the code passed in.
        /// </summary>
        private Tuple<decimal, decimal> SumCodeHesabKharidKala(decimal CodeHesab, string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {



            #region kharidKala
            object val_Object = null;
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();


            if (CodeHesab > 0)
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN) as sum_SarbarTolid from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and " + clsUtHesab.GetWhereCode((long)CodeHesab, "Rooz") + ExpSubStation);


            #endregion



            return Tuple.Create(CodeHesab, clsMath.val_Decimal(val_Object));
        }


        #endregion
        #region هزینه های اداری فروش

        /// <summary>
        /// Filters on the kol column with "kol in (...)" instead of GetWhereCode, so the listed
        /// values match that column directly; an empty list skips the query.
        /// </summary>
        private Tuple<decimal, decimal> SumCodeHesabHazinEdariFor(List<decimal> ListCodeHazinEdariFor, string AzTarikh, string TaTarikh, string shart_MarkazHazine, string shart_point, string ExpSubStation, string strConditionalTypeSanad)
        {


            #region هزینه های اداری فروش
            object val_Object = null;
            clsDBCnfHesab clsDBCnfHesab = new clsDBCnfHesab();
            clsUtHesab clsUtHesab = new clsUtHesab();


            if (ListCodeHazinEdariFor.Any())
                clsDAL._DoScalar(ref val_Object, "select sum(BEDEH)-sum(BESTAN) as sum_SarbarTolid from dbo.rooz join dbo.roozHeader on  rooz.san_no =roozHeader.san_no  where  date >=N'" + AzTarikh + "' and  date<=N'" + TaTarikh + "' " + strConditionalTypeSanad + shart_point + shart_MarkazHazine + " and kol in (" + string.Join(",", ListCodeHazinEdariFor) + ")" + ExpSubStation);


            #endregion



            // Item1 is always 0 here, since the list is summed as one total and has no single code
            // to return.
            return Tuple.Create((decimal)0, clsMath.val_Decimal(val_Object));
        }
        #endregion
        #endregion


    }

}
