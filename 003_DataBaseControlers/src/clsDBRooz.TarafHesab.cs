/*
 * Builds the lines of one factor's voucher by calling sodourSanad. When onlyChek is true it only
 * gathers messages for account codes that are 0 into lstCodeHesabZero. Utilities.clsCnf.___isDaemi
 * picks the family of paths: with it, Ttoll and then Vo_kh or Bargg decide which code pairs each
 * kala row, child row, qkala row or group row yields. Without it, each ListGroupLevel row yields
 * up to one line on cod_bbb_ and one on cod_sss_, or a single mozd pair is built from all rows.
 * sanEvent_Row is shared with the caller by reference and advances once per sodourSanad call, so
 * numbering continues across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{

    public partial class clsDBRooz
    {

        #region فاکتور

        #region سند1-حسابداری محاسبه  مانده قبلی طرف حساب و بروز رسانی مانده در جدول سند طرف حسابهای فاکتور

        /// <summary>
        /// The inputs fall into a few groups. dstFactor and _Factor give the main BFactor rows and
        /// the HFactor row whose rooz, date and san_no head every line. dstFactorChild, when not
        /// null, holds child rows linked to main rows through parent_radif. _Title drives level
        /// selection for main and group rows, while m_title drives it for child rows, supplies the
        /// GetTedad settings for child rows and for the mozd sum, and its Code drives the pattern
        /// lookup. qkala and ListGroupLevel carry precomputed per-kala and per-group totals. A code
        /// of 0 anywhere adds a message to lstCodeHesabZero instead of a line.
        /// </summary>
        private void sabtTarafHesab(DstFactor dstFactor, DstFactor dstFactorChild, stTitle _Title,
            stTitle m_title, DstFactor.HFactorRow _Factor, List<ListGroupLevelAfloat> ListGroupLevel,
            long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek,
            string sharhSanad, string AshKhasMotafareghe, long sanEvent_ID, ref int sanEvent_Row,
            List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi,
            int TypeLevelRadifi, List<ListDaemiCala> qkala, List<ViewFactorAvamel> FactorAvamel,
            long Round, EnRoundType RoundType, long Service, bool isCostVersion, DstFactor dstCallFactor)
        {
            // Factor extras are split by AvType. Entries with AvType 1 sum into avamMardom and
            // entries with AvType 0 into avarMardom; any other AvType value is ignored by both.
            // For entries of 1000 and 250 with AvType 1 and 300 with AvType 0, avamMardom is 1250
            // and avarMardom 300. Both are read only in group-level amounts: avamMardom in the
            // purchase branch under ___isDaemi and in the aggregated totals without it, avarMardom
            // only in the latter.
            var avam = FactorAvamel.Where(p => p.AvType == 1);
            long avamMardom = 0;
            // The Any guard leaves the total at 0 when nothing matches; a non-empty Sum passes
            // through clsMath.val_long before it is stored as a long.
            if (avam.Any()) avamMardom = clsMath.val_long(avam.Sum(p => p.Mablag));
            var avar = FactorAvamel.Where(p => p.AvType == 0);
            long avarMardom = 0;
            // Same pattern as avamMardom, for the AvType 0 entries that the aggregated totals
            // subtract.
            if (avar.Any()) avarMardom = clsMath.val_long(avar.Sum(p => p.Mablag));
            // One clsUTCommon serves every GetTedad call in the method, and one clsDBCnfHesab
            // serves the two control-code lookups of the Ttoll 1 branch, so neither is rebuilt
            // inside the loops.
            Utilities.clsUTCommon utc = new Utilities.clsUTCommon();
            clsDBCnfHesab clsCnfHesab = new clsDBCnfHesab();

            // Chooses the whole scheme. When ___isDaemi is set, lines come from kala, child and
            // qkala rows according to Ttoll. Otherwise only group totals or the summed mozd amount
            // are used, and dstFactorChild and qkala are never read.
            if (Utilities.clsCnf.___isDaemi)
            {
                // Ttoll is compared with the literals 1 and 2. Any other value falls to the final
                // else, which loops over groups and dispatches on Vo_kh and then Bargg.
                if (_Title.Ttoll == 1)
                {
                    //جهت دریافت کد عنوان مناسب
                    int? _CodeTitle = m_title.Code;
                    clsDBTitle clsTitle = new clsDBTitle();
                    // With a null child dataset this Ttoll 1 branch produces nothing at all, not
                    // even missing-code messages, because it has no else for that case, unlike the
                    // Ttoll 2 branch below.
                    if (dstFactorChild != null)
                    {

                        clsDBAnbar2 clsAnbar2 = new clsDBAnbar2();
                        // Only main rows with codeKalaFactor above 0 are processed. Each one
                        // starts its own sumKala and sumPrice at zero, and rows with
                        // codeKalaFactor 0 or less are never issued or checked here.
                        foreach (var kala in dstFactor.BFactor.Where(p => p.codeKalaFactor > 0))
                        {
                            // sumKala accumulates the long-converted child amounts that were
                            // actually issued, and it decides below whether the kala line uses
                            // child totals or its own price. sumPrice accumulates the same amounts
                            // as raw doubles for the trailing argument. Both only grow inside the
                            // !onlyChek branch, so in check mode they stay 0.
                            double sumKala = 0, sumPrice = 0;

                            // Child rows whose parent_radif equals this product's radif.
                            foreach (var aicf in dstFactorChild.BFactor.Where(p => p.parent_radif == kala.radif))
                            {
                                DstFactor.BFactorRow item = aicf;
                                // The child's tedad comes from GetTedad using the child's
                                // dimension fields and m_title's settings. The fifth argument is 1
                                // when m_title.Ssett contains "mm" and 0 otherwise, so Ssett must
                                // not be null. The result passes through clsMath.val_double.
                                double tedad = clsMath.val_double(utc.GetTedad(item.tedadFactor, item.tullFactor, item.arzzFactor,
                                    item.masahatFactor, m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", m_title.N_factor, item.gotrFactor, item.ZaribGotr,
                                    m_title.TypeGotr, item.SangKhdmMohit, 0, 1));
                                // Rows whose tedad is 0 or negative are skipped entirely: no line,
                                // no message and no contribution to sumKala or sumPrice.
                                if (tedad > 0)
                                {
                                    // A second filter on the converted amount: a row with positive
                                    // tedad but a zero or negative priceVahedFactor, or whose
                                    // product converts to 0, is skipped the same way, so such rows
                                    // are never reported even with a CodeMojodi of 0.
                                    if (clsMath.val_long(clsMath.val_doubleX(tedad * item.priceVahedFactor)) > 0)
                                    {
                                        // A child with CodeMojodi 0 only adds a message naming the
                                        // item. The check runs in onlyChek mode too, which is how
                                        // the caller learns of missing codes before anything is
                                        // issued.
                                        if (item.CodeMojodi == 0)
                                        {
                                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.موجودی_کالای_مصرفی + " " + item.nameKalaFactor + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                        }
                                        else if (!onlyChek)
                                        {
                                            // Every sodourSanad call here passes dstFactor.rooz,
                                            // _Factor.date and _Factor.san_no first, then an
                                            // account code and two amount slots, one of them the
                                            // literal 0. The trailing double is passed as is when
                                            // the first slot is filled and negated when the second
                                            // is, as with -(tedad * price) here. Each level
                                            // argument n follows one rule: if TypeShowLeveln is
                                            // مستقل_باشد, it is 0 when SelModeLeveln is غیر_فعال,
                                            // the row's IDLevelAfloat or TypeLevel when
                                            // RadifiLevel is ln, else the HFactor value; otherwise
                                            // it is always the HFactor value.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                                item.CodeMojodi,
                                                0,
                                                clsMath.val_long(clsMath.val_doubleX(tedad * item.priceVahedFactor)),
                                                item.nameKalaFactor + " - " + tedad.ToString().Replace('.', '/') + " " +
                                                item.vahedKala + " - " + sharhSanad,
                                                m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level1 : dstFactorChild.HFactor[0].ID_Level1,
                                                m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level2 : dstFactorChild.HFactor[0].ID_Level2,
                                                m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level3 : dstFactorChild.HFactor[0].ID_Level3,
                                                m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel1 : dstFactorChild.HFactor[0].TypeLevel1,
                                                m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel2 : dstFactorChild.HFactor[0].TypeLevel2,
                                                m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel3 : dstFactorChild.HFactor[0].TypeLevel3,
                                                EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                                -(tedad * item.priceVahedFactor));
                                            // sumKala adds the same long value that went into the
                                            // second slot, so the kala's first-slot line below
                                            // equals the sum of its children's lines. Children of
                                            // 400 and 600 give 1000.
                                            sumKala += clsMath.val_long(clsMath.val_doubleX(tedad * item.priceVahedFactor));
                                            // sumPrice keeps the unconverted products while
                                            // sumKala holds their val_long conversions. It becomes
                                            // the trailing double of the kala line, so fractions
                                            // lost in the slots still reach that argument.
                                            sumPrice += tedad * item.priceVahedFactor;
                                        }
                                    }
                                }
                            }
                            // Children with parent_radif 0 belong to no main row, yet this loop
                            // sits inside the kala loop. Each such child is issued again, and
                            // added to sumKala and sumPrice, once for every kala row. With two
                            // kala rows, a single parent-less child yields two lines and counts in
                            // both totals.
                            foreach (var aicf in dstFactorChild.BFactor.Where(p => p.parent_radif == 0))
                            {
                                DstFactor.BFactorRow item = aicf;
                                // Same tedad rule as for linked children, again with m_title's
                                // settings and the "mm" test on m_title.Ssett.
                                double tedad = clsMath.val_double(utc.GetTedad(item.tedadFactor, item.tullFactor, item.arzzFactor,
                                   item.masahatFactor, m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", m_title.N_factor, item.gotrFactor, item.ZaribGotr,
                                   m_title.TypeGotr, item.SangKhdmMohit, 0, 1));
                                // The same two filters as for linked children: tedad first, then
                                // the converted amount.
                                if (tedad > 0)
                                {
                                    if (clsMath.val_long(clsMath.val_doubleX(tedad * item.priceVahedFactor)) > 0)
                                    {
                                        // A missing CodeMojodi adds the same message text as for
                                        // linked children, once per kala row because of the
                                        // enclosing loop.
                                        if (item.CodeMojodi == 0)
                                        {
                                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.موجودی_کالای_مصرفی + " " + item.nameKalaFactor + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                        }
                                        else if (!onlyChek)
                                        {
                                            // Level example: with TypeShowLevel2 مستقل_باشد,
                                            // SelModeLevel2 active and RadifiLevel l2, level 2
                                            // takes the child's IDLevelAfloat, while levels 1 and
                                            // 3, if not independent, take
                                            // dstFactorChild.HFactor[0] values. HFactor in the
                                            // child dataset therefore needs at least one row
                                            // whenever a child line is issued.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                               item.CodeMojodi,
                                               0,
                                               clsMath.val_long(clsMath.val_doubleX(tedad * item.priceVahedFactor)),
                                               item.nameKalaFactor + " - " + tedad.ToString().Replace('.', '/') + " " +
                                               item.vahedKala + " - " + sharhSanad,
                                               m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level1 : dstFactorChild.HFactor[0].ID_Level1,
                                               m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level2 : dstFactorChild.HFactor[0].ID_Level2,
                                               m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level3 : dstFactorChild.HFactor[0].ID_Level3,
                                               m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel1 : dstFactorChild.HFactor[0].TypeLevel1,
                                               m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel2 : dstFactorChild.HFactor[0].TypeLevel2,
                                               m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel3 : dstFactorChild.HFactor[0].TypeLevel3,
                                               EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                               -(tedad * item.priceVahedFactor));
                                            // These additions make parent-less children count
                                            // toward the current kala row's total, so every kala
                                            // row's first-slot line below includes them.
                                            sumKala += clsMath.val_long(clsMath.val_doubleX(tedad * item.priceVahedFactor));
                                            sumPrice += tedad * item.priceVahedFactor;
                                        }
                                    }
                                }
                            }
                            // The kala row's own tedad uses _Title's settings and the row's
                            // dimensions. Its ToString with '.' replaced by '/' goes into every
                            // description for this row; under a culture whose decimal separator is
                            // '.', 2.5 shows as 2/5.
                            double tedad_kala = clsMath.val_double(utc.GetTedad(kala.tedadFactor, kala.tullFactor, kala.arzzFactor,
                                kala.masahatFactor, _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, kala.gotrFactor, kala.ZaribGotr,
                                _Title.TypeGotr, kala.SangKhdmMohit, 0, 1));
                            // Fallback when no child line was added: the kala row issues a
                            // second-slot line of price times tedad_kala on its own CodeMojodi. In
                            // onlyChek mode sumKala is always 0, so this check runs for every
                            // priced row and reports a zero kala.CodeMojodi even when children
                            // exist. Price 50 and tedad_kala 4 give 200.
                            if (sumKala == 0 && kala.priceVahedFactor > 0)
                            {
                                // The message here names the factor-side account and, unlike the
                                // child messages, does not include the row's name.
                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // The second slot gets val_long of price times tedad_kala and
                                    // the trailing value is the unconverted product, negated.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                       kala.CodeMojodi,
                                       0,
                                       clsMath.val_long(clsMath.val_doubleX(kala.priceVahedFactor * tedad_kala)),
                                       kala.nameKalaFactor + " - " + tedad_kala.ToString().Replace('.', '/') + " " +
                                       kala.vahedKala + " - " + sharhSanad,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                       _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                       _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                       _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                       _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                       EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                       -(kala.priceVahedFactor * tedad_kala));
                                }
                            }
                            // Every priced kala row gets a first-slot line matching its inputs,
                            // whether or not children were found; rows with price 0 or less
                            // produce no line here and no message.
                            if (kala.priceVahedFactor > 0)
                            {
                                // The receiving code is the HFactor row's code_kf. When that is 0
                                // the kala row's own CodeMojodi is used, and only when both are 0
                                // is a message added.
                                long KelasCodeMojoodiTolidShode = _Factor.code_kf;
                                if (KelasCodeMojoodiTolidShode == 0) KelasCodeMojoodiTolidShode = kala.CodeMojodi;
                                // This check also gates the mozd and sarbar blocks below: they sit
                                // inside the !onlyChek branch, so neither runs when no receiving
                                // code exists or in check mode.
                                if (KelasCodeMojoodiTolidShode == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.موجودی_کالای_تولید_شده + " " + kala.nameKalaFactor + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // The slot amount is sumKala when children were issued, else
                                    // val_long of price times tedad_kala; the trailing double is
                                    // sumPrice or the same raw product. With children of 400 and
                                    // 600, this line carries 1000 against their two second-slot
                                    // lines of 400 and 600.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                       KelasCodeMojoodiTolidShode,
                                       clsMath.val_long(sumKala == 0 ? clsMath.val_doubleX(kala.priceVahedFactor * tedad_kala) : sumKala), 0,
                                       kala.nameKalaFactor + " - " + tedad_kala.ToString().Replace('.', '/') + " " +
                                       kala.vahedKala + " - " + sharhSanad,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                       _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                       _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                       _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                       _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                       EnTypeCodeHesab.مبلغ_بدهکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                       sumKala == 0 ? kala.priceVahedFactor * tedad_kala : sumPrice);
                                    // mozd adds its own pair: tedad_kala times kala.mozd goes on
                                    // the first slot of the receiving code, then the same amount
                                    // on the second slot of the کنترل_دستمزد code. With tedad_kala
                                    // 4 and mozd 30 both lines carry 120.
                                    if (kala.mozd > 0)
                                    {

                                        // This first-slot line is issued before the control code
                                        // is looked up. When the lookup returns 0 only a message
                                        // is added, and the matching second-slot line is not
                                        // issued in this call.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                            KelasCodeMojoodiTolidShode,
                                            clsMath.val_long(clsMath.val_doubleX(tedad_kala * kala.mozd)),
                                            0,
                                            kala.nameKalaFactor + " - " + tedad_kala.ToString().Replace('.', '/') + " " +
                                            kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.مبلغ_بدهکار_هزینه_دستمزد, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                            tedad_kala * kala.mozd);
                                        // The control code is fetched for each kala row with a
                                        // positive mozd. Because the lookup sits inside !onlyChek,
                                        // a missing control code is never reported in check mode.
                                        long codeHzDstmzd = clsCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کنترل_دستمزد, null);
                                        if (codeHzDstmzd == 0)
                                        {
                                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.هزینه_دستمزد_کالای_تولید_شده + " " + kala.nameKalaFactor + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                        }
                                        else if (!onlyChek)
                                        {
                                            // Second-slot line on the control code with the same
                                            // val_long amount and the negated trailing product,
                                            // completing the mozd pair.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                              codeHzDstmzd,
                                              0,
                                              clsMath.val_long(clsMath.val_doubleX(tedad_kala * kala.mozd)),
                                              kala.nameKalaFactor + " - " + tedad_kala.ToString().Replace('.', '/') + " " +
                                              kala.vahedKala + " - " + sharhSanad,
                                              _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                              _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                              _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                              _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                              _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                              _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                              EnTypeCodeHesab.مبلغ_بستانکار_هزینه_دستمزد, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                              -(tedad_kala * kala.mozd));
                                        }

                                    }

                                    // sarbar mirrors the mozd block, using kala.sarbar and the
                                    // کنترل_سربار code. tedad_kala 4 and sarbar 10 give 40 on each
                                    // line.
                                    if (kala.sarbar > 0)
                                    {

                                        // Like the mozd line, this first-slot line precedes the
                                        // control-code check and is issued even if that check then
                                        // fails.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                           KelasCodeMojoodiTolidShode,
                                           clsMath.val_long(clsMath.val_doubleX(tedad_kala * kala.sarbar)), 0,
                                           kala.nameKalaFactor + " - " + tedad_kala.ToString().Replace('.', '/') + " " +
                                           kala.vahedKala + " - " + sharhSanad,
                                           _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                           _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                           _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                           _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                           _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                           _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                           EnTypeCodeHesab.مبلغ_بدهکار_هزینه_سربار, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                           tedad_kala * kala.sarbar);
                                        // Looked up per kala row inside !onlyChek, so check mode
                                        // never reports it. A 0 result adds the same message text
                                        // that the mozd block uses.
                                        long codeHzSrbar = clsCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کنترل_سربار, null);
                                        if (codeHzSrbar == 0)
                                        {
                                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.هزینه_دستمزد_کالای_تولید_شده + " " + kala.nameKalaFactor + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                        }
                                        else if (!onlyChek)
                                        {
                                            // Completes the sarbar pair on the control code, with
                                            // the negated trailing value.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                              codeHzSrbar,
                                              0,
                                              clsMath.val_long(clsMath.val_doubleX(tedad_kala * kala.sarbar)),
                                              kala.nameKalaFactor + " - " + tedad_kala.ToString().Replace('.', '/') + " " +
                                              kala.vahedKala + " - " + sharhSanad,
                                              _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                              _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                              _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                              _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                              _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                              _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                              EnTypeCodeHesab.مبلغ_بستانکار_هزینه_سربار, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                              -(tedad_kala * kala.sarbar));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_Title.Ttoll == 2)
                {
                    int? _CodeTitle = m_title.Code;
                    clsDBTitle clsTitle = new clsDBTitle();

                    // As in Ttoll 1, the child dataset decides the path. With children, linked
                    // child lines and a kala line are produced; without them, the qkala totals are
                    // issued once per group row.
                    if (dstFactorChild != null)
                    {
                        clsDBAnbar2 clsAnbar2 = new clsDBAnbar2();
                        // Each main row with codeKalaFactor above 0 is handled independently.
                        // Parent-less children are not read in this branch, so rows with
                        // parent_radif 0 produce nothing here.
                        foreach (var kala in dstFactor.BFactor.Where(p => p.codeKalaFactor > 0))
                        {
                            double sumKala = 0, sumPrice = 0;

                            // Only children linked through parent_radif are used, and their lines
                            // go on the first slot with a positive trailing value, the opposite
                            // side from the child lines of Ttoll 1.
                            foreach (var aicf in dstFactorChild.BFactor.Where(p => p.parent_radif == kala.radif))
                            {
                                DstFactor.BFactorRow item = aicf;
                                // tedad from GetTedad with m_title's settings and the child's
                                // dimensions, as in Ttoll 1.
                                double tedad = clsMath.val_double(utc.GetTedad(item.tedadFactor, item.tullFactor, item.arzzFactor,
                                    item.masahatFactor, m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", m_title.N_factor, item.gotrFactor, item.ZaribGotr,
                                    m_title.TypeGotr, item.SangKhdmMohit, 0, 1));
                                if (tedad > 0)
                                {
                                    var price = item.priceVahedFactor;
                                    // tedad_kala here holds the long conversion of tedad * price,
                                    // not a quantity, and sum_price keeps the raw double. tedad 3
                                    // and price 120.5 give a sum_price of 361.5.
                                    long tedad_kala = clsMath.val_long(clsMath.val_doubleX(tedad * price));
                                    var sum_price = tedad * price;
                                    // Lines whose converted amount is 0 or negative are skipped,
                                    // which also excludes rows with a negative price. Such rows
                                    // are never reported.
                                    if (tedad_kala > 0)
                                    {
                                        if (item.CodeMojodi == 0)
                                        {
                                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.موجودی_کالای_مصرفی + " " + item.nameKalaFactor + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                        }
                                        else if (!onlyChek)
                                        {
                                            // Each linked child produces a first-slot line on its
                                            // own CodeMojodi. The HFactor values come from
                                            // dstFactorChild.HFactor[0], which must exist, and the
                                            // type is مبلغ_بدهکار_تولید_بهای_تمام_شده.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                                item.CodeMojodi,
                                                clsMath.val_long(tedad_kala),
                                                0,
                                                item.nameKalaFactor + " - " + tedad.ToString().Replace('.', '/') + " " +
                                                item.vahedKala + " - " + sharhSanad,
                                                m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level1 : dstFactorChild.HFactor[0].ID_Level1,
                                                m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level2 : dstFactorChild.HFactor[0].ID_Level2,
                                                m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : dstFactorChild.HFactor[0].ID_Level3 : dstFactorChild.HFactor[0].ID_Level3,
                                                m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel1 : dstFactorChild.HFactor[0].TypeLevel1,
                                                m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel2 : dstFactorChild.HFactor[0].TypeLevel2,
                                                m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : m_title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : dstFactorChild.HFactor[0].TypeLevel3 : dstFactorChild.HFactor[0].TypeLevel3,
                                                EnTypeCodeHesab.مبلغ_بدهکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                                sum_price);
                                            sumKala += tedad_kala;
                                            sumPrice += sum_price;
                                        }
                                    }
                                }
                            }
                            var kala_price = kala.priceVahedFactor;
                            // The kala row's second-slot line is issued whenever its price is
                            // positive, independent of how many child lines were produced.
                            if (kala_price > 0)
                            {
                                // sumTedad is the kala row's tedad under _Title's settings, used
                                // both for the amount and for the description.
                                double sumTedad = clsMath.val_double(utc.GetTedad(kala.tedadFactor, kala.tullFactor, kala.arzzFactor,
                                kala.masahatFactor, _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", _Title.N_factor, kala.gotrFactor, kala.ZaribGotr,
                                _Title.TypeGotr, kala.SangKhdmMohit, 0, 1));
                                // Checked once per priced kala row in both modes; the message does
                                // not name the row.
                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // val_long of price times sumTedad goes in the second slot.
                                    // Price 50 and sumTedad 4 give 200, with a trailing -200.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                       kala.CodeMojodi,
                                       0,
                                       clsMath.val_long(clsMath.val_doubleX(kala_price * sumTedad)),
                                       kala.nameKalaFactor + " - " + sumTedad.ToString().Replace('.', '/') + " " +
                                       kala.vahedKala + " - " + sharhSanad,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                       _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                       _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                       _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                       _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                       _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                       EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                       -(kala_price * sumTedad));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without children, every group row is crossed with every qkala row whose
                        // Radif_Bslp is above 0. With two groups and three such rows, six pairs of
                        // lines are issued, each pair taking its level values from the current
                        // group row.
                        foreach (var item in ListGroupLevel)
                        {
                            foreach (var aicg in qkala.Where(p => p.Radif_Bslp > 0))
                            {
                                ListDaemiCala kala = aicg;
                                // total_fk is the long conversion of sumPricekol held as a double,
                                // and total_fk_ashari keeps sumPricekolAshari for the trailing
                                // argument. Rows whose converted total is not positive produce
                                // nothing, not even missing-code messages.
                                double total_fk = clsMath.val_long(kala.sumPricekol);
                                double total_fk_ashari = kala.sumPricekolAshari;
                                if (total_fk > 0)
                                {
                                    // The HFactor row's code_kf takes the first slot. A zero code
                                    // adds one message per group and qkala combination, so the
                                    // same text can repeat many times.
                                    if (_Factor.code_kf == 0)
                                    {
                                        lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + "  _ " + Utilities.UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                    }
                                    else if (!onlyChek)
                                    {
                                        // The description uses the qkala row's name, sumTedad and
                                        // vahedKala, with the same '.' to '/' replacement as the
                                        // other descriptions.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                            _Factor.code_kf,
                                            clsMath.val_long(total_fk),
                                            0,
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " +
                                            kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.کد_حسابطرف_فاکتور__طرفحساب, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                            total_fk_ashari);
                                    }
                                    // Second side of the pair, on the qkala row's CodeMojodi. It
                                    // is checked independently of code_kf, so one side can be
                                    // issued while the other only adds a message.
                                    if (kala.CodeMojodi == 0)
                                    {
                                        lstCodeHesabZero.Add("کد موجودی کالای " + kala.CodeMojodi + " _ " + Utilities.UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                    }
                                    else if (!onlyChek)
                                    {

                                        // The negated total_fk_ashari balances the positive
                                        // trailing value of the code_kf line above.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                            kala.CodeMojodi,
                                            0,
                                            clsMath.val_long(total_fk),
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.موجودی_بهای_تمام_شده__استفاده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                            -total_fk_ashari);
                                    }
                                }
                            }

                        }
                    }
                }
                else
                {
                    // Groups whose SumPrice plus SumMortabet is not positive are skipped entirely.
                    // The branches test Vo_kh first, so either Vo_kh value listed there wins over
                    // every Bargg value.
                    foreach (var item in ListGroupLevel.Where(p => p.SumPrice + p.SumMortabet > 0))
                    {
                        // Either Vo_kh value routes every qkala row through a two-code move: the
                        // pattern or default code on the first slot and the row's own CodeMojodi
                        // on the second. This runs once per group row, so the qkala rows repeat
                        // per group.
                        if (_Title.Vo_kh == (byte)EnGardeshVojoohKharj.حسابها_انبار || _Title.Vo_kh == (byte)EnGardeshVojoohKharj.فقط_انبار)
                        {
                            foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                            {
                                ListDaemiCala kala = aich;
                                ClsDBSelects clsSelect = new ClsDBSelects();
                                // A new ClsDBSelects is created and GetListCalaPattern is called
                                // for every qkala row in every group row, so the lookup repeats
                                // for each group.
                                var rows_slp = clsSelect.GetListCalaPattern(kala.code_cala);
                                // The code starts as the qkala row's own CodeMojodi. A pattern row
                                // whose code_hesabmoadi equals m_title.Code overrides it with that
                                // row's CodeMojodi, and with several matches the first wins. With
                                // no match, both lines of the pair use the same code.
                                long codeMojodtyHalatPishfarz = kala.CodeMojodi;
                                if (rows_slp.Any())
                                {
                                    var moadiSelect = rows_slp.Where(p => p.code_hesabmoadi == m_title.Code);
                                    if (moadiSelect.Any())
                                    {
                                        var moadiSelectRow = moadiSelect.First<ListCalaPattern>();
                                        codeMojodtyHalatPishfarz = moadiSelectRow.CodeMojodi;

                                    }
                                }
                                // The message names anbar2Name for this side and anbar1Name for
                                // the other, so a missing code is reported separately per side.
                                if (codeMojodtyHalatPishfarz == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " " + Utilities.UtilitiesMessage.در_انبار + " " + _Factor.anbar2Name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);

                                }
                                else if (!onlyChek)
                                {

                                    // The slot gets val_long of sumPricekol and the trailing value
                                    // is sumPricekolAshari as is. Unlike the Ttoll 2 qkala loop,
                                    // no positive-total filter is applied here.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        codeMojodtyHalatPishfarz,
                                        clsMath.val_long(kala.sumPricekol),
                                        0,
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.موجودیدرپیشفاکتورخرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        kala.sumPricekolAshari);
                                }

                                // The second side is checked against the qkala row's own
                                // CodeMojodi, not the pattern code, so a pattern override never
                                // affects it.
                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " " + Utilities.UtilitiesMessage.در_انبار + " " + _Factor.anbar1Name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {

                                    // The negated sumPricekolAshari balances the first-slot line
                                    // above.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        kala.CodeMojodi,
                                        0,
                                        clsMath.val_long(kala.sumPricekol),
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.موجودیدرپیشفاکتورفروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        -kala.sumPricekolAshari);
                                }
                            }
                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا)
                        {
                            // For this Bargg the first side goes to code_kf and the second to
                            // cod_sss_; each code is checked separately and no qkala rows are
                            // read.
                            if (_Factor.code_kf == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // With aggregation set, one line carries SumPrice plus SumMortabet
                                // plus avamMardom, so 10000, 500 and 1250 give 11750. Each group
                                // row adds the full avamMardom, so with two groups it appears
                                // twice. Without aggregation only SumPrice is issued, and only
                                // when positive.
                                if (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                                {
                                    // The slot sums val_long values, while the trailing value uses
                                    // SumPriceAshari with the same SumMortabet and avamMardom
                                    // added.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        _Factor.code_kf,
                                        clsMath.val_long(item.SumPrice) + clsMath.val_long(item.SumMortabet) + avamMardom,
                                        0,
                                        sharhSanad + AshKhasMotafareghe,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        item.SumPriceAshari + item.SumMortabet + avamMardom);
                                }
                                else
                                {
                                    // This positive test keeps a group that passed the outer
                                    // filter only through SumMortabet from producing a line here.
                                    if (clsMath.val_long(item.SumPrice) > 0)
                                    {

                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                            _Factor.code_kf,
                                            clsMath.val_long(item.SumPrice),
                                            0,
                                            sharhSanad + AshKhasMotafareghe,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                            item.SumPriceAshari);
                                    }
                                }
                            }


                            // cod_sss_ is checked even when the line would be skipped for a zero
                            // SumPrice, so a missing code is reported for every group row.
                            if (cod_sss_ == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // The second side always uses plain SumPrice, even when the first
                                // side above was aggregated.
                                if (clsMath.val_long(item.SumPrice) > 0)
                                {

                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        cod_sss_,
                                        0,
                                        clsMath.val_long(item.SumPrice),
                                        sharhSanad + AshKhasMotafareghe,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید__بستانکار, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        -item.SumPriceAshari);
                                }
                            }

                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت)
                        {
                            // For this Bargg, qkala rows take the first slot on their CodeMojodi,
                            // and code_kf takes one second-slot line of the group's SumPrice.
                            foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                            {
                                ListDaemiCala kala = aich;

                                // Each qkala row with Radif_Bslp above 0 is checked and issued
                                // once per group row.
                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {

                                    // The trailing sumPricekolAshari is passed as is; the code_kf
                                    // line below carries the group total negated.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        kala.CodeMojodi,
                                        clsMath.val_long(kala.sumPricekol),
                                        0,
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.مبلغ_بدهکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        kala.sumPricekolAshari);
                                }
                            }
                            // One code_kf line per group row, with val_long of SumPrice in the
                            // second slot and the negated SumPriceAshari trailing.
                            if (_Factor.code_kf == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                _Factor.code_kf,
                                0,
                                clsMath.val_long(item.SumPrice),
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                -item.SumPriceAshari);
                            }
                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2)
                        {
                            // This Bargg reverses that layout: code_kf takes the first slot for
                            // the group's SumPrice, and each qkala row takes the second slot on
                            // its CodeMojodi.
                            if (_Factor.code_kf == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // SumPriceAshari is passed as is here and pairs with the negated
                                // qkala totals below.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                _Factor.code_kf,
                                clsMath.val_long(item.SumPrice),
                                0,
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                EnTypeCodeHesab.هزینههایفاکتورخروجیبهدلیلخرابکردن, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                item.SumPriceAshari);
                            }

                            // Every qkala row with Radif_Bslp above 0 is issued again for each
                            // group row.
                            foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                            {
                                ListDaemiCala kala = aich;

                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {

                                    // The slot takes val_long of sumPricekol and the trailing
                                    // value is the negated sumPricekolAshari, typed
                                    // بهایتمامشدهقلم_صورتحساب_خروجی.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        kala.CodeMojodi,
                                        0,
                                        clsMath.val_long(kala.sumPricekol),
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.بهایتمامشدهقلم_صورتحساب_خروجی, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        -kala.sumPricekolAshari);
                                }
                            }
                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری)
                        {

                            // For فاکتورهای_فروش_کارت_اعتباری, cod_bbb_ takes the first side and
                            // code_kf the second, both with the group's SumPrice; no qkala rows
                            // are read.
                            if (cod_bbb_ == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // The type is حسابطرفحلساب_فاکتور_فروش and the trailing
                                // SumPriceAshari is passed as is.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                cod_bbb_,
                                clsMath.val_long(item.SumPrice),
                                0,
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                EnTypeCodeHesab.حسابطرفحلساب_فاکتور_فروش, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                item.SumPriceAshari);
                            }
                            // code_kf is checked on its own, so this side can still be issued when
                            // cod_bbb_ was 0.
                            if (_Factor.code_kf == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // Second-slot line of the group's SumPrice, negated SumPriceAshari
                                // trailing, typed with the __بستانکار counterpart.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                _Factor.code_kf,
                                0,
                                clsMath.val_long(item.SumPrice),
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                EnTypeCodeHesab.حسابطرفحلساب_فاکتور_فروش__بستانکار, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                -item.SumPriceAshari);
                            }
                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خروج_بدون_فاکتور_خرید_کالای_استفاده_شده
                            || _Title.Bargg == (byte)EnBarghTablij.فاکتور_خروج_امانی)
                        {
                            // Both listed Bargg values share this layout: qkala rows on the first
                            // slot typed موجودی__بهای_تمام_شده, then one code_kf line on the
                            // second slot for the group.
                            foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                            {
                                ListDaemiCala kala = aich;

                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        kala.CodeMojodi,
                                        clsMath.val_long(kala.sumPricekol),
                                        0,
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.موجودی__بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        kala.sumPricekolAshari);
                                }
                            }

                            // One code_kf check and line per group row, after all of that group's
                            // qkala lines.
                            if (_Factor.code_kf == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // The type is حسابطرفحلساب_فاکتور_خروج and the trailing value is
                                // the negated SumPriceAshari.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                _Factor.code_kf,
                                0,
                                clsMath.val_long(item.SumPrice),
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خروج, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                -item.SumPriceAshari);
                            }
                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.خراب_کردن_و_اسقاط)
                        {
                            // Same layout and EnTypeCodeHesab values as the Bargg ending in 2
                            // above: code_kf first for the group's SumPrice, then the qkala rows
                            // second.
                            if (_Factor.code_kf == 0)
                            {
                                lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                            }
                            else if (!onlyChek)
                            {
                                // The group's SumPrice goes in the first slot with SumPriceAshari
                                // trailing as is.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                _Factor.code_kf,
                                clsMath.val_long(item.SumPrice),
                                0,
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                EnTypeCodeHesab.هزینههایفاکتورخروجیبهدلیلخرابکردن, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                item.SumPriceAshari);
                            }
                            // Each qkala row with Radif_Bslp above 0 gets its second-slot line,
                            // again once per group row.
                            foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                            {
                                ListDaemiCala kala = aich;

                                if (kala.CodeMojodi == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // The negated sumPricekolAshari trails, balancing the code_kf
                                    // line above.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        kala.CodeMojodi,
                                        0,
                                        clsMath.val_long(kala.sumPricekol),
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.بهایتمامشدهقلم_صورتحساب_خروجی, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        -kala.sumPricekolAshari);
                                }
                            }

                        }
                        else if (_Title.Bargg == (byte)EnBarghTablij.فقط_حسابهای_فاکتور)
                        {
                            // Inside this outer else Ttoll is neither 1 nor 2, so the Ttoll test
                            // holds whenever it is reached and the choice rests on Vo_kh. This
                            // Vo_kh puts code_kf first and qkala rows second, the next one
                            // reverses the sides, and any other Vo_kh produces nothing for this
                            // Bargg.
                            if (_Title.Vo_kh == (byte)EnGardeshVojoohKharj.فاکتورخرید_با_حسابطرفحلسابموجودیکالاوخدمات___فاکتورفروش_حسابطرفحلساب_باحسابمربوطبهموجودیکالا && _Title.Ttoll != 2)
                            {
                                if (_Factor.code_kf == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // The first slot gets val_long of SumPrice, typed
                                    // هزینهازمحاسباتسرفصلهایفاکتوربصورتمجزا, with SumPriceAshari
                                    // as is.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        _Factor.code_kf,
                                        clsMath.val_long(item.SumPrice),
                                        0,
                                        sharhSanad + AshKhasMotafareghe,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.هزینهازمحاسباتسرفصلهایفاکتوربصورتمجزا, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        item.SumPriceAshari);
                                }
                                // The qkala rows take the second slot, typed
                                // موجودی_سرفصلهایفاکتوربصورتمجزا, once per group row.
                                foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                                {
                                    ListDaemiCala kala = aich;

                                    if (kala.CodeMojodi == 0)
                                    {
                                        lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                    }
                                    else if (!onlyChek)
                                    {

                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                            kala.CodeMojodi,
                                            0,
                                            clsMath.val_long(kala.sumPricekol),
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.موجودی_سرفصلهایفاکتوربصورتمجزا, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                            -kala.sumPricekolAshari);
                                    }
                                }
                            }
                            else if (_Title.Vo_kh == (byte)EnGardeshVojoohKharj.حسابطرفحسابموجودیکالا__حسبایطرفحساب_فاکتور)
                            {
                                // Reversed layout: qkala rows on the first slot and code_kf on the
                                // second, with the two EnTypeCodeHesab values swapped compared
                                // with the branch above.
                                foreach (var aich in qkala.Where(p => p.Radif_Bslp > 0))
                                {
                                    ListDaemiCala kala = aich;

                                    if (kala.CodeMojodi == 0)
                                    {
                                        lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                    }
                                    else if (!onlyChek)
                                    {

                                        // Each qkala row's val_long of sumPricekol goes in the
                                        // first slot with sumPricekolAshari trailing as is.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                            kala.CodeMojodi,
                                            clsMath.val_long(kala.sumPricekol),
                                            0,
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.هزینهازمحاسباتسرفصلهایفاکتوربصورتمجزا, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                            kala.sumPricekolAshari);
                                    }
                                }
                                // One code_kf line per group row closes the qkala lines above.
                                if (_Factor.code_kf == 0)
                                {
                                    lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                                }
                                else if (!onlyChek)
                                {
                                    // The second slot takes val_long of SumPrice and the negated
                                    // SumPriceAshari trails, typed موجودی_سرفصلهایفاکتوربصورتمجزا.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                        _Factor.code_kf,
                                        0,
                                        clsMath.val_long(item.SumPrice),
                                        sharhSanad + AshKhasMotafareghe,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.موجودی_سرفصلهایفاکتوربصورتمجزا, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        -item.SumPriceAshari);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without ___isDaemi there are two paths. Party totals are posted per group unless
                // three things hold together: ISRemoveItem(EnSetrr.s50103) is false, Ttoll equals
                // تولید_و_مصرف, and TolidMozdSarbarSanad equals فعال. When all three hold, only
                // the production wage pair is posted. The else-if below is the exact negation of
                // this test, so it always holds when reached. Changing either condition needs the
                // same change in the other. A fresh clsFennotroLock is created and ISRemoveItem is
                // called again there.
                if (new clsFennotroLock().ISRemoveItem(EnSetrr.s50103)
                    || _Title.Ttoll != clsMath.val_intEnum(EnTolidMasraf.Tolid)
                    || _Title.TolidMozdSarbarSanad != clsMath.val_byteEnum(EnTolidMozdSarbarSanad.فعال))
                {
                    // Each group with a positive SumPrice plus SumMortabet yields at most one line
                    // on cod_bbb_ and one on cod_sss_. The two amounts are computed separately
                    // because the aggregation conditions differ per side.
                    foreach (var item in ListGroupLevel.Where(p => p.SumPrice + p.SumMortabet > 0))
                    {
                        // The first-side amount is aggregated only when TypeTajmi asks for it and
                        // Bargg is one of the two بدون_امضا values or Vo_kh is
                        // حسابها_و_عوامل_فاکتور; otherwise it is val_long of SumPrice.
                        // SumMortabet, avamMardom and avarMardom enter only with a single group
                        // row, while Service and Round enter every group's total. Round is
                        // subtracted for گرد_به_پائین and added otherwise.
                        long AvamelFactor1 =
                            TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                            && (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا || _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2
                            || _Title.Vo_kh == (byte)EnGardeshVojoohKharj.حسابها_و_عوامل_فاکتور)
                            ?
                            clsMath.val_long(clsMath.val_long(item.SumPrice)
                            + (ListGroupLevel.Count == 1 ? item.SumMortabet : 0)
                            - clsMath.val_long(item.SumTakhfif)
                            + clsMath.val_long(item.SumMaliat)
                            + clsMath.val_long(item.SumAvarez)
                            + (ListGroupLevel.Count == 1 ? avamMardom : 0)
                            - (ListGroupLevel.Count == 1 ? avarMardom : 0) + Service + Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1))
                            : clsMath.val_long(item.SumPrice);

                        // With one group row: SumPrice 10000, SumMortabet 500, SumTakhfif 1000,
                        // SumMaliat 900, SumAvarez 300, avamMardom 1250, avarMardom 300, Service
                        // 200 and Round 50 with گرد_به_پائین give 10000 + 500 - 1000 + 900 + 300 +
                        // 1250 - 300 + 200 - 50 = 11800. The same expression built on
                        // SumPriceAshari gives the trailing value, also passed through val_long.
                        double AvamelFactor1_ashari =
                            TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                            && (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا || _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2
                            || _Title.Vo_kh == (byte)EnGardeshVojoohKharj.حسابها_و_عوامل_فاکتور)
                            ? clsMath.val_long(item.SumPriceAshari
                            + (ListGroupLevel.Count == 1 ? item.SumMortabet : 0)
                            - clsMath.val_long(item.SumTakhfif)
                            + clsMath.val_long(item.SumMaliat)
                            + clsMath.val_long(item.SumAvarez)
                            + (ListGroupLevel.Count == 1 ? avamMardom : 0)
                            - (ListGroupLevel.Count == 1 ? avarMardom : 0) + Service + Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1))
                            : item.SumPriceAshari;
                        // cod_bbb_ is checked for every group row even when the amount is not
                        // positive. The line itself needs AvamelFactor1 above 0, so a SumTakhfif
                        // or downward Round larger than the rest of the total suppresses it.
                        if (cod_bbb_ == 0)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            if (AvamelFactor1 > 0)
                            {
                                // EnTypeCodeHesab follows Bargg: each of the four listed Bargg
                                // values maps to its own type, and any other falls to
                                // هر_قلم_فاکتور. The level arguments repeat the TypeShowLevel
                                // test, which gives the same result as the single test used
                                // elsewhere.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                cod_bbb_,
                                AvamelFactor1,
                                0,
                                sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1 : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2 : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3 : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا
                                ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید
                                : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت
                                    ? EnTypeCodeHesab.مبلغ_بدهکار_تولید_بهای_تمام_شده
                                    : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2
                                        ? EnTypeCodeHesab.هزینههایفاکتورخروجیبهدلیلخرابکردن
                                        : _Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری
                                            ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_فروش
                                            : EnTypeCodeHesab.هر_قلم_فاکتور,
                                sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, AvamelFactor1_ashari);
                            }

                        }
                        // The second side aggregates for a different Bargg pair. For
                        // فاکتور_خریدوفروش_بدون_امضا the first side aggregates and this one stays
                        // at SumPrice. For فاکتورهای_فروش_کارت_اعتباری this side aggregates, and
                        // the first side also does when Vo_kh is حسابها_و_عوامل_فاکتور.
                        long AvamelFactor2 =
                            TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                            && (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت || _Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری)
                            ? clsMath.val_long(clsMath.val_long(item.SumPrice)
                            + (ListGroupLevel.Count == 1 ? item.SumMortabet : 0)
                            - clsMath.val_long(item.SumTakhfif)
                            + clsMath.val_long(item.SumMaliat)
                            + clsMath.val_long(item.SumAvarez)
                            + (ListGroupLevel.Count == 1 ? avamMardom : 0)
                            - (ListGroupLevel.Count == 1 ? avarMardom : 0) + Service + Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1))
                            : clsMath.val_long(item.SumPrice);

                        // Unlike AvamelFactor1_ashari, this expression is not passed through
                        // val_long, so the trailing value keeps any fraction carried by
                        // SumPriceAshari.
                        double AvamelFactor2_ashari =
                            TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_
                            && (_Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت || _Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری)
                            ? item.SumPriceAshari
                            + (ListGroupLevel.Count == 1 ? item.SumMortabet : 0)
                            - clsMath.val_long(item.SumTakhfif)
                            + clsMath.val_long(item.SumMaliat)
                            + clsMath.val_long(item.SumAvarez)
                            + (ListGroupLevel.Count == 1 ? avamMardom : 0)
                            - (ListGroupLevel.Count == 1 ? avarMardom : 0) + Service + Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1)
                            : item.SumPriceAshari;
                        // cod_sss_ is checked per group row, independent of the amount and of the
                        // cod_bbb_ result above.
                        if (cod_sss_ == 0)
                        {
                            lstCodeHesabZero.Add(Utilities.UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + Utilities.UtilitiesMessage.طرفهای_فاکتور);
                        }
                        else if (!onlyChek)
                        {
                            // The line is issued only for a positive AvamelFactor2. In the
                            // aggregated example above, 11800 goes into the second slot and the
                            // negated trailing value follows.
                            if (AvamelFactor2 > 0)
                            {
                                // The EnTypeCodeHesab choice mirrors the first side, using the
                                // second-side counterpart for each Bargg and
                                // هر_قلم_فاکتور__بستانکار for any other value.
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                                    cod_sss_,
                                    0,
                                    AvamelFactor2,
                                    sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1 : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2 : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3 : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                                    _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا
                                    ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید__بستانکار
                                    : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت
                                        ? EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده
                                        : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2
                                            ? EnTypeCodeHesab.بهایتمامشدهقلم_صورتحساب_خروجی
                                            : _Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری
                                                ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_فروش__بستانکار
                                                : EnTypeCodeHesab.هر_قلم_فاکتور__بستانکار,
                                    sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                    -AvamelFactor2_ashari);
                            }

                        }
                    }
                }
                else if (!new clsFennotroLock().ISRemoveItem(EnSetrr.s50103)
                    && _Title.Ttoll == clsMath.val_intEnum(EnTolidMasraf.Tolid)
                    && _Title.TolidMozdSarbarSanad == clsMath.val_byteEnum(EnTolidMozdSarbarSanad.فعال))
                {
                    // tedad here accumulates an amount: for every main row, the GetTedad result
                    // under m_title's settings times the row's mozd, each term passed through
                    // val_doubleX. Rows with mozd 0 add nothing. Rows of tedad 4 with mozd 30 and
                    // tedad 2 with mozd 15 give 150.
                    double tedad = 0;
                    // Every row of dstFactor.BFactor counts, with no codeKalaFactor filter, unlike
                    // the kala loops under ___isDaemi.
                    foreach (var item in dstFactor.BFactor)
                    {
                        tedad = tedad + clsMath.val_doubleX(clsMath.val_double(utc.GetTedad(item.tedadFactor, item.tullFactor, item.arzzFactor,
                             item.masahatFactor, m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title", m_title.N_factor, item.gotrFactor, item.ZaribGotr,
                             m_title.TypeGotr, item.SangKhdmMohit, 0, 1)) * item.mozd);
                    }
                    // Sums below 0.99999 produce nothing, not even missing-code messages: 0.5 is
                    // dropped and 1.2 is issued.
                    if (tedad > 0.99999)
                    {
                        // A literal message replaces the UtilitiesMessage texts used by the other
                        // branches.
                        if (cod_bbb_ == 0)
                        {
                            lstCodeHesabZero.Add("کد هزینه مشخص نشده است");
                        }
                        else if (!onlyChek)
                        {
                            // The slot takes (long)tedad, a cast that truncates toward zero, so
                            // 150.7 becomes 150 while the trailing double stays 150.7. Where
                            // RadifiLevel matches a level, 0 is passed for it, since neither a
                            // group row nor a child row is read in this branch.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                            cod_bbb_,
                            (long)tedad,
                            0,
                            "بابت دستمزد " + sharhSanad + AshKhasMotafareghe,
                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.ID_Level1 : _Factor.ID_Level1 : _Factor.ID_Level1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.ID_Level2 : _Factor.ID_Level2 : _Factor.ID_Level2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.ID_Level3 : _Factor.ID_Level3 : _Factor.ID_Level3,
                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.TypeLevel1 : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.TypeLevel2 : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.TypeLevel3 : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                            _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا
                            ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید
                            : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت
                                ? EnTypeCodeHesab.مبلغ_بدهکار_تولید_بهای_تمام_شده
                                : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2
                                    ? EnTypeCodeHesab.هزینههایفاکتورخروجیبهدلیلخرابکردن
                                    : _Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری
                                        ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_فروش
                                        : EnTypeCodeHesab.هر_قلم_فاکتور,
                            sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                            tedad);
                        }
                        // cod_sss_ is checked independently, with its own literal message.
                        if (cod_sss_ == 0)
                        {
                            lstCodeHesabZero.Add("کد تولید کننده مشخص نشده است");
                        }
                        else if (!onlyChek)
                        {
                            // The second side uses cod_sss_ with the same truncated amount, -tedad
                            // trailing, and the second-side EnTypeCodeHesab chosen by Bargg.
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no,
                            cod_sss_,
                            0,
                            (long)tedad,
                            "بابت دستمزد " + sharhSanad + AshKhasMotafareghe,
                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.ID_Level1 : _Factor.ID_Level1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.ID_Level2 : _Factor.ID_Level2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.ID_Level3 : _Factor.ID_Level3,
                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.TypeLevel1 : _Factor.TypeLevel1,
                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.TypeLevel2 : _Factor.TypeLevel2,
                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? _Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : _Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.TypeLevel3 : _Factor.TypeLevel3,
                            _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا
                            ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_خرید__بستانکار
                            : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_با_قابل_دریافت_و_پرداخت
                                ? EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده
                                : _Title.Bargg == (byte)EnBarghTablij.فاکتور_خریدوفروش_بدون_امضا_باقابل_دریافت_و_پرداخت2
                                    ? EnTypeCodeHesab.بهایتمامشدهقلم_صورتحساب_خروجی
                                    : _Title.Bargg == (byte)EnBarghTablij.فاکتورهای_فروش_کارت_اعتباری
                                        ? EnTypeCodeHesab.حسابطرفحلساب_فاکتور_فروش__بستانکار
                                        : EnTypeCodeHesab.هر_قلم_فاکتور__بستانکار,
                            sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                            -tedad);
                        }
                    }
                }
            }
        }
        #endregion




        #endregion
    }

}
