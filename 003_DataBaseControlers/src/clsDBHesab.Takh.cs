using System;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBHesab
    {
        /// <summary>
        /// Puts the discount rule of the account code_kf (a discount rule for no single item, on
        /// the invoice's path and date) on the invoice header, the way clsDBFactor.chekTableTakhfif
        /// puts an item's rule on its line; with no rule the header gets no discount.
        /// </summary>
        public void SetTakhHesab(long code_kf, DstFactor.HFactorRow drH)
        {
            clsDBTakhfifat DBTakhfifat = new clsDBTakhfifat();
            takhfifat tkh = DBTakhfifat.Select(new clsFennotroLock().isVisitorVersion() ? EnTypeTakhfifat.مویرگی : EnTypeTakhfifat.معمولی, code_kf, 0,
                EnTypeHasTakh.هیچکدام, EnHesabCalaOperationType.تخفیفات, drH.ID_Level2, 0, drH.date, 0);
            DBTakhfifat.SetTakhfifValue(tkh, drH, null);
        }
    }
}
