using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBPremium
    {
        /// <summary>
        /// Every premium rule as one row per main item and prize item, with the names of the two
        /// items, of the account and of the level path, read into memory so the caller can filter
        /// it with in-memory rules (SelectPremiumKala).
        /// </summary>
        public List<ViewPremium> SelectView()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            byte MainKala = clsMath.val_byteEnum(ENTypeRelPremium.کالای_اصلی);
            byte PremiumKala = clsMath.val_byteEnum(ENTypeRelPremium.کالای_جایزه);
            // Inner joins on the main and the prize rows: a rule lacking either is not listed.
            // The account and the level path are optional.
            var rows = (from p in db.premiums
                        join m in db.premiumanbars on p.ID equals m.Premium_ID
                        join z in db.premiumanbars on p.ID equals z.Premium_ID
                        join l in db.View_LevelAfloatWithOutTels on p.IDLevelPath equals (long?)l.IDLevelAfloat into lj
                        from l in lj.DefaultIfEmpty()
                        where m.TypeRel == MainKala && z.TypeRel == PremiumKala
                        select new
                        {
                            p,
                            MainCode_Cala = m.CodeCala,
                            MainName_Cala = m.anbar.name,
                            PremiumCode_Cala = z.CodeCala,
                            PremiumName_Cala = z.anbar.name,
                            PremiumValue = z.Value,
                            NameHesab = p.hesab == null ? "" : p.hesab.onvan,
                            CodeConcatPath = l == null ? "" : l.codeConcat,
                            NamePath = l == null ? "" : l.nameLevelAfloat
                        }).ToList();
            return rows.Select(r => new ViewPremium
            {
                ID = r.p.ID,
                CodeHesab = r.p.CodeHesab,
                NameHesab = r.NameHesab,
                IDLevelPath = r.p.IDLevelPath,
                CodeConcatPath = r.CodeConcatPath,
                NamePath = r.NamePath,
                PeriodType = (EnPeriodType)r.p.PremiumPeriodType,
                PeriodTypeName = clsFenvoTia.GetNameESetrr((EnPeriodType)r.p.PremiumPeriodType),
                FromDate = r.p.FromDate,
                ToDate = r.p.ToDate,
                PremiumTypeKala = (EnTypeKala)r.p.PremiumTypeKala,
                FromValue = r.p.FromValue,
                ToValue = r.p.ToValue,
                MainCode_Cala = r.MainCode_Cala,
                MainName_Cala = r.MainName_Cala,
                PremiumCode_Cala = r.PremiumCode_Cala,
                PremiumName_Cala = r.PremiumName_Cala,
                PremiumValue = r.PremiumValue
            }).ToList();
        }
    }
}
