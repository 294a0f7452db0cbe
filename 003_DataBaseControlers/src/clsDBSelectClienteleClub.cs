/*
 * Computes customer-club credit for one customer pattern from invoice rows, and queries club
 * customers with optional filters. CalculateEtbarClubMethod finds or creates the pattern's entry
 * in a caller-owned list. It gathers the relevant invoice rows, optionally adding rows fetched for
 * a date range through clsDBFactor. It then adds credit, referral credit and the invoice records
 * that earned them to that entry, and appends the entry only when it is new and non-zero. The two
 * select methods build LINQ queries over the TFClienteleClubCustomer function on a data context,
 * creating one through clsDAL when the caller passes null.
 */
#region reference
using System;
using DataBaseControlers.Class.F_ClienteleClub;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Utilities;
#endregion

namespace DataBaseControlers
{
    public partial class clsDBSelectClienteleClub
    {
        /// <summary>
        /// محاسبه اعتبار باشگاه مشتریان
        /// </summary>
        internal bool CalculateEtbarClubMethod(
            Int64 TelID,
            List<clsViewListFactorForCalculateEtbarClub> ListCalaFac,
            LinqDataBaseDataContext DB, 
            List<clsViewCalculateEtbarClub> ListViewCalculateEtbarClub,
            clsViewClienteleClubPrestigePattern PatternItem,
            string FromDate,string ToDate)
        {
            #region Declare Var
            // Entries in ListViewCalculateEtbarClub are keyed by PatternType, so several calls for
            // patterns of the same type add into one shared entry. When an entry exists, the
            // method works on the one returned by First and never appends it again.
            clsViewCalculateEtbarClub ViewCalculateEtbarClub = new clsViewCalculateEtbarClub();
            var queryViewCalculateEtbarClub = ListViewCalculateEtbarClub.Where(
                    p => p.PatternType == (EnPatternTypeClienteleClubPrestigePattern)PatternItem.PatternType);
            if (queryViewCalculateEtbarClub.Any())
                ViewCalculateEtbarClub = queryViewCalculateEtbarClub.First();
            else
            {
                // A new entry starts at zero credit and carries this pattern's type and ID; it
                // reaches the caller's list only through the check at the end of the method.
                ViewCalculateEtbarClub.PatternType = (EnPatternTypeClienteleClubPrestigePattern)PatternItem.PatternType;
                ViewCalculateEtbarClub.EtbarClub = 0;
                ViewCalculateEtbarClub.PatternID = PatternItem.PatternID;
            }
            // Set false later when no invoice rows are found for a row-based detail type; the
            // method's return value does not come from it.
            bool ret = true;
            clsUtAnbar objUtAnbar = new clsUtAnbar();
            var query8 = new List<clsViewListFactorForCalculateEtbarClub>();
            var query88 = new List<double>();
            #endregion
            if (ret)
            {
                switch ((EnDetailTypeClienteleClubPrestigePatternDetail)PatternItem.DetailType)
                {
                    // Both detail types filter rows the same way, by codeKalaFactor equal to the
                    // pattern's Code_Cala.
                    case EnDetailTypeClienteleClubPrestigePatternDetail.براساس_کد_کالا:
                    case EnDetailTypeClienteleClubPrestigePatternDetail.براساس_گروه_کالا:
                        #region Case:TedadFactor
                        query8 = ListCalaFac.Where(
                                                    p => p.codeKalaFactor == PatternItem.Code_Cala).ToList();
                        #region Join Factor Dore
                        // The period lookup runs only when both dates are given; with either one
                        // empty, only the passed-in rows are used. The code is converted with
                        // clsMath.val_Decimal before the call.
                        if (!String.IsNullOrEmpty(ToDate) && !String.IsNullOrEmpty(FromDate))
                        {
                            var query88b = new clsDBFactor().selectViewListFactorForCalculateEtbarClub(TelID,
                                            FromDate, ToDate, clsMath.val_Decimal(PatternItem.Code_Cala), DB);                                            
                            query8 = query88b.Union(query8).ToList();
                        }
                        #endregion
                        // With no matching rows, the rest of this case is skipped and the entry
                        // keeps whatever credit it already had.
                        ret = query8.Any();
                        if (ret)
                        {
                            // Running totals across rows: Aggtedad is the item count and
                            // AggPriceVahed the sum of count times unit price per row, each row
                            // passed through clsMath.val_doubleX with 0. ListPrestigefactor holds
                            // the invoice records still waiting to earn credit.
                            double Aggtedad = 0;
                            double AggPriceVahed = 0;
                            var ListPrestigefactor = new List<clsViewprestigefactor>();
                            foreach (clsViewListFactorForCalculateEtbarClub itemPattern in query8)
                            {
                                var tedad = itemPattern.tedadFactor;
                                var PriceVahed = itemPattern.priceVahedFactor;
                                Aggtedad += itemPattern.tedadFactor;
                                AggPriceVahed += clsMath.val_doubleX((itemPattern.tedadFactor * itemPattern.priceVahedFactor), 0);
                                // One record per invoice row (customer, invoice, row number),
                                // created with zero values; it is added to the pending list before
                                // any threshold check.
                                var itemPrestigefactor = new clsViewprestigefactor(itemPattern.Kh_for, itemPattern.Factor, itemPattern.radif, 0, 0);
                                switch ((EnProcedureTypeClienteleClubPrestigePatternDetail)PatternItem.ProcedureType)
                                {
                                    case EnProcedureTypeClienteleClubPrestigePatternDetail.تعداد_ثابت:
                                        ListPrestigefactor.Add(itemPrestigefactor);
                                        // Fixed-count mode: credit is granted each time the
                                        // running count reaches FromValue. ToValue is not checked
                                        // here.
                                        if (Aggtedad >= PatternItem.FromValue)
                                        {
                                            // Converts the count into whole blocks of FromValue.
                                            // Example: FromValue 3, rows with counts 2 and then 5
                                            // give Aggtedad 7 on the second row, so Floor(7/3) is
                                            // 2 blocks. The count is then reset to 0, so the
                                            // leftover unit is not carried to the next row.
                                            Aggtedad = Math.Floor(Aggtedad / PatternItem.FromValue);
                                            switch ((EnTypeValueClienteleClubPrestigePatternDetail)PatternItem.TypeValue)
                                            {
                                                case EnTypeValueClienteleClubPrestigePatternDetail.درصدی:
                                                    // Percent uses the current row's unit price, not the
                                                    // accumulated amount. Example: 2 blocks,
                                                    // percentPriceValue 10, unit price 50,000 gives 2 *
                                                    // (5,000,000 / 100) = 100,000.
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                        Aggtedad * ((clsMath.val_doubleX((PatternItem.percentPriceValue * PriceVahed), 0)) / 100);
                                                    break;
                                                case EnTypeValueClienteleClubPrestigePatternDetail.ریالی_ثابت:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                        clsMath.val_doubleX((Aggtedad * PatternItem.percentPriceValue), 0);
                                                    break;
                                                case EnTypeValueClienteleClubPrestigePatternDetail.امتیاز:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                        clsMath.val_doubleX((Aggtedad * PatternItem.percentPriceValue), 0);
                                                    // Referral credit is added only when ReagentValue is
                                                    // positive, multiplied by the same block count.
                                                    if (PatternItem.ReagentValue > 0)
                                                        ViewCalculateEtbarClub.EtbarReagent +=
                                                            Aggtedad * PatternItem.ReagentValue;
                                                    break;
                                            }
                                            // useVal receives the entry's running credit total
                                            // after this addition, and only the current row's
                                            // record gets it. All pending records are then moved
                                            // to the entry's ListPrestigefactor.
                                            itemPrestigefactor.useVal = ViewCalculateEtbarClub.EtbarClub;
                                            ViewCalculateEtbarClub.ListPrestigefactor.AddRange(ListPrestigefactor);
                                            ListPrestigefactor.Clear();
                                            Aggtedad = 0;
                                        }
                                        break;
                                    case EnProcedureTypeClienteleClubPrestigePatternDetail.ریالی_خرید:
                                        ListPrestigefactor.Add(itemPrestigefactor);
                                        // Purchase-amount mode: the accumulated amount must lie
                                        // within FromValue to ToValue, both inclusive. Only the
                                        // count is reset after a grant. The amount keeps growing
                                        // from the first row, so every later row is compared
                                        // against the whole running amount.
                                        if (AggPriceVahed >= PatternItem.FromValue && AggPriceVahed <= PatternItem.ToValue)
                                        {
                                            switch ((EnTypeValueClienteleClubPrestigePatternDetail)PatternItem.TypeValue)
                                            {
                                                case EnTypeValueClienteleClubPrestigePatternDetail.درصدی:
                                                    // Example: percentPriceValue 5 and an accumulated
                                                    // amount of 2,000,000 add 100,000. The fixed and
                                                    // points types add percentPriceValue once per grant,
                                                    // regardless of the amount.
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                        (PatternItem.percentPriceValue * AggPriceVahed / 100);
                                                    break;
                                                case EnTypeValueClienteleClubPrestigePatternDetail.ریالی_ثابت:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                            PatternItem.percentPriceValue;
                                                    break;
                                                case EnTypeValueClienteleClubPrestigePatternDetail.امتیاز:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                            PatternItem.percentPriceValue;
                                                    if (PatternItem.ReagentValue > 0)
                                                        ViewCalculateEtbarClub.EtbarReagent +=
                                                            PatternItem.ReagentValue;
                                                    break;
                                            }
                                            itemPrestigefactor.useVal = ViewCalculateEtbarClub.EtbarClub;
                                            ViewCalculateEtbarClub.ListPrestigefactor.AddRange(ListPrestigefactor);
                                            ListPrestigefactor.Clear();
                                            Aggtedad = 0;
                                        }
                                        break;
                                    case EnProcedureTypeClienteleClubPrestigePatternDetail.براساس_تعداد_خرید:
                                        ListPrestigefactor.Add(itemPrestigefactor);
                                        // Purchase-count mode: the running count must lie within
                                        // FromValue to ToValue, both inclusive. The percent type
                                        // still takes its percentage of the accumulated amount,
                                        // not the count.
                                        if (Aggtedad >= PatternItem.FromValue && Aggtedad <= PatternItem.ToValue)
                                        {
                                            switch ((EnTypeValueClienteleClubPrestigePatternDetail)PatternItem.TypeValue)
                                            {
                                                case EnTypeValueClienteleClubPrestigePatternDetail.درصدی:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                        (PatternItem.percentPriceValue * AggPriceVahed / 100);
                                                    break;
                                                case EnTypeValueClienteleClubPrestigePatternDetail.ریالی_ثابت:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                            PatternItem.percentPriceValue;
                                                    break;
                                                case EnTypeValueClienteleClubPrestigePatternDetail.امتیاز:
                                                    ViewCalculateEtbarClub.EtbarClub +=
                                                            PatternItem.percentPriceValue;
                                                    if (PatternItem.ReagentValue > 0)
                                                        ViewCalculateEtbarClub.EtbarReagent +=
                                                            PatternItem.ReagentValue;
                                                    break;
                                            }
                                            itemPrestigefactor.useVal = ViewCalculateEtbarClub.EtbarClub;
                                            ViewCalculateEtbarClub.ListPrestigefactor.AddRange(ListPrestigefactor);
                                            ListPrestigefactor.Clear();
                                            Aggtedad = 0;
                                        }
                                        break;
                                }
                            }

                        }
                        break;
                        #endregion
                    // Total-purchase mode uses every passed-in row without filtering by item. The
                    // period lookup is given code 0 instead of an item code.
                    case EnDetailTypeClienteleClubPrestigePatternDetail.براساس_جمع_ریال_خرید:
                        #region Comment
                        query8 = ListCalaFac.Select(p=>p)
                                    .ToList();
                        #region Join Factor Dore
                        if (!String.IsNullOrEmpty(ToDate) && !String.IsNullOrEmpty(FromDate))
                        {
                            var query88b = new clsDBFactor().selectViewListFactorForCalculateEtbarClub(TelID, FromDate, ToDate,0, DB);                        
                            query8 = query88b.Union(query8).ToList();
                        }
                            #endregion
                        // Unlike the per-row cases, totals are taken once over all rows, so at
                        // most one grant happens per call.
                        ret = query8.Any();
                        if (ret)
                        {
                            double Aggtedad = 0;
                            double AggPriceVahed = 0;
                            var ListPrestigefactor = new List<clsViewprestigefactor>();
                            {
                                Aggtedad += query8.Sum(z=>z.tedadFactor);
                                // Each row's amount is floored before summing. Example: 3 items at
                                // 1,234.5 give 3,703.5, which counts as 3,703.
                                AggPriceVahed += query8.Sum(z => Math.Floor(z.tedadFactor * z.priceVahedFactor));
                                // A single record is built from the first row only and stands for
                                // the whole set of invoices.
                                var itemPrestigefactor = new clsViewprestigefactor(query8.First().Kh_for, query8.First().Factor, query8.First().radif, 0, 0);
                                ListPrestigefactor.Add(itemPrestigefactor);
                                // The range check is inclusive on both ends; a total outside it
                                // leaves the entry unchanged and its pending record is discarded.
                                if (AggPriceVahed >= PatternItem.FromValue && AggPriceVahed <= PatternItem.ToValue)
                                {
                                    switch ((EnTypeValueClienteleClubPrestigePatternDetail)PatternItem.TypeValue)
                                    {
                                        case EnTypeValueClienteleClubPrestigePatternDetail.درصدی:
                                            ViewCalculateEtbarClub.EtbarClub +=
                                                (PatternItem.percentPriceValue * AggPriceVahed / 100);
                                            break;
                                        case EnTypeValueClienteleClubPrestigePatternDetail.ریالی_ثابت:
                                            ViewCalculateEtbarClub.EtbarClub +=
                                                    PatternItem.percentPriceValue;
                                            break;
                                        case EnTypeValueClienteleClubPrestigePatternDetail.امتیاز:
                                            ViewCalculateEtbarClub.EtbarClub +=
                                                    PatternItem.percentPriceValue;
                                            if (PatternItem.ReagentValue > 0)
                                                ViewCalculateEtbarClub.EtbarReagent +=
                                                    PatternItem.ReagentValue;
                                            break;
                                    }
                                    itemPrestigefactor.useVal = ViewCalculateEtbarClub.EtbarClub;
                                    ViewCalculateEtbarClub.ListPrestigefactor.AddRange(ListPrestigefactor);
                                    ListPrestigefactor.Clear();
                                    Aggtedad = 0;AggPriceVahed=0;
                                }
                            }

                        }
                        break;
                        #endregion
                    // Fixed mode needs no invoice data and is evaluated even when no rows were
                    // passed. Its percent type adds nothing, because there is no amount to take a
                    // percentage of.
                    case EnDetailTypeClienteleClubPrestigePatternDetail.براساس_ثابت:
                        switch ((EnTypeValueClienteleClubPrestigePatternDetail)PatternItem.TypeValue)
                        {
                            case EnTypeValueClienteleClubPrestigePatternDetail.درصدی:
                                break;
                            case EnTypeValueClienteleClubPrestigePatternDetail.ریالی_ثابت:
                                ViewCalculateEtbarClub.EtbarClub +=
                                        PatternItem.percentPriceValue;
                                break;
                            case EnTypeValueClienteleClubPrestigePatternDetail.امتیاز:
                                ViewCalculateEtbarClub.EtbarClub +=
                                        PatternItem.percentPriceValue;
                                if (PatternItem.ReagentValue > 0)
                                    ViewCalculateEtbarClub.EtbarReagent +=
                                        PatternItem.ReagentValue;
                                break;
                        }
                        break;
                }
            }
            // True only when the entry was newly created in this call and ended with non-zero
            // credit. Only in that case is it appended; the return value therefore reports whether
            // a new entry was added, not whether credit was granted.
            var bool1 = !queryViewCalculateEtbarClub.Any() && ViewCalculateEtbarClub.EtbarClub != 0;
            if (bool1)
                ListViewCalculateEtbarClub.Add(ViewCalculateEtbarClub);
            return bool1;
        }
        /// <summary>
        /// Returns club customers from the TFClienteleClubCustomer function, narrowed by any
        /// optional filters that are given, with a 1-based RowNumber set in result order.
        /// </summary>
        public List<TFClienteleClubCustomerResult> selectTFTelDetails(Int64 telid = 0, decimal? codeHesab = null, LinqDataBaseDataContext db = null, Int64 UserID = 0, bool WithoutHidHesab = false,
            EnTFTelDetails ETFTelDetails = EnTFTelDetails.AsAdderAccTel, EnTypeTel ETypeTel = EnTypeTel.phoneBook,
            string FromBirthDate = null,string TOBirthDate = null,string FromSpouseBirthDate=null,string TOSpouseBirthDate=null, decimal? LeftCodeHesab = null, int ClienteleClubGroupID=0, string Mobile=null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            clsLinq oLinq = new clsLinq();
            // The filter starts as always-true, and each supplied condition is ANDed on through
            // clsLinq.CombainExpressions. With no filters given, every row from the function is
            // returned.
            Expression<Func<TFClienteleClubCustomerResult, bool>> exp = f => true;

            if (codeHesab != null)
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p => p.code == codeHesab);

