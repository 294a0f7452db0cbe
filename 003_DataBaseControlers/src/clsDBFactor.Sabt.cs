using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// The club credit this invoice earns the member TelID from the prestige patterns of the
        /// member's club group that work per invoice (برای_هر_فاکتور) and are in force on the
        /// invoice date: each detail of a pattern, once for each goods code it names (by code, or
        /// the invoice's goods of its goods groups; 0 for the other detail types), is worked out on
        /// the invoice lines by clsDBSelectClienteleClub.CalculateEtbarClubMethod, which keeps one
        /// entry per pattern type with the lines that earned the credit.
        /// </summary>
        public void ShowThisEtbarClub(DstFactor dstFactor, int kh_for, long TelID, out List<clsViewCalculateEtbarClub> ListCalculate)
        {
            ListCalculate = new List<clsViewCalculateEtbarClub>();
            if (dstFactor.HFactor.Rows.Count == 0) return;
            DstFactor.HFactorRow hf = dstFactor.HFactor[0];
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            tel Tel = db.tels.FirstOrDefault(p => p.telId == TelID);
            if (Tel == null) return;
            int GroupID = hf.clienteleClubGroupID > 0 ? hf.clienteleClubGroupID : clsMath.val_int(Tel.ClienteleClubGroupID);
            string date = hf.date;
            byte perFactor = clsMath.val_byteEnum(EnPatternTypeClienteleClubPrestigePattern.برای_هر_فاکتور);

            var patterns = (from gp in db.clienteleclubgrouppatterns
                            join pt in db.clienteleclubprestigepatterns on gp.PatternID equals pt.ID
                            where gp.GroupID == GroupID && pt.PatternType == perFactor
                            select pt).ToList()
                            .Where(pt => (string.IsNullOrEmpty(pt.AzTarikh) || string.CompareOrdinal(pt.AzTarikh, date) <= 0)
                                      && (string.IsNullOrEmpty(pt.TaTarikh) || string.CompareOrdinal(pt.TaTarikh, date) >= 0)).ToList();
            if (!patterns.Any()) return;

            var lines = GetListViewListFactorForCalculateEtbarClub(dstFactor, kh_for);
            List<decimal> codes = lines.Select(p => (decimal)p.codeKalaFactor).Distinct().ToList();
            var groupOfCala = db.anbars.Where(p => codes.Contains(p.code_cala)).Select(p => new { p.code_cala, p.type_code }).ToList();

            clsDBSelectClienteleClub club = new clsDBSelectClienteleClub();
            foreach (var pt in patterns)
                foreach (var d in db.clienteleclubprestigepatterndetails.Where(p => p.PatternID == pt.ID).ToList())
                {
                    List<decimal> dCodes = new List<decimal> { 0 };
                    if (d.DetailType == clsMath.val_byteEnum(EnDetailTypeClienteleClubPrestigePatternDetail.براساس_کد_کالا))
                        dCodes = db.clienteleclubprestigepatterndetailanbars.Where(p => p.PatternDetailID == d.ID).Select(p => p.Code_Cala).ToList();
                    else if (d.DetailType == clsMath.val_byteEnum(EnDetailTypeClienteleClubPrestigePatternDetail.براساس_گروه_کالا))
                    {
                        var dTypes = db.clienteleclubprestigepatterndetailtypes.Where(p => p.PatternDetailID == d.ID).Select(p => p.type_code).ToList();
                        dCodes = groupOfCala.Where(p => dTypes.Contains(p.type_code)).Select(p => p.code_cala).ToList();
                    }
                    foreach (decimal code in dCodes)
                        club.CalculateEtbarClubMethod(TelID, lines, db, ListCalculate, new clsViewClienteleClubPrestigePattern
                        {
                            PatternID = pt.ID, PatternType = pt.PatternType, DetailType = d.DetailType, ProcedureType = d.ProcedureType, Code_Cala = code,
                            FromValue = d.FromValue, ToValue = d.ToValue, TypeValue = d.TypeValue, percentPriceValue = d.percentPriceValue, ReagentValue = d.ReagentValue
                        }, "", "");
                }
        }

        /// <summary>
        /// Turns the invoice on screen (HFactor and its lines BFactor) into the rows that are saved:
        /// the header in FactorHeader (added once, else brought up to date) and one factor row per
        /// goods line (the factor rows of the DataSet are rebuilt, so calling it again gives the same
        /// rows), through the clsDBFactor.Insert used on save: in the line's own warehouse (_ann,
        /// else the header's anbar1), with the invoice's freight per unit (fi_ker) and tip (anaam).
        /// The order's cost (CostOrder) is the courier amount (MablagPeyk) of the invoice. For the
        /// club member TelID it queues the credit each entry of ListCalculate gives
        /// (افزایش_اعتباری__خرید) with the lines that earned it (its ListPrestigefactor, linked to
        /// that credit row), and the credit the invoice uses (MablagEtebarClubUse, at most the
        /// remaining credit of the last dossier line, as کاهش_اعتباری__خرید with its header use row).
        /// AftIndexChenge is passed on to Insert (rows renumbered before this save).
        /// </summary>
        public void sabt_factor(DstFactor dstFactor, stTitle _Title, user CurrentUsers, bool AftIndexChenge, long Event_ID, List<clsViewCalculateEtbarClub> ListCalculate,
                                List<clsViewClienteleClubDossierPrestige> ListDossier, long TelID, string DateFactor, long CostOrder)
        {
            DstFactor.HFactorRow hf = dstFactor.HFactor[0];
            if (!string.IsNullOrEmpty(DateFactor)) hf.date = DateFactor;
            hf["MablagPeyk"] = CostOrder;

            #region FactorHeader
            DstFactor.FactorHeaderRow fh = dstFactor.FactorHeader.FirstOrDefault(p => p.RowState != DataRowState.Deleted);
            if (fh == null)
            {
                fh = (DstFactor.FactorHeaderRow)dstFactor.FactorHeader.NewRow();
                if (dstFactor.FactorHeader.Columns.Contains("RecordID")) fh["RecordID"] = Guid.NewGuid();
                fh.RowIndex = 0;
                fh.TypeStatusParcel = 0;
                fh.DayCount = 0;
                fh.TimeCount = 0;
                fh.Currency = 0;
                fh.CostWorkStation_ID = 0;
                fh.MablagBedBes = 0;
                fh.MablagPishPardakht = 0;
                fh.WaznBarname = 0;
                fh.CurrencyUnitsID = 0;
                fh.ExchangeRate = 0;
                fh.NumberKotaz = "";
                fh.DateKotaz = "";
                fh.TaxBillIDParent = "";
                dstFactor.FactorHeader.Rows.Add(fh);
            }
            fh.kh_for = _Title.Code;
            fh.factor = hf.factor;
            fh.sh_ttl = hf.sh_ttl;
            fh.date = hf.date;
            fh.TypeFactor = 0;
            fh.IDSubstation = CurrentUsers.IDSubstation.GetValueOrDefault();
            fh.UserID = CurrentUsers.ID;
            fh.timeOutput = hf.timeOutput ?? "";
            fh.SharhHeader = clsStaticFunction.ToStringNull(hf["SharhHeader"], true);
            fh.CostDomain_ID = clsMath.val_long(hf["CostDomain_ID"]);
            fh.Miz = hf.Miz;
            fh.TypeTasvieh = clsMath.val_byte(hf["TypeTasvieh"]);
            fh.MablagNaghd = hf.MablagNagd;
            #endregion

            #region factor
            foreach (DstFactor.factorRow r in dstFactor.factor.Where(p => p.RowState != DataRowState.Deleted).ToList())
                r.Delete();
            string Time_Log = clsDBDateTime.GetServerTime(true);
            int Event_Row = 0;
            foreach (DstFactor.BFactorRow b in dstFactor.BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0))
            {
                // The line's own level replaces the header's at the level the title keeps per line.
                long ID_Level1 = _Title.RadifiLevel == EnLevel.l1 && b.IDLevelAfloat > 0 ? b.IDLevelAfloat : hf.ID_Level1;
                long ID_Level2 = _Title.RadifiLevel == EnLevel.l2 && b.IDLevelAfloat > 0 ? b.IDLevelAfloat : hf.ID_Level2;
                long ID_Level3 = _Title.RadifiLevel == EnLevel.l3 && b.IDLevelAfloat > 0 ? b.IDLevelAfloat : hf.ID_Level3;
                Insert(_Title.Code, b.codeKalaFactor, hf.factor, hf.sh_san_f, hf.code_kf, b.tedadFactor,
                    b.priceVahedFactor, clsStaticFunction.ToStringNull(hf["mem5"], true), hf.mem, hf.mem2, clsStaticFunction.ToStringNull(b["nameKalaFactor"], true), clsMath.val_long(hf["taraff"]), hf.sharhh, hf.sharhh2, clsMath.val_int(b._ann) != 0 ? clsMath.val_int(b._ann) : hf.anbar1, _Title.Vo_kh,
                    b.sharhStarFactor ?? "", _Title.Bargg, _Title.Code_ser, clsMath.val_int(hf["other"]), _Title.Ttoll, hf.sh_ttl, b.basteFactor, hf.modat,
                    clsMath.val_long(b._takkh), b._reval, 0, b.codeKala2Factor ?? "", clsMath.val_long(hf["code_other"]), b.gotrFactor,
                    b.tullFactor, b.arzzFactor, b.masahatFactor, clsMath.val_int(hf["barname"]), hf.baskul, clsStaticFunction.ToStringNull(hf["kamun"], true), clsStaticFunction.ToStringNull(hf["rann"], true), clsMath.val_int(hf["madan"]), b.gateFactor,
                    clsMath.val_double(hf["fi_ker"]), clsMath.val_double(hf["anaam"]), hf.cod_rann, _Title.Amat, hf.kod_for, hf.dars_bas,
                    Time_Log, CurrentUsers.ID.ToString(), clsMath.val_int(hf["factorRooz"]), clsMath.val_int(hf["synehKar"]), b.radif, b.Porsant,
                    b.Maliat, b.Avarez, clsMath.val_long(b._takkhHF), clsStaticFunction.ToStringNull(hf["mem6"], true),
                    Event_ID, Event_Row++, ID_Level1, ID_Level2, ID_Level3, clsStaticFunction.ToStringNull(hf["mem7"], true), clsStaticFunction.ToStringNull(hf["Date2"], true),
                    0, b.parent_kh_for, b.parent_factor, b.parent_radif,
                    b.ZaribGotr, 0, 0, b.TypeRadif, Guid.NewGuid(),
                    b.GoodsUnit_ID, 0, 0, 0, "",
                    dstFactor.factor, null, AftIndexChenge);
            }
            #endregion

            #region club credit
            if (TelID <= 0) return;
            clsDBClienteleClubPrestige dt_prestige = new clsDBClienteleClubPrestige();
            foreach (clsViewCalculateEtbarClub calc in ListCalculate ?? new List<clsViewCalculateEtbarClub>())
            {
                if (calc.EtbarClub <= 0) continue;
                clienteleclubprestige ccpAdd = dt_prestige.Insert(hf.date, EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__خرید, calc.EtbarClub, calc.PatternID, TelID, dstFactor.clienteleclubprestige);
                if (calc.ListPrestigefactor == null) continue;
                clsDBClienteleclubPrestigeFactor dt_prestigeFactor = new clsDBClienteleclubPrestigeFactor();
                foreach (clsViewprestigefactor use in calc.ListPrestigefactor.Where(p => p.useVal > 0))
                    dt_prestigeFactor.Insert(dt_prestigeFactor.GetMinID(dstFactor.clienteleclubprestigefactor, true), ccpAdd.ID, _Title.Code, hf.factor, use.radif, use.useVal, dstFactor.clienteleclubprestigefactor);
            }

            double use_ = clsMath.val_double(hf["MablagEtebarClubUse"]);
            if (ListDossier != null && ListDossier.Any())
                use_ = Math.Min(use_, ListDossier.Last().PrestigeRemain);
            if (use_ > 0)
            {
                clienteleclubprestige ccp = dt_prestige.Insert(hf.date, EnTypePrestigeClienteleClubPrestige.کاهش_اعتباری__خرید, use_, 0, TelID, dstFactor.clienteleclubprestige);
                clsDBClienteleclubPrestigeFactorHeader dt_prestigeHeader = new clsDBClienteleclubPrestigeFactorHeader();
                dt_prestigeHeader.Insert(dt_prestigeHeader.GetMinID(dstFactor.ClienteleclubPrestigeFactorHeader, true), ccp.ID, _Title.Code, hf.factor, use_, dstFactor.ClienteleclubPrestigeFactorHeader);
            }
            #endregion
        }
    }
}
