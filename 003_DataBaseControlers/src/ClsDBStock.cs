/*
 * Turns per-shareholder share movement rows into one summary row per holder and cost, then writes
 * each holder's credit to their linked account. selectSynopsisShares filters rows by purchase
 * type, groups them, and computes net share count and value, and its mode can then drop
 * zero-balance rows or closed-out holders. SetEtebar uses the unfiltered summary. For each holder
 * it sets credit to net value times an authenticity coefficient, and it writes only when a linked
 * account code is found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public partial class ClsDBStock
    {
        public List<ViewSynopsisShares> selectSynopsisShares(List<ViewSynopsisShares> ListViewSynopsisShares, EnSynopsisShares ESynopsisShares)
        {
            // Modes non and OnlyValue keep every row, and any other mode keeps only rows whose
            // TypeBuy equals the mode's integer value. CostShare is part of the key, so a holder
            // with two cost values yields two rows. Example: countIn 10, countOut 4, CostShare
            // 1000 gives ManCountShare 6 and ManCostShare 6000. Math.Abs turns a net of -3 into 3.
            var ListViewSynopsisShares_ = (from p in ListViewSynopsisShares
                                           where ESynopsisShares == EnSynopsisShares.non || ESynopsisShares == EnSynopsisShares.OnlyValue || clsMath.val_intEnum(ESynopsisShares) == p.TypeBuy
                                           group p by new { p.ID, p.fullname, p.DateMembership, p.CostShare, p.CodePersonal, p.Authenticity } into grp
                                           select new ViewSynopsisShares()
                                           {
                                               ID = grp.Key.ID,
                                               fullname = grp.Key.fullname,
                                               DateMembership = grp.Key.DateMembership,
                                               CostShare = grp.Key.CostShare,
                                               countIn = grp.Sum(Z => Z.countIn),
                                               countOut = grp.Sum(Z => Z.countOut),
                                               ManCountShare = Math.Abs(grp.Sum(Z => Z.countIn - Z.countOut)),
                                               ManCostShare = Math.Abs(grp.Sum(Z => Z.countIn - Z.countOut)) * grp.Key.CostShare,
                                               DateBuy = grp.Max(z => z.DateBuy),
                                               CodePersonal = grp.Key.CodePersonal,
                                               Authenticity = grp.Key.Authenticity
                                           }).ToList();
            // The بستن_سهام check regroups the original input by ID alone, without the TypeBuy
            // filter. It excludes a holder whose ins and outs cancel across all their rows.
            if (ESynopsisShares == EnSynopsisShares.OnlyValue)
                ListViewSynopsisShares_ = (from p in ListViewSynopsisShares_ where p.ManCountShare != 0 select p).ToList();
            else if (ESynopsisShares == EnSynopsisShares.بستن_سهام)
                ListViewSynopsisShares_ = (from p in ListViewSynopsisShares_
                                           where !(from z in ListViewSynopsisShares group z by z.ID into grp where grp.Sum(s => s.countIn - s.countOut) == 0 select grp.Key).Contains(p.ID)
                                           select p).ToList();
            return ListViewSynopsisShares_;
        }
        public void SetEtebar(LinqDataBaseDataContext DB)
        {
            clsDBstockholderHesab cdhesab = new clsDBstockholderHesab();
            clsDBstockholderHesab DBstockholderHesab = new clsDBstockholderHesab();
            // The account links are loaded once and then passed to selectEn at each iteration with
            // a null context.
            List<stockholderhesab> Lst = cdhesab.select(0, EnStockHolderTypeHesab.حساب_سهام, DB);
            ClsDBStock cdStock = new ClsDBStock();
            clsDBHesab cdhesb = new clsDBHesab();
            List<ViewSynopsisShares> _ViewSynopsisShares = cdStock.selectSynopsisShares(cdStock.selectSynopsisShares("", ""), EnSynopsisShares.non);
            double coefficientAuthenticity = new clsDBStockSetting().select().coefficientAuthenticity;
            foreach (ViewSynopsisShares _ViewSynopsisShare in _ViewSynopsisShares)
            {
                decimal CodeHesab = 0;
                // A holder with no share value keeps no credit (بدون_اعتبار) with credit 0, so an
                // earlier credit is overwritten with zero.
                EnEtebarType EnEtebarType = EnEtebarType.بدون_اعتبار;
                decimal Etebar = 0;
                stockholderhesab stockholderhesab = DBstockholderHesab.selectEn(null, EnStockHolderTypeHesab.حساب_سهام, Lst, _ViewSynopsisShare.ID);
                // Without a link whose ID_StockHolder is positive, CodeHesab stays 0 and the write
                // below is skipped.
                if (stockholderhesab.ID_StockHolder > 0) CodeHesab = stockholderhesab.CodeHesab;
                // ManCostShare is an absolute value, so this is true for any nonzero net count
                // with a positive CostShare.
                if (_ViewSynopsisShare.ManCostShare > 0)
                {
                    double coeffAuthenticity = clsMath.val_double(_ViewSynopsisShare.Authenticity);
                    // A zero or unparsable per-holder Authenticity falls back to the global
                    // setting. Example: ManCostShare 6000 with a setting of 0.5 gives Etebar 3000
                    // under تا_سقف.
                    if (coeffAuthenticity == 0) coeffAuthenticity = coefficientAuthenticity;
                    EnEtebarType = EnEtebarType.تا_سقف;
                    Etebar = clsMath.val_Decimal(Convert.ToDouble(_ViewSynopsisShare.ManCostShare) * coeffAuthenticity);
                }
                if (CodeHesab > 0)
                    cdhesb.SetEtebar(CodeHesab, EnEtebarType, Etebar);
            }
        }
    }
}
