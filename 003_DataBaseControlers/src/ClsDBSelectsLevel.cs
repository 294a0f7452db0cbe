/*
 * Reads the floating-level rows attached to an account code and/or a title code, and picks one
 * such row for a level. The first method left-joins each row to its level, account and title
 * records, adds the type name from the type table, appends caller-supplied rows, then filters the
 * combined list in memory. The second method takes a list like the one the first returns and
 * chooses a single matching row, or an empty one with false.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// سطوح شناور (تفصیلی) تعریف شده برای یک حساب یا عنوان (جدول levelafloathesabtitle) و انتخاب سطح ثابت هر سطح
    /// </summary>
    public class ClsDBSelectsLevel
    {
        /// <summary>
        /// ردیفهای سطح شناور حساب codekf و/یا عنوان operationcode با نام سطح، نوع، حساب و عنوان.
        /// هر شرط دیگر (سطح، نوع ردیف، شناسه سطح، حالت انتخاب سطح 1 تا 3 حساب، فهرست نوع ردیفها و انواع شناور) فقط وقتی مقدار دارد اعمال می شود.
        /// ردیفهای tmpLstRadif به نتیجه افزوده می شوند.
        /// </summary>
        public List<ViewLevelAfloatHesabTitle> slectViewLevelAfloatHesabTitle(decimal? codekf = null, decimal? operationcode = null, EnLevel ELevel = EnLevel.non,
            EnlevelItem ElevelItem = EnlevelItem.non, long IDLevelAfloat = 0, List<ViewLevelAfloatHesabTitle> tmpLstRadif = null,
            EnSelModeLevel depmenra = EnSelModeLevel.non, EnSelModeLevel kalara_01 = EnSelModeLevel.non, EnSelModeLevel prsnra = EnSelModeLevel.non,
            List<int> listlevelitem = null, List<byte> listtypeafloat = null, LinqDataBaseDataContext DataBase = null)
        {
            // Without a context a new one comes from clsDAL.SetLinqTransaction; passing one in
            // lets the caller keep both reads on the same context.
            if (DataBase == null) DataBase = clsDAL.SetLinqTransaction();
            // Null and zero both become 0. The query matches a code only when it is above zero, so
            // with both codes null or zero no table rows are read. Only tmpLstRadif can then give
            // results.
            decimal code = codekf ?? 0, title = operationcode ?? 0;

            // All three joins are left joins. A row with no level record on the five-part key
            // (TAfloat, CodeAfloat, Level1..Level3) still appears, with IDLevelAfloat 0 and an
            // empty NameLevel. For example, codekf 1101 with operationcode null reads only rows
            // whose CodeHesab is 1101.
            var rows = (from r in DataBase.levelafloathesabtitles
                        where (code > 0 && r.CodeHesab == code) || (title > 0 && r.CodeTitle == title)
                        join la in DataBase.levelafloats on new { r.TAfloat, r.CodeAfloat, r.Level1, r.Level2, r.Level3 }
                                                     equals new { la.TAfloat, la.CodeAfloat, la.Level1, la.Level2, la.Level3 } into gla
                        from la in gla.DefaultIfEmpty()
                        join h in DataBase.hesabs on r.CodeHesab equals (decimal?)h.code into gh
                        from h in gh.DefaultIfEmpty()
                        join ti in DataBase.titles on r.CodeTitle equals (decimal?)ti.Code into gti
                        from ti in gti.DefaultIfEmpty()
                        select new { r, la, h, ti }).ToList();
            // The type table is loaded once and matched in memory below, so there is no extra
            // query per row.
            var types = DataBase.ExecuteQuery<typelevelafloat>("select * from typelevelafloat").ToList();

            List<ViewLevelAfloatHesabTitle> lst = rows.Select(x =>
            {
                // A row whose TAfloat has no type record gets IDType 0 and an empty NameTAfloat.
                var t = types.FirstOrDefault(p => p.Code == x.r.TAfloat);
                var v = new ViewLevelAfloatHesabTitle
                {
                    ELevel = x.r.Level,
                    IDLevelAfloat = x.la == null ? 0 : x.la.IDLevelAfloat,
                    TAfloat = x.r.TAfloat,
                    CodeAfloat = x.r.CodeAfloat,
                    Level1 = x.r.Level1,
                    Level2 = x.r.Level2,
                    Level3 = x.r.Level3,
                    NameLevel = x.la == null ? string.Empty : x.la.name,
                    IDType = t == null ? (byte)0 : t.IDType,
                    NameTAfloat = t == null ? string.Empty : t.Name,
                    CodeHesab = x.r.CodeHesab,
                    OnvanHesab = x.h == null ? string.Empty : x.h.onvan,
                    CodeTitle = x.r.CodeTitle,
                    NameTitie = x.ti == null ? string.Empty : x.ti.Name,
                    GetLevelInStart = x.ti == null ? (byte)0 : x.ti.GetLevelInStart
                };
                // The selection modes come only from the account. Rows reached through the title
                // alone keep the modes a new ViewLevelAfloatHesabTitle starts with.
                if (x.h != null)
                {
                    v.SelModeLevel1 = x.h.SelModeLevel1;
                    v.SelModeLevel2 = x.h.SelModeLevel2;
                    v.SelModeLevel3 = x.h.SelModeLevel3;
                }
                return v;
            }).ToList();

            if (tmpLstRadif != null) lst.AddRange(tmpLstRadif);

            // Each filter is skipped when its argument is non, zero or less, null or empty. For
            // example, the defaults with listtypeafloat {2} keep only rows whose IDType is 2.
            return lst.Where(v => (ELevel == EnLevel.non || v.ELevel == (byte)ELevel)
                                  && (ElevelItem == EnlevelItem.non || v.ElevelItem == ElevelItem)
                                  && (IDLevelAfloat <= 0 || v.IDLevelAfloat == IDLevelAfloat)
                                  && (depmenra == EnSelModeLevel.non || v.SelModeLevel1 == (byte)depmenra)
                                  && (kalara_01 == EnSelModeLevel.non || v.SelModeLevel2 == (byte)kalara_01)
                                  && (prsnra == EnSelModeLevel.non || v.SelModeLevel3 == (byte)prsnra)
                                  && (listlevelitem == null || listlevelitem.Count == 0 || listlevelitem.Contains((int)v.ElevelItem))
                                  && (listtypeafloat == null || listtypeafloat.Count == 0 || listtypeafloat.Contains(v.IDType))).ToList();
        }

        /// <summary>
        /// از فهرست سطوح حساب، ردیف سطح level (و حساب/عنوان داده شده و حالتهای انتخاب داده شده) را برمی گزیند؛
        /// اگر چند ردیف باشد دقیق ترین (سطح3، سطح2، سطح1، کد، نوع). اگر نباشد یک ردیف خالی (IDLevelAfloat صفر) و false
        /// </summary>
        public bool SelectFixLevelAfloat(out ViewLevelAfloatHesabTitle ViewLevelAfloatHesabTitle, List<ViewLevelAfloatHesabTitle> lst,
            EnSelModeLevel depmenra = EnSelModeLevel.non, EnSelModeLevel kalara_01 = EnSelModeLevel.non, EnSelModeLevel prsnra = EnSelModeLevel.non,
            decimal? codekf = null, decimal? operationcode = null, EnLevel level = EnLevel.non)
        {
            // A null list counts as empty, and a null or zero code is not applied. Matches are
            // sorted by ElevelItem, highest first; if rows with ElevelItem 1 and 3 both match, the
            // 3 row wins. Ties keep list order, since OrderByDescending is stable.
            ViewLevelAfloatHesabTitle = (lst ?? new List<ViewLevelAfloatHesabTitle>())
                .Where(v => (level == EnLevel.non || v.ELevel == (byte)level)
                            && (codekf == null || codekf == 0 || v.CodeHesab == codekf)
                            && (operationcode == null || operationcode == 0 || v.CodeTitle == operationcode)
                            && (depmenra == EnSelModeLevel.non || v.SelModeLevel1 == (byte)depmenra)
                            && (kalara_01 == EnSelModeLevel.non || v.SelModeLevel2 == (byte)kalara_01)
                            && (prsnra == EnSelModeLevel.non || v.SelModeLevel3 == (byte)prsnra))
                .OrderByDescending(v => (int)v.ElevelItem)
                .FirstOrDefault();
            // With no match the out value is a new, empty instance rather than null, so callers
            // can read its fields after a false result.
            if (ViewLevelAfloatHesabTitle == null)
            {
                ViewLevelAfloatHesabTitle = new ViewLevelAfloatHesabTitle();
                return false;
            }
            return true;
        }
    }
}
