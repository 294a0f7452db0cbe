namespace DataBaseControlers
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Utilities;
    #endregion
    public partial class ClsDBSelects
    {
        /// <summary>
        /// The accounts (viewhesab) of ListCode that meet Condition (SQL over viewhesab's columns,
        /// " 1=1 " for all) and the level EPresentState asks for: kol, moin and tafzil by their
        /// level columns, the last-level states by having no account under their code; other states
        /// do not narrow a lookup by code. With CheckLock a locked account, with CheckHiden an
        /// account hidden from the user, is left out. Every code asked for and not returned gets a
        /// line in ListError; true when there is none. ECallSelectHesab, ETypeThrongHesab and
        /// tmpLstSetrVahed belong to the account-picker screens and do not change a lookup by code.
        /// </summary>
        public bool SelectViewHesab(out List<viewhesab> ListViewHesab, out List<string> ListError, List<decimal> ListCode, string Condition,
            EnPresentStateSelectHesab EPresentState, bool CheckLock, bool CheckHiden, user CurrentUsers, EnCallSelectHesab ECallSelectHesab,
            EnTypeThrongHesab ETypeThrongHesab = EnTypeThrongHesab.non, List<decimal> tmpLstSetrVahed = null)
        {
            ListViewHesab = new List<viewhesab>();
            ListError = new List<string>();
            if (ListCode == null || ListCode.Count == 0)
                return false;

            string state = "";
            switch (EPresentState)
            {
                case EnPresentStateSelectHesab.kol: state = " AND v.moin IS NULL AND v.tafsili IS NULL"; break;
                case EnPresentStateSelectHesab.moin: state = " AND v.moin IS NOT NULL AND v.tafsili IS NULL"; break;
                case EnPresentStateSelectHesab.tafzil: state = " AND v.tafsili IS NOT NULL"; break;
                case EnPresentStateSelectHesab.LastLevel:
                case EnPresentStateSelectHesab.LastLevelAsnadDar:
                case EnPresentStateSelectHesab.LastLevelAsnadPar:
                case EnPresentStateSelectHesab.LastLevelBank:
                case EnPresentStateSelectHesab.LastLevelNaghd:
                case EnPresentStateSelectHesab.LastLevelPos:
                case EnPresentStateSelectHesab.LastLevelCost:
                    state = " AND NOT EXISTS (SELECT 1 FROM viewhesab c WHERE c.code <> v.code AND CAST(c.code AS varchar(40)) LIKE CAST(v.code AS varchar(40)) + '%')";
                    break;
            }
            string codes = string.Join(",", ListCode.Select((p, i) => "{" + i + "}"));
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            List<viewhesab> found = db.ExecuteQuery<viewhesab>("SELECT v.* FROM viewhesab v WHERE (" + (string.IsNullOrWhiteSpace(Condition) ? " 1=1 " : Condition) + ") AND v.code IN (" + codes + ")" + state,
                                                               ListCode.Cast<object>().ToArray()).ToList();

            List<long> ListHiden = CheckHiden && CurrentUsers != null
                ? new clsDBHidenLockHesab().selectViewReportHiden(CurrentUsers.ID).Select(p => p.Code).ToList()
                : new List<long>();
            foreach (decimal code in ListCode.Distinct())
            {
                viewhesab h = found.FirstOrDefault(p => p.code == code);
                if (h == null)
                    ListError.Add("کد حساب " + code + " معتبر نمی باشد");
                else if (CheckLock && h.IsLockHesab == true)
                    ListError.Add("حساب " + code + " - " + h.onvan + " قفل می باشد");
                else if (ListHiden.Contains(clsMath.val_long(code)))
                    ListError.Add("حساب " + code + " - " + h.onvan + " مخفی می باشد");
                else
                    ListViewHesab.Add(h);
            }
            return ListError.Count == 0;
        }
    }
}
