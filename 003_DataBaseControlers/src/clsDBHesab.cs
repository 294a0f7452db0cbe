using System.Collections;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// حسابها (جدول hesab): قفل حساب برای کاربر، زیرحسابهای کل/معین، اعتبار و سطوح شناور حساب
    /// </summary>
    public partial class clsDBHesab
    {
        /// <summary>
        /// true اگر حساب CodeHesab برای کاربر IDUser قفل شده باشد (ردیف قفل در hidenlockhesab)؛ کد خالی یا نادرست قفل نیست
        /// </summary>
        public bool CodeHesabIsLock(string CodeHesab, long IDUser)
        {
            decimal code;
            if (!decimal.TryParse(CodeHesab, out code) || code == 0) return false;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            byte type = clsMath.val_byteEnum(EnHidenLock.Lock);
            return db.hidenlockhesabs.Any(p => p.User_ID == IDUser && p.Code_Hesab == code && p.type == type);
        }

        /// <summary>
        /// تعداد زیرحسابهای حساب کل یا معین codeHesab (حسابهای همان کل، و برای معین همان معین، جز خود آن)
        /// </summary>
        public long GetCountSubCodeHes(decimal codeHesab, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            clsUtHesab objUtHesab = new clsUtHesab();
            int KolCode = objUtHesab.GetKolCode(codeHesab.ToString());
            int MoinCode = objUtHesab.GetMoinCode(codeHesab.ToString());
            bool isMoin = objUtHesab.CodeIsMoin(codeHesab);
            return DB.hesabs.LongCount(h => h.code != codeHesab && h.kol == KolCode && (isMoin ? h.moin == MoinCode : true));
        }

        /// <summary>
        /// نوع و سقف اعتبار حساب را می نویسد
        /// </summary>
        public void SetEtebar(decimal codeHesab, EnEtebarType ETEbarType, decimal Etebar)
        {
            clsDAL._DoCommand("UPDATE [hesab] SET [TypeEtebar]=@TypeEtebar, [etebar]=@etebar WHERE [code]=@code", false, true,
                new ArrayList { "@TypeEtebar", clsMath.val_byteEnum(ETEbarType), "@etebar", Etebar, "@code", codeHesab });
        }

        /// <summary>
        /// حالت انتخاب سطوح شناور 1 تا 3 حساب (SelModeLevel1..3)؛ مقدار null آن سطح را دست نمی زند
        /// </summary>
        public void upDate(decimal code, byte? ID_Level1 = null, byte? ID_Level2 = null, byte? ID_Level3 = null)
        {
            if (ID_Level1 == null && ID_Level2 == null && ID_Level3 == null) return;
            clsDAL._DoCommand("UPDATE [hesab] SET [SelModeLevel1]=ISNULL(@SelModeLevel1,[SelModeLevel1]), [SelModeLevel2]=ISNULL(@SelModeLevel2,[SelModeLevel2]), [SelModeLevel3]=ISNULL(@SelModeLevel3,[SelModeLevel3]) WHERE [code]=@code", false, true,
                new ArrayList { "@SelModeLevel1", (object)ID_Level1 ?? System.DBNull.Value, "@SelModeLevel2", (object)ID_Level2 ?? System.DBNull.Value, "@SelModeLevel3", (object)ID_Level3 ?? System.DBNull.Value, "@code", code });
        }
    }
}
