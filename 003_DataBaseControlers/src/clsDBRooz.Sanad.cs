/*
 * Turns an invoice held in a DstFactor dataset into accounting voucher rows. SaveCost and
 * GetListGroupLevel read the same goods lines, computing quantity with GetTedad, and produce
 * per-line cost data and per-level totals respectively. sabt_sanad runs the fixed sequence of
 * posting steps in PostSteps twice: first in check mode, which only collects missing accounts in
 * lstCodeHesabZero, then, once the voucher has a number and a header row, in posting mode. Every
 * step shares the dataset and a sanEvent_Row counter passed by reference, so rows are numbered in
 * step order. sabtAvamel posts the charges, and PostAmel links each charge row back to its charge.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// The goods lines of the invoice for the perpetual-inventory postings (qkala of the sabt*
        /// steps): one entry per goods line with its inventory and cost-of-goods accounts, quantity,
        /// amount, discount, freight (_ker) with its share by quantity of the invoice's tip (anaam),
        /// and its cost (BahayeTamamShode): the quantity times the line's purchase price, plus its
        /// wage and overhead per unit in a cost version (isCostVersion).
        /// </summary>
        public List<ListDaemiCala> SaveCost(bool isCostVersion, DstFactor dstFactor, stTitle _Title)
        {
            clsUTCommon utc = new clsUTCommon();
            // mm is 1 when the title's Ssett text contains "mm", else 0, and is handed to GetTedad
            // unchanged.
            int mm = _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0;
            var result = new List<ListDaemiCala>();
            // Deleted rows and lines with no goods code are skipped. GetListGroupLevel uses the
            // same filter, so both methods see the same lines.
            foreach (DstFactor.BFactorRow b in dstFactor.BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0))
            {
                double tedad = clsMath.val_double(utc.GetTedad(b.tedadFactor, b.tullFactor, b.arzzFactor, b.masahatFactor, mm, "factor", "title",
                    _Title.N_factor, b.gotrFactor, b.ZaribGotr, _Title.TypeGotr, b.SangKhdmMohit, _Title.Metermokaab, b.gateFactor));
                // Example: price_kh 100, mozd 20, sarbar 5 gives 125 per unit in a cost version
                // and 100 otherwise; with tedad 3 the cost is 375 or 300.
                double costVahed = b.price_kh + (isCostVersion ? b.mozd + b.sarbar : 0);
                // sumPricekol is the line amount rounded to zero decimals by val_doubleX and cast
                // to long, while sumPricekolAshari keeps the unrounded product.
                result.Add(new ListDaemiCala
                {
                    code_cala = b.codeKalaFactor,
                    name = b.nameKalaFactor,
                    vahedKala = b.vahedKala,
                    Radif_Bslp = b.radif,
                    IDLevelAfloat = b.IDLevelAfloat,
                    CodeMojodi = b.CodeMojodi,
                    CodeBaha = b.CodeBaha,
                    sumTedad = tedad,
                    sumPricekol = clsMath.val_long(clsMath.val_doubleX(tedad * b.priceVahedFactor, 0)),
                    sumPricekolAshari = tedad * b.priceVahedFactor,
                    SumKerayeAnam = clsMath.val_double(b["_ker"]),
                    BahayeTamamShode = clsMath.val_long(clsMath.val_doubleX(tedad * costVahed, 0)),
                    SumTakhfif = b._takkh + b._takkhHF,
                    Tashkhisid = null
                });
            }
            // The tip is read from the first HFactor row, so the header table needs at least one
            // row.
            double sumTedad = result.Sum(p => p.sumTedad), anam = clsMath.val_double(dstFactor.HFactor[0]["anaam"]);
            // Example: anaam 90 with quantities 1 and 2 adds 30 and 60. When the total quantity is
            // zero, no share is added and no division takes place.
            if (sumTedad > 0)
                foreach (ListDaemiCala k in result)
                    k.SumKerayeAnam += anam * k.sumTedad / sumTedad;
            return result;
        }

        /// <summary>
        /// Posts the voucher of an invoice into dstFactor: the voucher header (roozheader, numbered
        /// after the last voucher when the invoice has none yet, type سند_فاکتور) and its rows
        /// (rooz, after the rows already queued for it, such as its cheques) through the sabt* steps: parties and goods, discount, tax,
        /// duty, freight/tip, cost of goods, commission, cash (nagd into cod_nagdd), card and
        /// voucher lines, club credit used (UseEtbarClub), rounding, service, courier (the
        /// invoice's MablagPeyk, or codeHesabCostFactor, the order's cost, when that is given) and
        /// the charges (FactorAvamel). The
        /// steps run once to check the accounts: a missing one is added to lstCodeHesabZero and
        /// nothing is posted (false). onlyChek stops after that check.
        /// </summary>
        public bool sabt_sanad(DstFactor dstFactor, stTitle _Title, stTitle m_title, DstFactor.HFactorRow _Factor, DstFactor.BFactorDataTable BFactor, long Event_ID,
            List<ViewFactorAvamel> FactorAvamel, ref List<string> lstCodeHesabZero, bool onlyChek, EnTypeTajmi TypeTajmi, user CurrentUsers,
            long nagd, double cod_nagdd, long Round, EnRoundType RoundType, long Service,
            DstFactor tmpDTFactor = null, List<ListDaemiCala> lstDaemi = null, long UseEtbarClub = 0, long codeHesabCostFactor = 0)
        {
            // Only entries added by this call count, because the caller's list may already hold
            // messages.
            int countZero = lstCodeHesabZero.Count;

            List<ListGroupLevelAfloat> ListGroupLevel = GetListGroupLevel(BFactor, _Title, _Factor);
            // The row-level posting uses the single group's level only when every line falls into
            // one group; with no groups or several groups, both values stay 0.
            long IDLevelRadifi = ListGroupLevel.Count == 1 ? ListGroupLevel[0].IDLevelAfloat : 0;
            int TypeLevelRadifi = ListGroupLevel.Count == 1 ? ListGroupLevel[0].TypeLevel : 0;
            // Example: title name "Sale", invoice 15 and sh_san_f "A1" give "Sale 15 - A1"; an
            // empty sh_san_f gives "Sale 15".
            string sharhSanad = _Title.Name.Trim() + " " + _Factor.factor + (_Factor.sh_san_f.Trim() != "" ? " - " + _Factor.sh_san_f.Trim() : "");
            // The mem2 text is appended only when the invoice account is set and equals the
            // configured اشخاص_متفرقه account.
            string AshKhasMotafareghe = _Factor.code_kf != 0 && _Factor.code_kf == new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه)
                ? " - " + _Factor.mem2.Trim() : "";
            // These are the level links of this title's code, passed to every step.
            List<levelafloathesabtitle> lstlevelafloathesabtitle = new clsDBLevelAfloatHesabTitle().Select(ListCodeTitle: new List<decimal?> { _Title.Code });
            long Peyk = codeHesabCostFactor > 0 ? codeHesabCostFactor : clsMath.val_long(_Factor["MablagPeyk"]);

            // First pass only gathers the missing accounts.
            int sanEvent_Row = 0;
            // Check pass: onlyChek is true here whatever the caller passed, so this pass only
            // gathers missing accounts.
            PostSteps(dstFactor, tmpDTFactor, _Title, m_title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, true, sharhSanad, AshKhasMotafareghe,
                      Event_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, lstDaemi, FactorAvamel, nagd, cod_nagdd, Round, RoundType, Service, UseEtbarClub, Peyk);
            // Returns before the voucher number or the header is touched.
            if (lstCodeHesabZero.Count > countZero)
                return false;
            // With onlyChek, true means only that every account exists.
            if (onlyChek)
                return true;

            // A san_no of 0 or below means the invoice has no voucher yet. Example: if
            // GetMaxSan_no returns 120, the new number is 121.
            if (_Factor.san_no <= 0)
            {
                // Rows queued earlier for this voucher without a number (its cheques) move with it.
                _Factor.san_no = clsMath.val_int(new clsDBRoozHeader().GetMaxSan_no()) + 1;
                // Deleted rows are left alone; only rows still numbered 0 take the new number.
                foreach (DstFactor.roozRow r in dstFactor.rooz.Where(p => p.RowState != DataRowState.Deleted && p.san_no == 0).ToList())
                    r.san_no = _Factor.san_no;
                foreach (DstFactor.chekroozRow r in dstFactor.chekrooz.Where(p => p.RowState != DataRowState.Deleted && p.san_no == 0).ToList())
                    r.san_no = _Factor.san_no;
            }
            // The first non-deleted header is reused, so reposting an invoice updates its header
            // instead of adding a second one.
            DstFactor.roozheaderRow rh = dstFactor.roozheader.FirstOrDefault(p => p.RowState != DataRowState.Deleted);
            if (rh == null)
            {
                // These defaults are set only on a new header; an existing one keeps its own vazz,
                // BusyUser and Event_Row.
                rh = (DstFactor.roozheaderRow)dstFactor.roozheader.NewRow();
                rh.RecordID = Guid.NewGuid();
                rh.vazz = clsMath.val_intEnum(EnVazzSanad.ثبت_دائم);
                rh.BusyUser = 0;
                rh.Event_Row = 0;
                dstFactor.roozheader.Rows.Add(rh);
            }
            // The fields from here down are written on every post, so they follow the invoice's
            // current values.
            rh.san_no = _Factor.san_no;
            rh.date = _Factor.date;
            rh.sharhSanad = sharhSanad + AshKhasMotafareghe;
            rh.TypeSanad = clsMath.val_byteEnum(EnSanadType.سند_فاکتور);
            // A user without a substation gives 0.
            rh.IDSubstation = CurrentUsers.IDSubstation.GetValueOrDefault();
            rh.CostDomain_ID = clsMath.val_long(_Factor["CostDomain_ID"]);
            rh.Event_ID = Event_ID;

            // The counter is reset so the rows of the posting pass are numbered from 0 again, as
            // in the check pass.
            sanEvent_Row = 0;
            // Posting pass: onlyChek is false, so the steps write rows into dstFactor.
            PostSteps(dstFactor, tmpDTFactor, _Title, m_title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, false, sharhSanad, AshKhasMotafareghe,
                      Event_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, lstDaemi, FactorAvamel, nagd, cod_nagdd, Round, RoundType, Service, UseEtbarClub, Peyk);
            // Nothing is saved here; the rows stay in dstFactor for the caller.
            return true;
        }

        /// <summary>
        /// Runs the posting steps in a fixed order. Because sanEvent_Row is passed by reference,
        /// each step continues the numbering of the step before it, so moving a call changes the
        /// rows' event numbers. onlyChek is passed to every step unchanged.
        /// </summary>
        void PostSteps(DstFactor dstFactor, DstFactor dstFactorChild, stTitle _Title, stTitle m_title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel,
            EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row,
            List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala, List<ViewFactorAvamel> FactorAvamel,
            long nagd, double cod_nagdd, long Round, EnRoundType RoundType, long Service, long UseEtbarClub, long Peyk)
        {
            // The title's C_bbb and C_sss are read once and passed to the party, discount, tax,
            // duty, cash, card and voucher steps.
            long cod_bbb_ = _Title.C_bbb, cod_sss_ = _Title.C_sss;
            sabtTarafHesab(dstFactor, dstFactorChild, _Title, m_title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                           sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala, FactorAvamel, Round, RoundType, Service, false, dstFactor);
            sabtTakhfif(dstFactor, _Title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                        sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala);
            sabtmaliat(dstFactor, _Title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                       sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle);
            sabtAvarez(dstFactor, _Title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                       sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle);
            sabtKerayeAnam(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                           sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala);
            sabtBahayeTamamShode(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                                 sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala);
            sabtPorsant(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                        sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala);
            sabtNaghd(dstFactor, _Title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                      sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, nagd, cod_nagdd, IDLevelRadifi, TypeLevelRadifi);
            sabtPOS(dstFactor, _Title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                    sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi);
            sabtBon(dstFactor, _Title, _Factor, ListGroupLevel, cod_bbb_, cod_sss_, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                    sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi);
            sabtUseEtbarClub(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                             sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala, UseEtbarClub);
            sabtRound(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                      sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala, Round, RoundType);
            sabtService(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                        sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala, Service);
            sabtPeyk(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                     sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, IDLevelRadifi, TypeLevelRadifi, qkala, Peyk);
            // The charges come last, so their rows follow every other row of the voucher.
            sabtAvamel(dstFactor, _Title, _Factor, ListGroupLevel, TypeTajmi, ref lstCodeHesabZero, onlyChek, sharhSanad, AshKhasMotafareghe,
                       sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle, FactorAvamel);
        }

        /// <summary>
        /// Posts the invoice's charges (avamel), each row linked to its charge in factoravamelrooz.
        /// An addition or deduction moves its amount between the charge's account (AmelCode) and the
        /// invoice account: on a sale or purchase return an addition debits the invoice account and
        /// credits the charge, a deduction the other way round; on a purchase or sales return the
        /// sides are reversed; other Bargg values post nothing. The invoice-account row is left out
        /// when the voucher is aggregated into one group, where sabtTarafHesab already carries the
        /// charges. A neutral charge debits its BedehCode and credits its BestanCode.
        /// </summary>
        void sabtAvamel(DstFactor dstFactor, stTitle _Title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel, EnTypeTajmi TypeTajmi,
            ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row,
            List<levelafloathesabtitle> lstlevelafloathesabtitle, List<ViewFactorAvamel> FactorAvamel)
        {
            // Example: an aggregated voucher with two level groups still gets invoice-account
            // rows, because withParty is true when the group count is above 1.
            bool withParty = TypeTajmi != EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ || ListGroupLevel.Count > 1;
            // Charges whose amount converts through val_long to 0 or less are skipped.
            foreach (ViewFactorAvamel fa in FactorAvamel.Where(p => clsMath.val_long(p.Mablag) > 0))
            {
                long mablag = clsMath.val_long(fa.Mablag);
                string sharh = (fa.Sharh ?? "").Trim() + " " + sharhSanad + AshKhasMotafareghe;
                if (fa.AvType == clsMath.val_byteEnum(TypeAvamel.Khonsa))
                {
                    // A neutral charge needs both codes; if either is 0, one message is added and
                    // nothing is posted for it.
                    if (fa.BedehCode == 0 || fa.BestanCode == 0)
                        lstCodeHesabZero.Add((fa.Sharh ?? "").Trim() + " _ " + UtilitiesMessage.تعريف_عوامل_افزايندهé_کاهنده);
                    else if (!onlyChek)
                    {
                        PostAmel(dstFactor, _Factor, fa, fa.BedehCode, mablag, 0, sharh, EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_خنثی, sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle);
                        PostAmel(dstFactor, _Factor, fa, fa.BestanCode, 0, mablag, sharh, EnTypeCodeHesab.مبلغ_بستانکار_فروش_عوامل_خنثی, sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle);
                    }
                    // A neutral charge never reaches the addition and deduction logic below.
                    continue;
                }
                bool addition = fa.AvType == clsMath.val_byteEnum(TypeAvamel.Afzayandeh);
                // A charge whose type is neither addition nor deduction posts nothing.
                if (!addition && fa.AvType != clsMath.val_byteEnum(TypeAvamel.Kahandeh)) continue;
                EnTypeCodeHesab typeAmel, typeTaraf;
                switch (_Title.Bargg)
                {
                    // Example: Bargg 1 with an addition of 500 makes tarafBedeh true, so the
                    // invoice account is debited 500 and AmelCode is credited 500.
                    case 1:
                        typeAmel = addition ? EnTypeCodeHesab.مبلغ_بستانکاری_فروش_عوامل_افزاینده : EnTypeCodeHesab.مبلغ_بدهکار_فروش_عوامل_کاهنده;
                        typeTaraf = addition ? EnTypeCodeHesab.طرف_بدهکار_فروش_عوامل_افزاینده : EnTypeCodeHesab.طرف_بستانکار_فروش_عوامل_کاهنده; break;
                    case 2:
                        typeAmel = addition ? EnTypeCodeHesab.مبلغ_بدهکار_خرید_عوامل_افزاینده : EnTypeCodeHesab.مبلغ_بستانکار_خرید_عوامل_کاهنده;
                        typeTaraf = addition ? EnTypeCodeHesab.طرف_بستانکار_خرید_عوامل_افزاینده : EnTypeCodeHesab.طرف_بدهکار_خرید_عوامل_کاهنده; break;
                    case 3:
                        typeAmel = addition ? EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_خرید_عوامل_افزاینده : EnTypeCodeHesab.مبلغ_بدهکار_برگشت_از_خرید_عوامل_کاهنده;
                        typeTaraf = addition ? EnTypeCodeHesab.طرف_بدهکار_برگشت_از_خرید_عوامل_افزاینده : EnTypeCodeHesab.طرف_بستانکار_برگشت_از_خرید_عوامل_کاهنده; break;
                    // Example: Bargg 4 with a deduction makes tarafBedeh true (false equals
                    // false), so the invoice account is debited and the charge account credited.
                    case 4:
                        typeAmel = addition ? EnTypeCodeHesab.مبلغ_بدهکار_برگشت_از_فروش_عوامل_افزاینده : EnTypeCodeHesab.مبلغ_بستانکار_برگشت_از_فروش_عوامل_کاهنده;
                        typeTaraf = addition ? EnTypeCodeHesab.طرف_بستانکار_برگشت_از_فروش_عوامل_افزاینده : EnTypeCodeHesab.طرف_بدهکار_برگشت_از_فروش_عوامل_کاهنده; break;
                    default:
                        continue;
                }
                // The invoice account is debited for an addition on a sale or purchase return.
                bool tarafBedeh = addition == (_Title.Bargg == 1 || _Title.Bargg == 3);
                // Both checks can report the same charge. A missing invoice account is reported
                // only when invoice-account rows would be written.
                if (fa.AmelCode == 0)
                    lstCodeHesabZero.Add((fa.Sharh ?? "").Trim() + " _ " + UtilitiesMessage.تعريف_عوامل_افزايندهé_کاهنده);
                if (withParty && _Factor.code_kf == 0)
                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + (fa.Sharh ?? "").Trim());
                // If any check failed, the charge gets no rows, even in the posting pass, so its
                // voucher side is never left half posted.
                if (onlyChek || fa.AmelCode == 0 || (withParty && _Factor.code_kf == 0)) continue;
                if (withParty)
                    PostAmel(dstFactor, _Factor, fa, _Factor.code_kf, tarafBedeh ? mablag : 0, tarafBedeh ? 0 : mablag, sharh, typeTaraf, sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle);
                // The charge account always takes the side opposite to the invoice account.
                PostAmel(dstFactor, _Factor, fa, fa.AmelCode, tarafBedeh ? 0 : mablag, tarafBedeh ? mablag : 0, sharh, typeAmel, sanEvent_ID, ref sanEvent_Row, lstlevelafloathesabtitle);
            }
        }

        void PostAmel(DstFactor dstFactor, DstFactor.HFactorRow _Factor, ViewFactorAvamel fa, long code, long bedeh, long bestan, string sharh, EnTypeCodeHesab type,
            long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle)
        {
            // One rooz row is written with the next event row number. The last argument is the
            // signed amount: bedeh 300 gives 300, and bestan 300 gives -300.
            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, code, bedeh, bestan, sharh,
                        _Factor.ID_Level1, _Factor.ID_Level2, _Factor.ID_Level3, _Factor.TypeLevel1, _Factor.TypeLevel2, _Factor.TypeLevel3,
                        type, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, bedeh > 0 ? bedeh : -bestan);
            // The highest radif among the voucher's non-deleted rows is taken as the new row's
            // radif and linked, together with the invoice number and kh_for, to the charge's
            // Amel_ID.
            int radif = clsMath.val_int(dstFactor.rooz.Where(p => p.RowState != DataRowState.Deleted && p.san_no == _Factor.san_no).Max(p => p.radif));
            new clsDBFactorAvamelRooz().Insert(fa.Amel_ID, _Factor.factor, clsMath.val_int(_Factor["kh_for"]), _Factor.san_no, radif, dstFactor.factoravamelrooz);
        }

        /// <summary>
        /// The invoice's goods lines summed per line level (IDLevelAfloat, TypeLevel) when the
        /// title keeps a level per line, else as one group: gross amount, discount (line and
        /// invoice share), commission, tax, duty, freight (the lines' _ker), the group's share by
        /// quantity of the invoice's tip (anaam of _Factor) and quantity.
        /// </summary>
        List<ListGroupLevelAfloat> GetListGroupLevel(DstFactor.BFactorDataTable BFactor, stTitle _Title, DstFactor.HFactorRow _Factor)
        {
            clsUTCommon utc = new clsUTCommon();
            int mm = _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0;
            // When the title keeps no line level, every line is keyed (0, 0) and falls into a
            // single group.
            bool perLine = _Title.RadifiLevel != EnLevel.non;
            var list = BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0)
                .GroupBy(p => new { ID = perLine ? p.IDLevelAfloat : 0, Type = perLine ? p.TypeLevel : 0 })
                .Select(g =>
                {
                    // Each line's quantity is worked out once and reused for the price and
                    // quantity sums.
                    var lines = g.Select(b => new
                    {
                        b,
                        tedad = clsMath.val_double(utc.GetTedad(b.tedadFactor, b.tullFactor, b.arzzFactor, b.masahatFactor, mm, "factor", "title",
                            _Title.N_factor, b.gotrFactor, b.ZaribGotr, _Title.TypeGotr, b.SangKhdmMohit, _Title.Metermokaab, b.gateFactor))
                    }).ToList();
                    ListGroupLevelAfloat r = new ListGroupLevelAfloat();
                    r.IDLevelAfloat = g.Key.ID;
                    r.TypeLevel = g.Key.Type;
                    r.SumPriceAshari = lines.Sum(l => l.tedad * l.b.priceVahedFactor);
                    // SumPrice rounds each line before adding, so it can differ from
                    // SumPriceAshari rounded once at the end.
                    r.SumPrice = lines.Sum(l => clsMath.val_doubleX(l.tedad * l.b.priceVahedFactor, 0));
                    r.TakhfifRadifiFactor = lines.Sum(l => l.b._takkh);
                    r.TakhfifHesabFactor = lines.Sum(l => l.b._takkhHF);
                    r.SumTakhfif = r.TakhfifRadifiFactor + r.TakhfifHesabFactor;
                    r.SumPorsant = lines.Sum(l => l.b.Porsant);
                    r.SumMaliat = lines.Sum(l => l.b.Maliat);
                    r.SumAvarez = lines.Sum(l => l.b.Avarez);
                    r.SumMaliatAvarez = r.SumMaliat + r.SumAvarez;
                    r.SumKer = lines.Sum(l => clsMath.val_double(l.b["_ker"]));
                    r.SumTedad = lines.Sum(l => l.tedad);
                    // SumMortabet is always 0 here.
                    r.SumMortabet = 0;
                    return r;
                }).ToList();
            // Example: anaam 100 over groups with quantities 1 and 3 gives shares of 25 and 75.
            // With no quantity, every share is 0.
            double sumTedad = list.Sum(p => p.SumTedad), anam = clsMath.val_double(_Factor["anaam"]);
            foreach (ListGroupLevelAfloat r in list)
            {
                r.SumAnam = sumTedad > 0 ? anam * r.SumTedad / sumTedad : 0;
                // Each group's freight and its tip share are added together into SumKerayeAnam.
                r.SumKerayeAnam = r.SumKer + r.SumAnam;
            }
            return list;
        }
    }
}
