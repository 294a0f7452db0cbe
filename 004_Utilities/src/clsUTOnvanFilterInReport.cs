/*
 * Fills seven out-parameters with fixed Persian captions for a report filter; two of them depend
 * on ESetrr: OnvanDate2 and the suffix appended to OnvanLastDateSaleBuy.
 */
using System.Linq.Expressions;

namespace Utilities
{
   public  class clsUTOnvanFilterInReport
    {
       public void GetOnvanFilterInBedBes(EnSetrr ESetrr, out string OnvanCode, out string OnvanDate1, out string OnvanDate2, out string OnvanDateModat, out string OnvanOnlyMoin, out string OnvanOnlyTafzil, out string OnvanLastDateSaleBuy)
       {

           OnvanCode = "کد حساب";

           OnvanDate1 = "آخرين تاريخ بستانکاري";
           OnvanDateModat = "تا تاريخ سررسید ";
           OnvanOnlyMoin = "تنها حساب هاي معين";
           OnvanOnlyTafzil = "تنها حساب هاي تفضيل";
           OnvanDate2 = string.Empty;
           OnvanLastDateSaleBuy = "نمایش تاریخ آخرین فاکتور";
           // The two لیست_بدهکاران members share one caption pair and لیست_بستانکاران gets
           // another; any other ESetrr leaves OnvanDate2 empty and OnvanLastDateSaleBuy without a
           // suffix.
           if (ESetrr == EnSetrr.لیست_بدهکاران || ESetrr == EnSetrr.لیست_بدهکاران_تعهدی)
           {
               OnvanDate2 = "بدهکاران تا تاريخ :";
               OnvanLastDateSaleBuy += "فروش";
           }
           else if (ESetrr == EnSetrr.لیست_بستانکاران)
           {
               OnvanDate2 = "بستانکاران تا تاريخ :";
               OnvanLastDateSaleBuy += "خرید";
           }

       }
    }
}
