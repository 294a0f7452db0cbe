/*
 * Assembles a cost report for a set of cost domains over a date range, as display rows plus gauge
 * entries that set actual figures against estimated prices. selectViewCostStonInDomain calls
 * selectViewCost once, then turns its totals into label/value/unit rows through
 * clsUTCommon.GetFormat and SetFormat, numbering each row by its position in the list. IsVerStone
 * picks one of two layouts: a stone layout with tonnage, meterage and per-thickness unit costs, or
 * a per-unit layout padded to a fixed length. The remaining methods are arithmetic helpers. At
 * first and last station types they weight thickness 3 by 1.5 and thickness 4 by 2, and most of
 * them return 0 instead of dividing by a non-positive count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;
using System.Data.Linq.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        /// <summary>
        /// Both out lists are always replaced with new lists, even when the caller passes lists in.
        /// Every row number is Count()+1 at the moment the row is added, so numbering starts at 1
        /// and follows the order of the Add calls. Inserting or removing a row renumbers every row
        /// after it. The last constructor argument is false only for header and blank separator
        /// rows.
        /// </summary>
        public void selectViewCostStonInDomain(out List<clsViewCostStonInDomain> ListViewCostStonInDomain, out List<clsViewGaugeCostStonInDomain> ListViewGaugeCostStonInDomain, List<long?> ListCostDomainID, string NameCostDomain, string pAzTarikh, string pTaTarikh, decimal Price, clsViewCostWorkStation ViewCostWorkStation,bool withHazinehGayreAmaliat = false, LinqDataBaseDataContext DB = null, bool IsVerStone = true )
        {
            string valueTxt = string.Empty;
            clsUTCommon clsUTCommon = new clsUTCommon();
            ListViewCostStonInDomain = new List<clsViewCostStonInDomain>();
            ListViewGaugeCostStonInDomain = new List<clsViewGaugeCostStonInDomain>();

            // Without a caller-supplied context a new one comes from clsDAL.SetLinqTransaction,
            // and that same context is handed to selectViewCost.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            // viewCost is the only source of every figure shown below. Price is passed both here
            // and, in the per-unit layout, shown directly in the profit row.
            clsViewCost viewCost = selectViewCost(ListCostDomainID, pAzTarikh, pTaTarikh, Price, ViewCostWorkStation, withHazinehGayreAmaliat, true, true, true, DB, IsVerStone);

            if (IsVerStone)
            {
                // tempb is true for both the ایستگاه_اول and ایستگاه_آخر station types. It chooses
                // the first label of each conditional pair. When it is false several rows keep
                // their values but get a blank or single-space label.
                bool tempb = ISFirstWorkStation(ViewCostWorkStation);
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(NameCostDomain, viewCost.AzTarikh, viewCost.TaTarikh, ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("روز کاری تولید ", viewCost.DayCount.ToString(), "روز", ListViewCostStonInDomain.Count() + 1, true));
                // Quantities are formatted with ColumnFormat.Number at 3. Money rows further down
                // use CurrencyInPlusMinus, and the grand total and profit rows use
                // CurrencyInMinus.
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.TonKupMasrafi.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "تناژ مصرفی کوپ " : "متراژ مصرفی سنگ", valueTxt, "تن", ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.CountSeriallKup.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "تعداد قطعه کوپ " : " ", valueTxt, "قطعه", ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.MoadelTonGateKup.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "میانگین قطعه کوپ " : " ", valueTxt, "تن", ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.TotalMeterSangTolidi.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("متراژ تولید شده ", valueTxt, "متر مربع", ListViewCostStonInDomain.Count() + 1, true));
                // First() throws InvalidOperationException when costproducts has no rows, so the
                // stone layout requires at least one row in that table.
                decimal DailyCapacity = DB.costproducts.First().DailyCapacity;
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.MeterSangFromOneTonKup.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "سنگ دهی هر تن " : "سنگ دهی هر متر", valueTxt, "متر مربع", ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.PertFromOneTonKup.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "" : "پرت سنگ دهی هر متر", valueTxt, "", ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.PertTonKupMasrafi.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "" : "پرت متراژ مصرفی سنگ ", valueTxt, "متر مربع", ListViewCostStonInDomain.Count() + 1, true));
                // Unlike the rows around it, this value is shown through plain ToString() with no
                // SetFormat call.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("متراژ تولید شده ریز بار ", viewCost.MeterTolidiRizbarSang.ToString(), "متر مربع", ListViewCostStonInDomain.Count() + 1, true));
                // This header row has flag false and divides the quantity rows above from the
                // money rows below.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("شرح ", "یاداشت", "مبلغ", ListViewCostStonInDomain.Count() + 1, false));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagKupMasrafi.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "جمع مبلغ کوپ مصرف شده " : "جمع مبلغ سنگ مصرف شده", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagKalaMasrafi.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع مبلغ مواد مصرفی مستقیم ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagKalaMasrafi2.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع مبلغ مواد مصرفی غیر مستقیم ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                
                // Each stone-layout gauge pairs an average from viewCost with the estimate's daily
                // price as its reference value. G1 and G2 differ only in the EnDirectType passed
                // to GetDailyPrice.
                DailyCapacity = new clsDBCostEstimateKalaMasrafi().GetDailyPrice(ViewCostWorkStation.ID, EnDirectType.مستقیم);
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G1", "میانگین مواد مصرفی مستقیم", viewCost.AvgKalaMasrafi, DailyCapacity));

                DailyCapacity = new clsDBCostEstimateKalaMasrafi().GetDailyPrice(ViewCostWorkStation.ID, EnDirectType.غیر_مستقیم);
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G2", "میانگین مواد مصرفی غیر مستقیم", viewCost.AvgKalaMasrafi2, DailyCapacity));

                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 3), viewCost.MablagMozd.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع دستمزد ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));

                // The daily wage estimate is rounded to 0 decimals before it becomes the G3
                // reference. The material and overhead references are not rounded.
                DailyCapacity = Math.Round(new clsDBCostEstimateMozd().GetDailyPrice(ViewCostWorkStation.ID), 0);
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G3", "میانگین دستمزد", viewCost.AvgMozd, DailyCapacity));

                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 3), viewCost.MablagSarbar.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع هزینه های سربار ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));

                DailyCapacity = new clsDBCostEstimateSarbar().GetDailyPrice(ViewCostWorkStation.ID);
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G4", "میانگین سربار", viewCost.AvgSarbar, DailyCapacity));


                // The else branch adds an empty row so the grand total and the rows after it keep
                // the same numbers whether or not administrative and sales cost is included.
                if (withHazinehGayreAmaliat)
                {
                    valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 3), viewCost.HazinehGayreAmaliat.ToString(), 0, true, "/");
                    ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع هزینه های اداری و فروش", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                }
                else
                    ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, true));

                // Meterage is shown twice in this layout: as a quantity above and here as a
                // formatted amount under the total.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع کل بهای تمام شده ", "", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), viewCost.TotalCost.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("متراژ تولید شده ", "", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.TotalMeterSangTolidi.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));
                // For each thickness, the middle column holds the produced meterage and the third
                // column holds the cost of one square metre.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("بهای تمام شده یک متر مربع قطر 2 ", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.MeterSangTolidi2.ToString(), 0, true, "/"), clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagVahedSangTolidi2.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("بهای تمام شده یک متر مربع قطر 3 ", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.MeterSangTolidi3.ToString(), 0, true, "/"), clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagVahedSangTolidi3.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("بهای تمام شده یک متر مربع قطر 4 ", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.Number, 3), viewCost.MeterSangTolidi4.ToString(), 0, true, "/"), clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagVahedSangTolidi4.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));


                // The middle column is the profit per unit and the third column is the profit per
                // ton of coup. Both use CurrencyInMinus.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(tempb ? "سود یک متر/سود یک تن کوپ " : "سود یک متر", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), viewCost.SoodYeekVahed.ToString(), 0, true, "/"), clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), viewCost.SoodYeekTonKup.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));

            }
            else
            {
                // The per-unit layout shows working hours and produced count in place of stone
                // tonnage. Five blank non-data rows then keep the header row at position 10.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain(NameCostDomain, viewCost.AzTarikh, viewCost.TaTarikh, ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("روز کاری تولید ", viewCost.DayCount.ToString(), "روز", ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("ساعت کاری تولید ", viewCost.TimeCount.ToString(), "ساعت", ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("تعداد تولید شده", viewCost.TedadTolid.ToString(), "واحد", ListViewCostStonInDomain.Count() + 1, true));

                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("شرح ", "یاداشت", "مبلغ", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagKalaMasrafi.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع مبلغ مواد مصرف شده", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 0), viewCost.MablagKalaMasrafi2.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع مبلغ مواد مصرفی غیر مستقیم ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 3), viewCost.MablagMozd.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع دستمزد ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 3), viewCost.MablagSarbar.ToString(), 0, true, "/");
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع هزینه های سربار ", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                // There is no else here, so leaving out administrative and sales cost moves every
                // later row up by one. The padding loop below brings the list back to a fixed
                // length.
                if (withHazinehGayreAmaliat)
                {
                    valueTxt = clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInPlusMinus, 3), viewCost.HazinehGayreAmaliat.ToString(), 0, true, "/");
                    ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع هزینه های اداری و فروش", "", valueTxt, ListViewCostStonInDomain.Count() + 1, true));
                }

                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", "", "", ListViewCostStonInDomain.Count() + 1, false));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("جمع کل بهای تمام شده ", "", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), viewCost.TotalCost.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("بهای تمام شده یک واحد", "", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), viewCost.MablagVahedTolidi.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));
                // Price, as passed in, appears in the middle column. The computed profit per unit
                // appears in the third column.
                ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("سود یک واحد", clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), Price.ToString(), 0, true, "/"), clsUTCommon.SetFormat(clsUTCommon.GetFormat(ColumnFormat.CurrencyInMinus, 0), viewCost.SoodYeekVahed.ToString(), 0, true, "/"), ListViewCostStonInDomain.Count() + 1, true));

                // The loop adds rows until the list holds 23. For example, without administrative
                // and sales cost the list holds 19 rows here, so four blank rows numbered 20 to 23
                // are added. If 23 or more rows already exist, nothing is added.
                for (int i = ListViewCostStonInDomain.Count; i < 23; i++)
                {
                    ListViewCostStonInDomain.Add(new clsViewCostStonInDomain("", string.Empty, "", ListViewCostStonInDomain.Count() + 1, true));
                }

                // In this layout each reference is a time-based estimate scaled to the period. For
                // example, a time price of 1,000 with TimeCount 8 gives 8,000, which is compared
                // against the actual overhead total rather than against an average.
                decimal DailyCapacity = new clsDBCostEstimateSarbar().GetTimePrice(ViewCostWorkStation.ID, ListCostDomainID);
                decimal DailyPrice = DailyCapacity * viewCost.TimeCount;
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G4", "سربار", clsMath.val_double3(viewCost.MablagSarbar), DailyPrice));

              
                // The wage time price is rounded to 0 decimals before it is multiplied by
                // TimeCount.
                DailyCapacity = (Math.Round(new clsDBCostEstimateMozd().GetTimePrice(ViewCostWorkStation.ID, ListCostDomainID), 0));
                DailyPrice = DailyCapacity * viewCost.TimeCount;
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G3", "میانگین دستمزد", clsMath.val_double3(viewCost.MablagMozd), DailyPrice));

                // Material references are scaled by TedadTolid, the produced count, rather than by
                // TimeCount. The gauges here are added in the order G4, G3, G1, G2, which differs
                // from the G1 to G4 order of the stone layout.
                DailyCapacity = new clsDBCostEstimateKalaMasrafi().GetTimePrice(ViewCostWorkStation.ID, ListCostDomainID, EnDirectType.مستقیم);
                DailyPrice = DailyCapacity * clsMath.val_Decimal(viewCost.TedadTolid);
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G1", "میانگین مواد مصرفی مستقیم", viewCost.MablagKalaMasrafi, DailyPrice));
                DailyPrice = new clsDBCostEstimateKalaMasrafi().GetTimePrice(ViewCostWorkStation.ID, ListCostDomainID, EnDirectType.غیر_مستقیم) * clsMath.val_Decimal(viewCost.TedadTolid);
                ListViewGaugeCostStonInDomain.Add(new clsViewGaugeCostStonInDomain("G2", "میانگین مواد مصرفی غیر مستقیم", viewCost.MablagKalaMasrafi2, DailyPrice));
              
            }

        }

        /// <summary>
        /// Returns true for both the ایستگاه_اول and ایستگاه_آخر station types, not only the first.
        /// Reading the property throws NullReferenceException if ViewCostWorkStation is null.
        /// </summary>
        private static bool ISFirstWorkStation(clsViewCostWorkStation ViewCostWorkStation)
        {
            bool tempb = (ViewCostWorkStation.EWorkStationType == EnEnCostWorkStationType.ایستگاه_آخر || ViewCostWorkStation.EWorkStationType == EnEnCostWorkStationType.ایستگاه_اول);
            return tempb;
        }

        /// <summary>
        /// Averages a total over days, for example 300 over 6 days gives 50. A DayCount of zero or
        /// less returns 0 instead of dividing.
        /// </summary>
        private double AvgCostDay(double TotalMeterSangTolidi, decimal DayCount)
        {
            if (DayCount > 0)
                return TotalMeterSangTolidi / (double)DayCount;

            return 0;
        }

        /// <summary>
        /// Computes weighted stone output per unit of coup. Thickness 3 is weighted by 1.5 and
        /// thickness 4 by 2 only at ایستگاه_اول; at ایستگاه_آخر the weight is 1, unlike the other
        /// helpers. For example, sums 10, 4 and 2 with SumKup 5 at the first station give
        /// (10+6+4)/5 = 4. There is no zero guard, so SumKup 0 gives Infinity, or NaN when the
        /// numerator is also 0.
        /// </summary>
        public double CalculateSangFromKup(double SumSang2, double SumSang3, double SumSang4, double SumKup, EnEnCostWorkStationType EEnCostWorkStationType)
        {
            return (SumSang2 + (SumSang3 * (EEnCostWorkStationType == EnEnCostWorkStationType.ایستگاه_اول ? 1.5 : 1)) + (SumSang4 * (EEnCostWorkStationType == EnEnCostWorkStationType.ایستگاه_اول ? 2 : 1))) / SumKup;
        }

        /// <summary>
        /// Gives the average tonnage per coup piece, for example 12 over 4 pieces gives 3. A count
        /// of zero or less returns 0, which avoids the DivideByZeroException that decimal division
        /// would raise.
        /// </summary>
        public decimal CalculateMoadelTonGateKup(decimal SumKup, decimal CountSeriallKup)
        {

            return CountSeriallKup > 0 ? (SumKup / CountSeriallKup) : 0;
        }

        /// <summary>
        /// At first and last stations, gotr is ignored and the sum of all dictionary values is
        /// divided by the weighted meterage. At other stations only the value keyed by gotr is
        /// divided by that thickness's sum. A missing key counts as 0. A gotr other than 2, 3 or 4
        /// throws, but only at other stations.
        /// </summary>
        public double CalculatePriceStonVahedSang(double SumSang2, double SumSang3, double SumSang4, Dictionary<double, double> DicSumPriceFactorInGotr, EnEnCostWorkStationType EEnCostWorkStationType, int gotr)
        {
            double divider;
            if (EEnCostWorkStationType == EnEnCostWorkStationType.ایستگاه_آخر || EEnCostWorkStationType == EnEnCostWorkStationType.ایستگاه_اول)
            {
                // For example, a value sum of 20,000 with sums 10, 4 and 2 gives a divider of
                // 10+6+4 = 20 and a result of 1,000. When the divider is zero or less, control
                // falls through to return 0.
                divider = SumSang2 + (SumSang3 * 15 / 10) + (SumSang4 * 2);
                if (divider > 0)
                {
                    return DicSumPriceFactorInGotr.Sum(z => z.Value) / divider;
                }
            }
            else
            {
                divider = 0;
                double value = 0;
                switch (gotr)
                {
                    case 2:
                        divider = SumSang2;
                        if (!DicSumPriceFactorInGotr.TryGetValue(gotr, out value)) value = 0;
                        break;
                    case 3:
                        divider = SumSang3;
                        if (!DicSumPriceFactorInGotr.TryGetValue(gotr, out value)) value = 0;
                        break;
                    case 4:
                        divider = SumSang4;
                        if (!DicSumPriceFactorInGotr.TryGetValue(gotr, out value)) value = 0;
                        break;
                    default:
                        throw new Exception("قطر مشخص نشده است");
                }

                // A thickness with no produced meterage returns 0 rather than dividing by zero.
                if (divider > 0)
                {
                    return value / divider;
                }
            }

            return 0;
        }

        /// <summary>
        /// Spreads all cost totals evenly over the unweighted meterage of all three thicknesses.
        /// For example, 50,000 of cost over 10+4+6 = 20 square metres gives 2,500. Zero total
        /// meterage returns 0.
        /// </summary>
        public double CalculateCostVahedSang(double SumSang2, double SumSang3, double SumSang4, double PriceMavadMasrafi, double PriceMavadMasrafi2, double SumCostDastmozd, double SumCostSarbar, decimal HazinehGayreAmaliat)
        {
            double divider = SumSang2 + SumSang3 + SumSang4;
            if (divider > 0)
                return (PriceMavadMasrafi + PriceMavadMasrafi2 + SumCostSarbar + SumCostDastmozd + (double)HazinehGayreAmaliat) / divider;

            return 0;
        }

        /// <summary>
        /// At first and last stations, the per-metre stone price is scaled for thickness 3 by 1.5
        /// and for thickness 4 by 2, matching the weighting in CalculatePriceStonVahedSang. At
        /// other stations the price is used unchanged. At first and last stations a typeSton other
        /// than 2, 3 or 4 leaves the result at 0.
        /// </summary>
        public double CalculatePriceVahedSang(int typeSton, double PriceStonVahedSang, double CostVahedSang, EnEnCostWorkStationType EEnCostWorkStationType)
        {
            double result = 0;
            if (typeSton == 2 || (EEnCostWorkStationType != EnEnCostWorkStationType.ایستگاه_آخر && EEnCostWorkStationType != EnEnCostWorkStationType.ایستگاه_اول))
                result = PriceStonVahedSang;
            else if (typeSton == 3)
                result = PriceStonVahedSang * 15 / 10;
            else if (typeSton == 4)
                result = PriceStonVahedSang * 2;

            // The cost per metre is added only when the stone price part is positive, so a zero or
            // negative price is returned without cost. For example, a price of 1,000 at thickness
            // 3 at the first station gives 1,500, plus a cost of 2,500, for 4,000.
            if (result > 0)
                result += CostVahedSang;
            return result;
        }
    }
}
