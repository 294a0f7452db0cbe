/*
 * Decides whether a feature, picked by an EnSetrr value, is blocked because the program runs in
 * demo mode, and by default throws a FennotroException carrying the message when it is. Outside
 * demo mode it always returns false. Inside demo mode, the switch cases set a limit in _count and
 * a current count in intCountRecord, and the feature is blocked once the count reaches the limit.
 * Many cases also replace str2 with an ending built around the name that clsFenvoTia.GetNameESetrr
 * returns. Callers pass throwException as false to get only the boolean.
 */
using Utilities;

namespace DataBaseControlers
{
    public class clsDemo
    {
        public bool IsDemo(EnSetrr ESetrr, bool throwException = true)
        {
            bool IsDemo = false;
            // Only a demo lock value triggers any check; otherwise the method goes straight to
            // returning false.
            if (clsPublicUtilityVariable.objLockValues.IsDemo == true)
            {
                // _count and intCountRecord both start at zero, so a case that assigns neither
                // gets 0 <= 0, which blocks the feature outright in demo mode.
                var _count =0;
                long intCountRecord = 0;
                // str is the shared opening of the message and str2 the default ending; cases
                // below may replace str2 before it is appended.
                string str =
                    @"کاربر گرامی! 
با تشکر از حسن انتخاب شما! 
با توجه به آزمایشی بودن این نسخه از نرم افزار،";
                string str2 =
                    @"
امکان ثبت اطلاعات بیشتر وجود ندارد،
برای ادامه میتوانید اطلاعات را حذف کنید و اطلاعات جدیدی وارد کنید  یا جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
               
               // Any EnSetrr value without a case leaves IsDemo false, so that feature is allowed.
               switch (ESetrr)
                {
                    case EnSetrr.Bank:
                        // The Bank limit comes from the lock's Demo value read through
                        // clsMath.val_int; with a limit of 20 and 20 records counted by clsDBRooz,
                        // 20 <= 20 blocks further entries, while 19 records still pass.
                        _count = clsMath.val_int(clsPublicUtilityVariable.objLockValues.Demo);
                        intCountRecord = new clsDBRooz().getCountRecord();
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.Invoice:
                        // Invoice uses the same Demo limit, compared against the record count from
                        // clsDBFactor.
                        _count = clsMath.val_int(clsPublicUtilityVariable.objLockValues.Demo);
                        intCountRecord = new clsDBFactor().GetCountRecore();
                        IsDemo = _count <= intCountRecord;
                        break;

                    case EnSetrr.ZamanBandy:
                        str2 =
  @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        // Nothing set the counters here, so this is 0 <= 0 and ZamanBandy is
                        // always blocked in demo mode with the name-based message.
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.ShiftTanzimat_Bandy:
                        str2 =
  @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.tblShifts:
                        str2 =
   @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.ShiftListControl:
                        str2 =
   @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        // With _count at 99999 and intCountRecord still 0, the comparison is
                        // false, so this case never blocks; it only changes str2.
                        _count = 99999;
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.ShiftListControl_NosakhehGozar:
                        str2 =
   @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        _count = 99999;
                        IsDemo = _count <= intCountRecord;
                        break;

                    case EnSetrr.nfactorsettingList:
                        // A fixed limit of five: once clsDBBayganiList counts five records, 5 <= 5
                        // is true and further records are blocked.
                        _count = 5;
                        intCountRecord = new clsDBBayganiList().GetCountRecore();
                        IsDemo = _count <= intCountRecord;
                        break;

                    case EnSetrr.tblChartOfAccountsTemplate:
                        _count = 3;
                        // Only templates of type آموزشی are counted, against a fixed limit of
                        // three.
                        intCountRecord = new clsDBTblChkTemplate().GetCountRecore(TemplateType.آموزشی);
                        IsDemo = _count <= intCountRecord;
                        break;

                    #region Noskhe_Goz
                    #region Noskhe_Goz_KarbargAcount_Sanad_Kartex
                    case EnSetrr.Sanad:
                        str2 =
@"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        // Sanad is set to false directly, so it is never blocked here even though
                        // its message is prepared.
                        IsDemo = false;
                        break;
                    #endregion Noskhe_Goz_KarbargAcount_Sanad_Kartex
                    #endregion Noskhe_Goz

                    #region Nafal

                    case EnSetrr.tblPersonalNameList:
                        str2 =
@"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        // As in the other message-only cases, both counters are zero here, so
                        // tblPersonalNameList is blocked in demo mode.
                        IsDemo = _count <= intCountRecord;
                        break;

                    #endregion Nafal
                    #region PriceCode
                    case EnSetrr.tblCodeKalaOfPriceContainerAdjust:
                    case EnSetrr.tblCodeKalaOfPriceContainerAdjustNew:
                    case EnSetrr.tblCodeKalaOfPriceSale:
                    case EnSetrr.tblCodeKalaOfPriceSaleNew:
                    case EnSetrr.tblCodeKalaOfPriceBuy:
                    case EnSetrr.tblCodeKalaOfPriceBuyNew:
                        // The price-code cases set a limit of 50 but no count, so the check is 50
                        // <= 0 and they are not blocked.
                        _count = 50;
                        str2 =
@"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    #endregion PriceCode
                    #region AmniatBooker
                    case EnSetrr.tblNetworkUserList:
                    case EnSetrr.tblComputerPostList:
                    case EnSetrr.tblACLComputerPostSanadTypes:
                    case EnSetrr.tblComputerMenuAccessList:
                    case EnSetrr.tblNetworkUserAccessList:
                    case EnSetrr.tblComputerPostAccessList:
                        str2 =
@"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        // All six access-list cases share this body and end at 0 <= 0, which
                        // blocks them in demo mode.
                        IsDemo = _count <= intCountRecord;
                        break;
                    #endregion AmniatBooker
                    #region Pump
                        // Each case from ToleratBarj to tblSaleSanadIncome sets only the message,
                        // so each is blocked in demo mode.
                        case EnSetrr.ToleratBarj:
                        str2 =
    @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                        case EnSetrr.tblSender:
                        str2 =
    @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.tblPumpSanadCustomer:
                        str2 =
    @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.tblPumpSanadSupplier:
                        str2 =
    @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.tblBrand:
                        str2 =
    @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.tblSaleSanadIncome:
                        str2 =
    @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    #endregion Pump
                    #region tblPersonal
                    case EnSetrr.tblPersonalMonth:
                        _count = 5;
                        // The limit of five is checked against the personal count from
                        // clsDB_PersonalMonth.
                        intCountRecord = new clsDB_PersonalMonth().GetPersonalCount();
                        IsDemo = _count <= intCountRecord;
                        break;
                    #endregion tblPersonal
                    #region tblTimeListKasr
                    case EnSetrr.tblTimeListKasrInfo:
                    case EnSetrr.tblTimeListKasr:
                        str2 =
@"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        // Both time-list cases are blocked in demo mode by the zero-against-zero
                        // comparison.
                        IsDemo = _count <= intCountRecord;
                        break;
                    #endregion tblTimeListKasr
                    
                    // The three report cases are likewise blocked in demo mode, with a message
                    // naming the report.
                    case EnSetrr.rdlcReports_Vafinvoice_VafInvoiceReport:
                        str2 =
                        @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.rdlcReports_VafInvoice_FromaresPardakhtReport:
                        str2 =
                       @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                    case EnSetrr.rdlcReports_VafInvoice_VafInvoiceListReport:
                        str2 =
                       @"
امکان " + clsFenvoTia.GetNameESetrr(ESetrr) + @" وجود ندارد،
  جهت خرید نسخه اصلی با واحد فروش نرم افزار تماس بگیرید.";
                        IsDemo = _count <= intCountRecord;
                        break;
                }
                // The exception carries the opening text joined to whichever ending the case
                // chose; with throwException false, the caller must act on the returned true
                // itself.
                if ((IsDemo) && (throwException))
                {
                    throw new FennotroException(str + str2);
                }
            }
            return IsDemo;
        }

    }
}
