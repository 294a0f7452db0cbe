/*
 * Declares a private enum nested in the partial ClsDBSelects class, with fifteen members numbered
 * 0 to 14.
 */
using System.Windows.Forms;
using Utilities;
using DataBaseControlers.Class.F_Factor.View;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region Nested type: EnTypeRadifSoodVaZiyanManth

        /// <summary>
        /// Being private, it is visible only inside ClsDBSelects; values run 0 to 14 with no gaps.
        /// </summary>
        private enum EnTypeRadifSoodVaZiyanManth
        {
            /// <summary>
            /// Explicit numbers tie each member to a fixed integer, so reordering these lines keeps
            /// casts unchanged.
            /// </summary>
            فروش = 0,
            درآمدها = 1,
            برگشت_از_فروش = 2,
            تخفیفات_فروش = 3,
            خالص_فروش_درآمدها = 4,
            موجودی_کالا_پایان_دوره = 5,
            موجودی_کالا_اول_دوره = 6,
            خرید_کالا = 7,
            برگشت_از_خرید = 8,
            تخفیفات_خرید = 9,
            خالص_خرید = 10,
            هزینه = 11,
            بهای_کالای_فروش_رفته = 12,
            سود_ناویژه = 13,
            سود_ویژه = 14,
        }

        #endregion
    }
}
