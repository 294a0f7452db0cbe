/*
 * Works out a unit price for one invoice line. CalculateDefaultPrice takes one of two paths. For a
 * production line it totals the costs of the item's components, adds wage and overhead, and
 * returns the cost per unit. Otherwise it prices the line directly. Both paths price through
 * GetPriceVahed, which tries its price sources in a fixed order and returns the result of the
 * first one that applies. CalculateDefaultPrice reads the invoice date from the first row of
 * dstFactor.HFactor, so that table must hold a header row before the call, and the production path
 * may write CodeFormul, mozd and sarbar back onto drBody.
 */
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// Holds no fields. Each call creates its own data-access and price objects, so calls share no
    /// state through an instance.
    /// </summary>
    public class clsPrice
    {

        /// <summary>
        /// The M-prefixed settings (MasrafSsett, MasrafPricc, MasrafBargg, code_kfMasraf,
        /// cod_AnbarMasraf and the Masraf level views) price the components on the production path.
        /// The plain Ssett, Pricc and Bargg settings price the line itself. An 'R' anywhere in a
        /// settings string turns on reval-based pricing.
        /// </summary>
        public double CalculateDefaultPrice(DstFactor.BFactorRow drBody, EnTolidMasraf Ttoll, string Ssett, EnTypePrice Pricc, bargg Bargg, string MasrafSsett, EnTypePrice MasrafPricc, bargg MasrafBargg, DstFactor dstFactor, long code_kfMasraf, int cod_AnbarMasraf, List<ListFactorKHFor> lstNotInFactors, double Tedad, ViewLevelAfloat vLevelAfloat1Masraf, ViewLevelAfloat vLevelAfloat2Masraf, ViewLevelAfloat vLevelAfloat3Masraf, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, long? RowIndex, bool clienteleclubprice = false, int clienteleClubGroupID = 0, double gotrFactor = 0, long CostDomainID = 0, bool verStone = true, string TaTarikh = "", EnTypeFormul ETypeFormul = EnTypeFormul.هیچکدام)
        {
            // Stays 0 if the chosen path finds no price, and callers get that 0 back as is.
            double resultValue = 0;
            // The production path needs a formula that is not Semiautomatic, an
            // EnTolidMasraf.Tolid line and a nonzero Tedad. A production line with Tedad 0 falls
            // to the direct path, which also keeps the division at the end of this branch from
            // dividing by zero.
            if (ETypeFormul != EnTypeFormul.Semiautomatic && Ttoll == EnTolidMasraf.Tolid && Tedad != 0)
            {
                List<ListSubKala> lstSubKala = null;
                clsDBAnbar2 dbAnbar = new clsDBAnbar2();
                clsDBTolidMasraf dbTolidMasraf = new clsDBTolidMasraf();
                //اگر فرمول غیر فعال باشد بهای تمام شده به فرمت های رایج محاسبه شود
                if (!new clsFennotroLock().ISRemoveItem(EnSetrr.Erja_Bashgah_ItemFormol))
                {
                    // A line with no formula gets the item's default formula. The code is stored
                    // on drBody, so later calls for the same row reuse it.
                    if (drBody.CodeFormul == 0)
                    {
                        drBody.CodeFormul =
                            new clsDBAdvancedManufactoringFormula().GetCodeFormulDefault((decimal) drBody.codeKalaFactor);
                    }
                    // Loads the component list of the chosen formula as an advanced-production
                    // formula.
                    lstSubKala = dbTolidMasraf.SelectSubCodekala(drBody.codeKalaFactor, EnTypeFormul.تولید_پیشرفته, null, drBody.CodeFormul);
                    List<clsViewAdvancedManufactoringFormula> lstformul =
                        new clsDBAdvancedManufactoringFormula().Select(drBody.CodeFormul);
                    // Wage and overhead are copied from the first formula record only when one
                    // exists. Otherwise drBody keeps the mozd and sarbar it already had.
                    if (lstformul.Count > 0)
                    {
                        drBody.mozd = clsMath.val_double(lstformul[0].mozd);
                        drBody.sarbar = clsMath.val_double(lstformul[0].sarbar);
                    }
                    
                }
                else
                {
                    // With the formula feature off, the components come from the item code alone,
                    // and mozd and sarbar stay as they are on drBody.
                    lstSubKala = dbTolidMasraf.SelectSubCodekala(drBody.codeKalaFactor);
                }

                double Mjmoz = 0;
                double MjTemp = 0;
                foreach (ListSubKala item in lstSubKala)
                {
                    MjTemp = 0;
                    if (item.ttedd > 0)
                    {
                        // Passes reval 0, codeKala2 0 and an empty serial. No reval branch in
                        // GetPriceVahed can match reval 0, so the 'R' flag has no effect here, and
                        // the component is priced by MasrafPricc or MasrafBargg. For a Zend
                        // component with Tedad 10 and ttedd 2, the requested quantity is 20. A
                        // non-Zend component asks for quantity 2.
                        MjTemp = GetPriceVahed(MasrafSsett.IndexOf('R') > -1, MasrafPricc, MasrafBargg,
                            ((DstFactor.HFactorRow) dstFactor.HFactor.Rows[0]).date, code_kfMasraf, 0,
                            clsMath.val_int(item.code_cala), 0, item.BahaType, "", cod_AnbarMasraf, lstNotInFactors,
                            item.BahaType == clsMath.val_intEnum(PricePatternType.Zend) ? Tedad*item.ttedd : item.ttedd,
                            vLevelAfloat1Masraf, vLevelAfloat2Masraf, vLevelAfloat3Masraf, RowIndex, clienteleclubprice,
                            clienteleClubGroupID, gotrFactor, CostDomainID, verStone, TaTarikh: TaTarikh);
                    }

                    // Zend components were priced with the whole line quantity, so MjTemp is
                    // already the full cost. Other components were priced per unit and are scaled
                    // here by quantity times per-unit usage. Components with ttedd <= 0 skip the
                    // lookup and add nothing.
                    Mjmoz += item.BahaType == clsMath.val_intEnum(PricePatternType.Zend) ? MjTemp : Tedad*clsMath.val_double(item.ttedd)*MjTemp;
                }
                // Turns the total production cost into a unit cost. For example, with Mjmoz 300,
                // mozd 5, sarbar 2 and Tedad 10, the result is (300 + 50 + 20) / 10 = 37.
                resultValue = (Mjmoz + drBody.mozd * Tedad + drBody.sarbar * Tedad) / Tedad;
            }
            else
            {
                // A serial is passed only when SerialCount equals serialKala, and an empty string
                // otherwise. The stock location is the line's _ann when it is nonzero, or else
                // anbar1 from the invoice header.
                resultValue = GetPriceVahed(Ssett.IndexOf('R') > -1, Pricc, Bargg,
                    ((DstFactor.HFactorRow) dstFactor.HFactor.Rows[0]).date,
                    ((DstFactor.HFactorRow) dstFactor.HFactor.Rows[0]).code_kf,
                    drBody._reval, drBody.codeKalaFactor, clsMath.val_int(drBody.codeKala2Factor), drBody.BahaType,
                    drBody.SerialCount == drBody.serialKala ? drBody.serialKala : "",
                    clsMath.val_int(drBody._ann) !=
                    0
                        ? clsMath.val_int(drBody._ann)
                        : ((DstFactor.HFactorRow) dstFactor.HFactor.Rows[0]).anbar1, lstNotInFactors, Tedad,
                    vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, RowIndex, clienteleclubprice, clienteleClubGroupID,
                    drBody.gotrFactor, CostDomainID, verStone, TaTarikh: TaTarikh);
                // For a Zend item priced by pattern, GetPriceVahed receives the line quantity, and
                // its result is divided by Tedad here. This matches the per-unit value the
                // production branch returns. When Tedad is 0 the value is left as returned.
                if (Tedad != 0 && drBody.BahaType == clsMath.val_intEnum(PricePatternType.Zend) && Pricc == EnTypePrice.الگوی_تعیین_بها)
                {
                    resultValue = resultValue/Tedad;
                }
            }
            return resultValue;
        }

        /// <summary>
        /// Picks one price source. The order matters: club pricing wins over everything, then the
        /// reval codes 1 to 4 when ActiveReval is set, then ETypePrice, and bargg.Bkharid only when no
        /// price type matched. If nothing matches, the result is 0.
        /// </summary>
        public double GetPriceVahed(bool ActiveReval, EnTypePrice ETypePrice, bargg EBargg, string DateFactor, long Code_kfFactor, int reval, int codeKala, int codeKala2, int BahaType, string serialKala, int anbar, List<ListFactorKHFor> lstNotInFactors, double Tedad, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, long? RowIndex, bool clienteleclubprice = false, int clienteleClubGroupID = 0, double gotrFactor = 0, long CostDomainID = 0, bool verStone = true,
    decimal? price_for = null, decimal? price_for2 = null, decimal? price_for3 = null, decimal? price_for4 = null, decimal? ConsumerPrice = null, decimal? ConsumerPrice2 = null, decimal? ConsumerPrice3 = null, decimal? price_kh = null, string TaTarikh = "")
        {
            // Every branch builds a fresh IPrice and reads GetPrice once. The variable is not
            // reused across calls.
            IPrice getPrice;
            // Stays 0 when no branch matches, for example when ETypePrice matches no branch here
            // and EBargg is not Bkharid.
            double Result = 0;
            //محاسبه قیمت بر اساس باشگاه
            if (clienteleclubprice && clienteleClubGroupID > 0)
            {
                // Club pricing uses only the item, price type, date and group. Reval, the second
                // item code and the override prices are ignored here.
                getPrice = new ClienteleClubPrice(codeKala, ETypePrice, DateFactor, clienteleClubGroupID);
                Result = getPrice.GetPrice();
            }
            else if (ActiveReval && reval == 1)
            {
                // A price saved for the second item code is tried first. codeKala2 of 0 or below
                // skips it.
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_نقد_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                // A second-code price of exactly 0 counts as missing, so the plain saved price for
                // codeKala is used instead.
                if (Result == 0)
                {
                    // Each SavedPrice overload takes its override in its own slot. This one is
                    // price_for, the reval 2 branch uses price_for2, the reval 3 branch
                    // price_for3, and so on.
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_نقد_فروش, price_for);
                    Result = getPrice.GetPrice();
                }
            }
            //بازاریاب
            else if (ActiveReval && reval == 2)
            {
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_روال_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    // The override here is price_for2. With ActiveReval set but reval outside 1 to
                    // 4, none of these four branches match, and control goes on to the ETypePrice
                    // checks below.
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_روال_فروش, null, price_for2, null, null, null, null,
                        null); Result = getPrice.GetPrice();
                }
            }
            // داخلی
            else if (ActiveReval && reval == 3)
            {
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_مدت_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_مدت_فروش, null, null, price_for3, null, null, null,
                        null, null);
                    Result = getPrice.GetPrice();
                }
            }
            //قیمت شماره چهار
            else if (ActiveReval && reval == 4)
            {
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_دیگر_فروش, codeKala2.ToString(), EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_دیگر_فروش, null, null, null, price_for4, null, null, null, null);
                    Result = getPrice.GetPrice();
                }
            }
            //قیمت فروش
            else if (ETypePrice == EnTypePrice.قيمت_نقد_فروش)
            {
                // The branches for the first four price types repeat the reval 1 to 4 branches
                // above, keyed on ETypePrice rather than reval. They use the same
                // second-code-first fallback and the same override slots.
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_نقد_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_نقد_فروش, price_for); Result = getPrice.GetPrice();
                }
            }
            //قیمت بازاریاب
            else if (ETypePrice == EnTypePrice.قيمت_روال_فروش)
            {
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_روال_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_روال_فروش, null, price_for2, null, null, null, null,
                        null); Result = getPrice.GetPrice();
                }
            }
                // داخلی
            else if (ETypePrice == EnTypePrice.قيمت_مدت_فروش)
            {
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_مدت_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_مدت_فروش, null, null, price_for3, null, null, null,
                        null, null);
                    Result = getPrice.GetPrice();
                }
            }
                //قیمت شماره چهار
            else if (ETypePrice == EnTypePrice.قيمت_دیگر_فروش)
            {
                if (codeKala2 > 0)
                {
                    getPrice = new SavedPriceKala2(codeKala, EnTypePrice.قيمت_دیگر_فروش,
                        codeKala2.ToString(),
                        EnPriceKala2_PriceType.قیمت_کالا2);
                    Result = getPrice.GetPrice();
                }
                if (Result == 0)
                {
                    getPrice = new SavedPrice(codeKala, EnTypePrice.قيمت_دیگر_فروش, null, null, null, price_for4, null, null, null, null);
                    Result = getPrice.GetPrice();
                }
            }
            //قیمت مصرف کننده
            else if (ETypePrice == EnTypePrice.قیمت_مصرف_کننده)
            {
                // The consumer price types have no second-code lookup. Each one passes only its
                // own ConsumerPrice override.
                getPrice = new SavedPrice(codeKala, EnTypePrice.قیمت_مصرف_کننده, null, null, null, null, ConsumerPrice, null, null, null);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.قیمت_مصرف_کننده2)
            {
                getPrice = new SavedPrice(codeKala, EnTypePrice.قیمت_مصرف_کننده2, null, null, null, null, null, ConsumerPrice2, null, null);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.قیمت_مصرف_کننده3)
            {
                getPrice = new SavedPrice(codeKala, EnTypePrice.قیمت_مصرف_کننده3, null, null, null, null, null, null, ConsumerPrice3, null);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.آخرين_خريد)
            {
                // Without a second code, codeKala2.ToString() passes the text "0" rather than an
                // empty string. The same holds for the AveragePrice and PatternPrice calls below.
                getPrice = new LastPurchasePrice(codeKala, codeKala2.ToString(), vLevelAfloat1, vLevelAfloat2,
                    vLevelAfloat3,
                    TaTarikh);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.ميانگين_موزون)
            {
                // Weighted average pricing is the one branch that receives the stock location,
                // serial, excluded invoices and RowIndex together.
                getPrice = new AveragePrice(codeKala, codeKala2.ToString(), anbar, serialKala, DateFactor,
                    lstNotInFactors, vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, RowIndex);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.آخرين_خريد_تولید)
            {
                // The production variants of last-purchase and average pricing receive only a
                // subset of the arguments the plain variants get.
                getPrice = new LastPurchasePrice_Tolid(codeKala);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.ميانگين_موزون_تولید)
            {
                getPrice = new AveragePrice_Tolid(codeKala, DateFactor, lstNotInFactors, vLevelAfloat1, vLevelAfloat2,
                    vLevelAfloat3, RowIndex);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.قيمت_خريد)
            {
                // The purchase price override price_kh sits in the last SavedPrice slot.
                getPrice = new SavedPrice((long)codeKala, EnTypePrice.قيمت_خريد, null, null, null, null, null,
                    null, null, price_kh);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.آخرين_فروش_به_شخص)
            {
                getPrice = new LastSalePrice_Person(codeKala, Code_kfFactor);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.آخرين_فروش)
            {
                getPrice = new LastSalePrice(codeKala);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.الگوی_تعیین_بها)
            {
                // Pattern pricing gets the full line context, including Tedad and EBargg. The
                // quantity is why CalculateDefaultPrice divides a Zend pattern result by Tedad.
                getPrice = new PatternPrice(BahaType, codeKala, CostDomainID: CostDomainID, anbar: anbar, serial: serialKala,
                    codeKala2: codeKala2.ToString(), date: DateFactor, NotInFac: lstNotInFactors, level1: vLevelAfloat1, level2: vLevelAfloat2, level3: vLevelAfloat3, tedad: Tedad, Rowindex: RowIndex,
                    code_kfFactor: Code_kfFactor, Bargg: EBargg);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.الگوی_محاسبه_قیمت_فروش)
            {
                getPrice = new SaleCalculationPatternPrice(codeKala, Code_kfFactor, DateFactor);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.قیمت_آخرین_خرید_از_شخص)
            {
                getPrice = new LastPurchasePrice_Person(codeKala, Code_kfFactor);
                Result = getPrice.GetPrice();
            }
            else if (ETypePrice == EnTypePrice.بهای_تمام_شده_T6_T8)
            {
                // This branch uses no item code. The price depends only on CostDomainID,
                // gotrFactor and verStone.
                getPrice = new T6T8Price(CostDomainID, gotrFactor, verStone);
                Result = getPrice.GetPrice();
            }
            //قیمت مرجوعی از خرید
            else if (EBargg == bargg.Bkharid)
            {
                getPrice = new ReturnPurchasePrice(codeKala, Code_kfFactor, 2);
                Result = getPrice.GetPrice();
            }
            // Returns the value of the single branch that ran, with no rounding or per-quantity
            // scaling applied here.
            return Result;
        }


        
    }



}