            // Applies only for UserID above 1. It excludes customers whose code appears in hesabs
            // rows whose opn string contains the user ID wrapped in commas, for example ",7," for
            // user 7.
            if (WithoutHidHesab && UserID > 1)
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p =>
                    db.hesabs.Where(h => h.opn.IndexOf("," + UserID + ",") >= 0).Select(h => h.code).Contains((decimal)p.code) == false);

            // Characters 4 to 9 of BirthDate are compared as strings against
            // clsUtDateTime.GetMonthDay of the bound. This ignores the year, and the lower bound
            // is inclusive. A range that wraps past the end of the year matches nothing, because
            // both bounds must hold at once.
            if (!string.IsNullOrEmpty(FromBirthDate))
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p => 
                    p.BirthDate.Substring(4, 6).CompareTo(clsUtDateTime.GetMonthDay(FromBirthDate))>=0);
            if (!string.IsNullOrEmpty(TOBirthDate))
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p =>
                    p.BirthDate.Substring(4, 6).CompareTo(clsUtDateTime.GetMonthDay(TOBirthDate)) <= 0);
            // The same month-day comparison is used for the spouse's birth date; either bound may
            // be given alone.
            if (!string.IsNullOrEmpty(FromSpouseBirthDate))
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p =>
                   p.SpouseBirthDate.Substring(4, 6).CompareTo(clsUtDateTime.GetMonthDay(FromSpouseBirthDate)) >= 0);
            if (!string.IsNullOrEmpty(TOSpouseBirthDate))
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p =>
                    p.SpouseBirthDate.Substring(4, 6).CompareTo(clsUtDateTime.GetMonthDay(TOSpouseBirthDate)) <= 0);

            // Zero means no group filter.
            if (ClienteleClubGroupID != 0)
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p => p.ClienteleClubGroupID == ClienteleClubGroupID);

            // Matches when any of the three mobile fields equals the given number exactly.
            if (!string.IsNullOrEmpty(Mobile))
                exp = oLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, exp, p => 
                    p.Mobile1.CompareTo(Mobile) == 0 ||
                    p.Mobile2.CompareTo(Mobile) == 0 ||
                    p.Mobile3.CompareTo(Mobile) == 0
                    );


            var ret = new List<TFClienteleClubCustomerResult>();
            // telid and the two enums are passed to the database function as arguments, with the
            // enums converted to bytes through clsMath.val_byteEnum. The combined filter then runs
            // as part of the same query.
            var query2 = db.TFClienteleClubCustomer(telid, clsMath.val_byteEnum(ETFTelDetails), clsMath.val_byteEnum(ETypeTel))
                .Where(exp).Select(p => p);
            // Reads the SQL text generated for the query. The query itself runs at the ToList call
            // that follows.
            var lsqlc = db.GetCommand(query2).CommandText;
            ret = query2.ToList();
            
            // Row numbers start at 1 and follow the order returned by the query.
            int i = 1;
            foreach (var item in ret)
                item.RowNumber = i++;


            return ret;
        }
        /// <summary>
        /// Lists club customers as lightweight views for a group. Passing HavGroupIDOrNull also
        /// returns customers with no group.
        /// </summary>
        public List<ClsViewClubCustomer> selectViewCustomerClub(int ClienteleClubGroupID, LinqDataBaseDataContext DB = null, bool HavGroupIDOrNull = false)
        {
            List<ClsViewClubCustomer> ret;
            if (DB == null) DB = clsDAL.SetLinqTransaction();

            // telid 0 and the default enum values are passed to the same function that
            // selectTFTelDetails uses.
            var query1 = DB.TFClienteleClubCustomer(0, clsMath.val_byteEnum(EnTFTelDetails.AsAdderAccTel),
                        clsMath.val_byteEnum(EnTypeTel.phoneBook))
                        .Where(p => (HavGroupIDOrNull==false && ClienteleClubGroupID > 0 ? p.ClienteleClubGroupID == ClienteleClubGroupID : true)
                                                && (HavGroupIDOrNull ? p.ClienteleClubGroupID == ClienteleClubGroupID || p.ClienteleClubGroupID.HasValue == false : true));
            // Only six columns are projected, so no other customer fields are read into the view
            // objects.
            ret = query1.Select(p => new ClsViewClubCustomer()
            {
                telId= p.telId,
                code=p.code,
                name=p.name,
                Mobile1=p.Mobile1,
                ClienteleClubGroupID=p.ClienteleClubGroupID,
                GuildName=p.GuildName
            }).ToList();
            return ret;
        }
    }
}
