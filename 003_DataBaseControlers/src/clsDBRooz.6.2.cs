/*
 * Builds the accounting lines for one factor by calling sodourSanad once per line. It picks
 * accounts, amounts and level values from the factor header, its rows, an optional child factor
 * and precomputed per-level totals. When clsCnf.___isDaemi is set, the posting pattern depends on
 * _Title.Ttoll and then on _Title.Vo_kh and _Title.Bargg, and uses per-item figures from factor
 * rows or qkala. When it is clear, each group level gets at most one line on cod_bbb_ and one on
 * cod_sss_, or a single mozd pair is posted for production titles. A zero account code adds a
 * message to lstCodeHesabZero instead of a line; with onlyChek set those checks still run but
 * nothing is posted, and the shared sanEvent_Row counter rises by one for each line actually
 * posted.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Security;
using DataBaseControlers.DstFactorTableAdapters;
using DataBaseControlers.DstGoodsTableAdapters;
using DataBaseControlers.DstStorehouseTableAdapters;
using DataBaseControlers.DstBankTableAdapters;
using DataBaseControlers.DstFundTableAdapters;
using DataBaseControlers.DstInventoryTableAdapters;
using DataBaseControlers.DstCachingTableAdapters;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Posts the lines for one factor. In every sodourSanad call here the account code is the
        /// fourth argument and the next two are amount slots: one holds the long amount and the
        /// other a literal 0. The last argument carries the same figure as a signed double,
        /// positive when the first slot is used and negative when the second is, often unrounded or
        /// taken from an Ashari field. sanEvent_Row and lstCodeHesabZero are passed by ref, so row
        /// numbers and messages carry back to the caller. dstFactorChild may be null, and the Ttoll
        /// branches test for that.
        /// </summary>
        private void sabtTarafHesab(DstFactor dstFactor, DstFactor dstFactorChild, stTitle _Title, stTitle m_title, DstFactor.HFactorRow _Factor,
            List<ListGroupLevelAfloat> ListGroupLevel, long cod_bbb_, long cod_sss_, EnTypeTajmi TypeTajmi, ref List<string> lstCodeHesabZero, bool onlyChek, string sharhSanad, string AshKhasMotafareghe,
            long sanEvent_ID, ref int sanEvent_Row, List<levelafloathesabtitle> lstlevelafloathesabtitle, long IDLevelRadifi, int TypeLevelRadifi, List<ListDaemiCala> qkala,
            List<ViewFactorAvamel> FactorAvamel, long Round, EnRoundType RoundType, long Service, bool isCostVersion, DstFactor dstCallFactor)
        {
            // kasrVisat and pishVisat hold the Mablag totals of the FactorAvamel entries whose
            // AvType is Visat and Darsad respectively, converted with clsMath.val_long. With no
            // matching entries each stays 0. kasrVisat feeds the aggregated Bargg 1 line in the
            // ___isDaemi branch and the adjusted sums in the other branch. pishVisat is used only
            // in those adjusted sums, and both count there only when ListGroupLevel has exactly
            // one entry.
            long kasrVisat = 0, pishVisat = 0;
            var lV = FactorAvamel.Where(p => p.AvType == (byte)EnAvamelFactor.Visat);
            if (lV.Any()) kasrVisat = clsMath.val_long(lV.Sum(p => p.Mablag));
            var lD = FactorAvamel.Where(p => p.AvType == (byte)EnAvamelFactor.Darsad);
            if (lD.Any()) pishVisat = clsMath.val_long(lD.Sum(p => p.Mablag));
            // _ut supplies GetTedad, which every quantity below goes through, fed with a row's
            // tedad, tull, arzz, masahat and gotr fields plus a title's settings. oclsDBCnfHesab
            // is used only to look up the control accounts for the mozd and sarbar lines in the
            // Ttoll 1 branch.
            clsUTCommon _ut = new clsUTCommon();
            clsDBCnfHesab oclsDBCnfHesab = new clsDBCnfHesab();
            #region THESAT DAEMI
            // When clsCnf.___isDaemi is set, lines are built per item (factor rows, child factor
            // rows or qkala entries) and the shape depends on _Title.Ttoll. Otherwise the branch
            // at the end posts per group level from the ListGroupLevel totals.
            if (clsCnf.___isDaemi)
            {
                #region PROCESS SANAD
                // Ttoll 1 handles production. For each produced row of dstFactor, the rows of
                // dstFactorChild go on the second slot and the produced item goes on the first,
                // followed by mozd and sarbar pairs. Without a child factor this branch posts
                // nothing and adds no messages.
                if (_Title.Ttoll == 1)
                {
                    int N_title = m_title.Code;
                    clsDBTitle oclsDBTitle = new clsDBTitle();
                    if (dstFactorChild != null)
                    {
                        clsDBAnbar2 oclsDBAnbar = new clsDBAnbar2();
                        // Only rows with a positive codeKalaFactor count as produced items. The
                        // two child passes inside run again for every such row, and their totals
                        // restart at zero each time.
                        foreach (DstFactor.BFactorRow kala in dstFactor.BFactor.Where(_p => _p.codeKalaFactor > 0))
                        {
                            // _mabZad sums the long amounts actually posted for the child rows,
                            // and _mab sums their unrounded products. Both stay 0 when every child
                            // posting is skipped, for example under onlyChek or when each
                            // CodeMojodi is 0. That zero is what sends the produced row down the
                            // fallback below.
                            double _mabZad = 0, _mab = 0;
                            // First child pass, over child rows with a positive codeKalaFactor.
                            // Quantities use m_title's settings because these rows belong to the
                            // child factor, while the produced row further down uses _Title.
                            foreach (DstFactor.BFactorRow l_p in dstFactorChild.BFactor.Where(p => p.codeKalaFactor > 0))
                            {
                                // The flag passed after masahatFactor is 1 when m_title.Ssett
                                // contains "mm" and 0 otherwise. The "factor" and "title" strings,
                                // N_factor, the diameter fields, TypeGotr and SangKhdmMohit go
                                // straight to GetTedad.
                                double _tedad = _ut.GetTedad(
                                    l_p.tedadFactor, l_p.tullFactor, l_p.arzzFactor, l_p.masahatFactor,
                                    m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title",
                                    m_title.N_factor, clsMath.val_double(l_p.gotrFactor), clsMath.val_double(l_p.ZaribGotr), m_title.TypeGotr, clsMath.val_byteEnum(l_p.SangKhdmMohit));
                                // Rows without a positive quantity are skipped before any amount
                                // or message, so a missing CodeMojodi on such a row is not
                                // reported.
                                if (_tedad <= 0) continue;
                                // The amount is quantity × priceVahedFactor, passed through
                                // clsMath.val_doubleX with 0 and then clsMath.val_long. For
                                // example, quantity 2.5 and price 400 give 1000. A row whose
                                // converted amount is not positive is skipped, which drops
                                // zero-priced rows.
                                var mabZad = clsMath.val_long(clsMath.val_doubleX(_tedad * l_p.priceVahedFactor, 0));
                                if (mabZad <= 0) continue;
                                // A zero CodeMojodi records a message naming the row and posts
                                // nothing. This check comes before the onlyChek test, so dry runs
                                // collect the same messages as real runs.
                                if (l_p.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.موجودی_کالای_مصرفی + " " + l_p.nameKalaFactor + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                {
                                    // The six level arguments are chosen the same way in each
                                    // child-row call. For level N, when m_title.TypeShowLevelN is
                                    // مستقل_باشد, a SelModeLevelN of غیر_فعال gives 0; otherwise,
                                    // if RadifiLevel is lN, the row's own IDLevelAfloat or
                                    // TypeLevel is used, and if not, the child header's ID_LevelN
                                    // or TypeLevelN. Any other TypeShowLevelN uses the header
                                    // value. For example, with RadifiLevel l2, levels 1 and 3 come
                                    // from the header and level 2 from l_p. The header is Rows[0]
                                    // of dstFactorChild.HFactor, so that table needs at least one
                                    // row.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, l_p.CodeMojodi, 0, mabZad,
                                        l_p.nameKalaFactor + " - " + _tedad.ToString().Replace('.', '/') + " " + l_p.vahedKala + " - " + sharhSanad,
                                        m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l1 ? l_p.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level1)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level1,
                                        m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l2 ? l_p.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level2)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level2,
                                        m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l3 ? l_p.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level3)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level3,
                                        m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l1 ? l_p.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel1)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel1,
                                        m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l2 ? l_p.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel2)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel2,
                                        m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l3 ? l_p.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel3)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel3,
                                        EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -(_tedad * l_p.priceVahedFactor));
                                    // The totals grow only when a line was actually posted. The
                                    // long amount is converted again here with the same calls as
                                    // mabZad, so it adds the same value.
                                    _mabZad += clsMath.val_long(clsMath.val_doubleX(_tedad * l_p.priceVahedFactor, 0));
                                    _mab += _tedad * l_p.priceVahedFactor;
                                }
                            }
                            // This second pass covers child rows whose parent_radif is 0 and that
                            // have no positive codeKalaFactor, so rows already credited in the
                            // loop above are not credited again here.
                            foreach (DstFactor.BFactorRow pp in dstFactorChild.BFactor.Where(_p => _p.parent_radif == 0 && _p.codeKalaFactor <= 0))
                            {
                                double _tedad = _ut.GetTedad(
                                    pp.tedadFactor, pp.tullFactor, pp.arzzFactor, pp.masahatFactor,
                                    m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title",
                                    m_title.N_factor, clsMath.val_double(pp.gotrFactor), clsMath.val_double(pp.ZaribGotr), m_title.TypeGotr, clsMath.val_byteEnum(pp.SangKhdmMohit));
                                // The same skip rules apply: no positive quantity, or no positive
                                // converted amount, means no line and no message.
                                if (_tedad <= 0) continue;
                                var mabZad = clsMath.val_long(clsMath.val_doubleX(_tedad * pp.priceVahedFactor, 0));
                                if (mabZad <= 0) continue;
                                // A missing account on these rows is reported with the same
                                // message text as in the first pass, so the text alone does not
                                // show which pass found it.
                                if (pp.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.موجودی_کالای_مصرفی + " " + pp.nameKalaFactor + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                {
                                    // This posting is identical in shape to the first-pass one:
                                    // second slot, level values chosen from m_title and the child
                                    // header row, and a negative signed value.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, pp.CodeMojodi, 0, mabZad,
                                        pp.nameKalaFactor + " - " + _tedad.ToString().Replace('.', '/') + " " + pp.vahedKala + " - " + sharhSanad,
                                        m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l1 ? pp.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level1)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level1,
                                        m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l2 ? pp.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level2)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level2,
                                        m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l3 ? pp.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level3)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level3,
                                        m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l1 ? pp.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel1)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel1,
                                        m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l2 ? pp.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel2)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel2,
                                        m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l3 ? pp.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel3)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel3,
                                        EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -(_tedad * pp.priceVahedFactor));
                                    // These amounts join the same totals, so the produced row's
                                    // first-slot amount covers both passes. For example, 1600 from
                                    // the first pass and 400 from the second give _mabZad 2000.
                                    _mabZad += clsMath.val_long(clsMath.val_doubleX(_tedad * pp.priceVahedFactor, 0));
                                    _mab += _tedad * pp.priceVahedFactor;
                                }
                            }
                            // The produced row's quantity uses _Title's settings rather than
                            // m_title's. It is computed even when the row's price is 0, and is
                            // then used by the fallback, the produced-item line and the mozd and
                            // sarbar lines.
                            double tedadkala = _ut.GetTedad(kala.tedadFactor, kala.tullFactor, kala.arzzFactor, kala.masahatFactor,
                                                            _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title",
                                                            _Title.N_factor, clsMath.val_double(kala.gotrFactor), clsMath.val_double(kala.ZaribGotr), _Title.TypeGotr, clsMath.val_byteEnum(kala.SangKhdmMohit));
                            // Fallback for when no child line was posted for this produced row but
                            // the row has a price. The row's own CodeMojodi goes on the second
                            // slot for priceVahedFactor × tedadkala, which is the same amount the
                            // first-slot line below uses in that case. When child lines exist,
                            // this block is skipped.
                            if (_mabZad == 0 && kala.priceVahedFactor > 0)
                            {
                                // A missing CodeMojodi here reports a generic message without the
                                // row name.
                                if (kala.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                {
                                    // Level values in this and the later produced-row calls come
                                    // from _Title and the factor header _Factor. The produced
                                    // row's IDLevelAfloat or TypeLevel takes the RadifiLevel
                                    // position, and غیر_فعال levels give 0.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0,
                                        clsMath.val_long(clsMath.val_doubleX(kala.priceVahedFactor * tedadkala, 0)),
                                        kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -(kala.priceVahedFactor * tedadkala)
                                    );
                                }
                            }
                            // The produced-item line is posted for any row with a positive price,
                            // whether or not child lines were posted. The mozd and sarbar pairs
                            // are nested inside it, so a zero-priced row gets none of them.
                            if (kala.priceVahedFactor > 0)
                            {
                                // The account is _Factor.code_kf when it is set, otherwise the
                                // row's own CodeMojodi. A message is added only when both are 0.
                                var _code_kcl = _Factor.code_kf;
                                if (_code_kcl == 0) _code_kcl = kala.CodeMojodi;
                                if (_code_kcl == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.موجودی_کالای_تولید_شده + " " + kala.nameKalaFactor + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                {
                                    // The first slot gets _mabZad when child lines were posted,
                                    // otherwise the row's own price × quantity. The signed value
                                    // likewise uses _mab or the unrounded own product. For
                                    // example, child lines totalling 2000 post 2000 here; with
                                    // none, price 300 and quantity 4 post 1200.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _code_kcl,
                                        clsMath.val_long(_mabZad == 0 ? clsMath.val_doubleX(kala.priceVahedFactor * tedadkala, 0) : _mabZad), 0,
                                        kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.AfzayeshMojodyMahsool, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                        _mabZad == 0 ? kala.priceVahedFactor * tedadkala : _mab
                                    );
                                    // For a positive mozd, mozd × quantity goes on the first slot
                                    // of the same _code_kcl account and is matched by a
                                    // second-slot line on the control account from
                                    // GetCodeCnfHesab. This sits inside the non-onlyChek branch,
                                    // so dry runs skip the control lookup and its message never
                                    // appears there.
                                    if (kala.mozd > 0)
                                    {
                                        // This line is posted before the control account is looked
                                        // up. If that lookup returns 0, this first-slot line stays
                                        // in place and only a message records the missing
                                        // second-slot side.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _code_kcl, clsMath.val_long(clsMath.val_doubleX(tedadkala * kala.mozd, 0)), 0,
                                            kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.مبلغ_بدهکار_هزینه_دستمزد, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kala.mozd * tedadkala
                                        );

                                        // The account comes from GetCodeCnfHesab for کنترل_دستمزد.
                                        // A result of 0 adds a message naming the row and posts no
                                        // second-slot line.
                                        var cod = oclsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کنترل_دستمزد);
                                        if (cod == 0)
                                            lstCodeHesabZero.Add(UtilitiesMessage.هزینه_دستمزد_کالای_تولید_شده + " " + kala.nameKalaFactor + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                        else if (!onlyChek)
                                        {
                                            // This second-slot line uses the same long mozd
                                            // amount, with the negated product as the signed
                                            // value. For example, quantity 4 and mozd 50 give 200
                                            // here and 200 on the _code_kcl line above.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod, 0, clsMath.val_long(clsMath.val_doubleX(tedadkala * kala.mozd, 0)),
                                                kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                EnTypeCodeHesab.مبلغ_بستانکار_هزینه_دستمزد, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -(kala.mozd * tedadkala)
                                            );
                                        }
                                    }

                                    // sarbar follows the mozd pattern: a first-slot line on
                                    // _code_kcl for sarbar × quantity, then a lookup of the
                                    // کنترل_سربار account and a matching second-slot line.
                                    if (kala.sarbar > 0)
                                    {
                                        // As with mozd, this line goes out before the control
                                        // account lookup, so a 0 result below leaves it posted
                                        // with only a message.
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _code_kcl, clsMath.val_long(clsMath.val_doubleX(tedadkala * kala.sarbar, 0)), 0,
                         kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                         _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                         _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                         _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                         _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                         _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                         _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                         EnTypeCodeHesab.مبلغ_بدهکار_هزینه_سربار, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kala.sarbar * tedadkala);
                                        // A 0 result adds a message naming the row and skips the
                                        // second-slot line.
                                        var cod = oclsDBCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.کنترل_سربار);
                                        if (cod == 0)
                                            lstCodeHesabZero.Add(UtilitiesMessage.هزینه_دستمزد_کالای_تولید_شده + " " + kala.nameKalaFactor + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                        else if (!onlyChek)
                                        {
                                            // Both sarbar lines carry the same long amount; for
                                            // example, quantity 4 and sarbar 25 give 100 on each.
                                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod, 0, clsMath.val_long(clsMath.val_doubleX(tedadkala * kala.sarbar, 0)),
                                                kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                                EnTypeCodeHesab.مبلغ_بستانکار_هزینه_سربار, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -(kala.sarbar * tedadkala)
                                            );
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else if (_Title.Ttoll == 2)
                {
                    int N_title = m_title.Code;
                    clsDBTitle oclsDBTitle = new clsDBTitle();
                    #region MASRAF
                    // Ttoll 2 with a child factor posts each child row on the first slot of its
                    // own CodeMojodi, then the produced row's price × quantity on the second slot
                    // of its CodeMojodi. Ttoll 2 without a child factor takes the qkala branch
                    // further down.
                    if (dstFactorChild != null)
                    {
                        clsDBAnbar2 oclsDBAnbar = new clsDBAnbar2();
                        // As in Ttoll 1, the child rows are visited again for every produced row.
                        foreach (DstFactor.BFactorRow kala in dstFactor.BFactor.Where(_p => _p.codeKalaFactor > 0))
                        {
                            double _mab = 0, _mabZad = 0;
                            foreach (DstFactor.BFactorRow p in dstFactorChild.BFactor.Where(_p => _p.codeKalaFactor > 0))
                            {
                                // Child-row quantities use m_title's settings, as in the Ttoll 1
                                // passes.
                                double _tedad = _ut.GetTedad(
                                    p.tedadFactor, p.tullFactor, p.arzzFactor, p.masahatFactor,
                                    m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title",
                                    m_title.N_factor, clsMath.val_double(p.gotrFactor), clsMath.val_double(p.ZaribGotr), m_title.TypeGotr, clsMath.val_byteEnum(p.SangKhdmMohit));
                                if (_tedad <= 0) continue;
                                // mabuu is the long amount for the first slot and mabzadd the
                                // unrounded product used as the signed value. For example,
                                // quantity 3 and price 150 give 450 for both. A non-positive mabuu
                                // skips the row before the account check.
                                var _pr = p.priceVahedFactor;
                                var mabuu = clsMath.val_long(clsMath.val_doubleX(_tedad * _pr, 0));
                                var mabzadd = _tedad * _pr;
                                if (mabuu <= 0) continue;
                                // A missing CodeMojodi gives the same message as the Ttoll 1 child
                                // passes.
                                if (p.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.موجودی_کالای_مصرفی + " " + p.nameKalaFactor + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                {
                                    // Unlike Ttoll 1, child rows here go on the first slot with a
                                    // positive signed value. Level values still come from m_title
                                    // and the child header row, which needs at least one row.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, p.CodeMojodi, mabuu, 0,
                                        p.nameKalaFactor + " - " + _tedad.ToString().Replace('.', '/') + " " + p.vahedKala + " - " + sharhSanad,
                                        m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l1 ? p.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level1)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level1,
                                        m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l2 ? p.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level2)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level2,
                                        m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l3 ? p.IDLevelAfloat : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level3)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).ID_Level3,
                                        m_title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l1 ? p.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel1)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel1,
                                        m_title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l2 ? p.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel2)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel2,
                                        m_title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (m_title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (m_title.RadifiLevel == EnLevel.l3 ? p.TypeLevel : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel3)) : ((DstFactor.HFactorRow)dstFactorChild.HFactor.Rows[0]).TypeLevel3,
                                        EnTypeCodeHesab.AfzayeshMojodyMahsool, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, mabzadd);
                                    _mab += mabuu;
                                    _mabZad += mabzadd;
                                }
                            }
                            // The produced row is posted only with a positive price, and its
                            // quantity is computed only in that case.
                            var _pr1 = kala.priceVahedFactor;
                            if (_pr1 > 0)
                            {
                                double tedadkala = _ut.GetTedad(kala.tedadFactor, kala.tullFactor, kala.arzzFactor, kala.masahatFactor,
                                    _Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title",
                                    _Title.N_factor, clsMath.val_double(kala.gotrFactor), clsMath.val_double(kala.ZaribGotr), _Title.TypeGotr, clsMath.val_byteEnum(kala.SangKhdmMohit));
                                // This second-slot line does not depend on whether any child line
                                // was posted. A missing CodeMojodi adds a generic message without
                                // the row name.
                                if (kala.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                {
                                    // The amount is price × quantity, converted as elsewhere, with
                                    // the negated product as the signed value. Level values come
                                    // from _Title and _Factor.
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0, clsMath.val_long(clsMath.val_doubleX(_pr1 * tedadkala, 0)),
                                        kala.nameKalaFactor + " - " + tedadkala.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? kala.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? kala.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? kala.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -(_pr1 * tedadkala)
                                    );
                                }
                            }
                        }
                    }
                    #endregion
                    #region TAHVIL
                    else
                    {
                        // Without a child factor, Ttoll 2 posts from qkala. Each ListGroupLevel
                        // entry selects the qkala items with the same IDLevelAfloat, so items
                        // whose level matches no group are not posted.
                        foreach (ListGroupLevelAfloat item in ListGroupLevel)
                        {
                            foreach (ListDaemiCala kala in qkala.Where(p => p.IDLevelAfloat == item.IDLevelAfloat))
                            {
                                // _sumPricekol, the long form of sumPricekol, gates both lines and
                                // is their amount. sumPricekolAshari goes unchanged into the
                                // signed value, positive on the first line and negative on the
                                // second.
                                var _sumPricekol = clsMath.val_long(kala.sumPricekol);
                                var _wsumPricekol = kala.sumPricekolAshari;
                                if (_sumPricekol > 0)
                                {
                                    // First-slot line on _Factor.code_kf for each item. A 0 code
                                    // adds a message, and the second-slot line below is still
                                    // attempted on its own.
                                    if (_Factor.code_kf == 0)
                                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + "  _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                    else if (!onlyChek)
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf,
                                            clsMath.val_long(_sumPricekol), 0,
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.BhtamamShodeMaliSanadForosh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, _wsumPricekol
                                        );
                                    // Second-slot line on the item's CodeMojodi for the same
                                    // amount, so each item's pair balances. For example,
                                    // sumPricekol 5400 puts 5400 on code_kf and 5400 on
                                    // CodeMojodi.
                                    if (kala.CodeMojodi == 0)
                                        lstCodeHesabZero.Add("کد موجودی کالای " + kala.CodeMojodi + " _ " + UtilitiesMessage.بهای_تمام_شده_فاکتور);
                                    else if (!onlyChek)
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0, clsMath.val_long(_sumPricekol),
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.KhorojMojodyMahsool, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -_wsumPricekol
                                        );
                                }
                            }
                        }
                    }
                    #endregion
                }
                else
                {
                    #region VATANI
                    // The remaining Ttoll values are handled here. Only group levels whose
                    // SumPrice plus SumMortabet is positive are visited, and the first test below
                    // that matches Vo_kh or Bargg decides the pair of lines. Vo_kh 3 or 4 is
                    // tested before any Bargg value.
                    foreach (ListGroupLevelAfloat item in ListGroupLevel.Where(p => p.SumPrice + p.SumMortabet > 0))
                    {
                        // Vo_kh 3 or 4 posts each item of the group twice for the same
                        // sumPricekol. The first slot goes on the account found below, with
                        // messages naming anbar2Name; the second slot goes on the item's own
                        // CodeMojodi, with messages naming anbar1Name.
                        if (_Title.Vo_kh == 3 || _Title.Vo_kh == 4)
                        {
                            foreach (ListDaemiCala kala in qkala.Where(_p => _p.IDLevelAfloat == item.IDLevelAfloat))
                            {
                                // A new ClsDBSelects and a GetListCalaPattern call are made for
                                // each item, so the number of lookups grows with the item count.
                                ClsDBSelects selectss = new ClsDBSelects();
                                List<ListCalaPattern> ltr = selectss.GetListCalaPattern(kala.code_cala);
                                // vg starts as the item's own CodeMojodi and is replaced by the
                                // CodeMojodi of the first pattern whose PattarenNoDate equals the
                                // header's. With no patterns or no match, both lines use the same
                                // account.
                                var vg = kala.CodeMojodi;
                                if (ltr.Any())
                                {
                                    var l = ltr.Where(p => p.PattarenNoDate == _Factor.PattarenNoDate);
                                    if (l.Any())
                                    {
                                        var fe = l.First();
                                        vg = fe.CodeMojodi;
                                    }
                                }
                                // A 0 for vg adds a message naming anbar2Name. The second line is
                                // checked separately, so one side can post while the other only
                                // reports.
                                if (vg == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " " + UtilitiesMessage.در_انبار + " " + _Factor.anbar2Name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, vg, clsMath.val_long(kala.sumPricekol), 0,
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.VorodMojodyAnbar, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kala.sumPricekolAshari
                                    );
                                // The second-slot line uses kala.CodeMojodi, not vg, and its
                                // message names anbar1Name.
                                if (kala.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " " + UtilitiesMessage.در_انبار + " " + _Factor.anbar1Name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0, clsMath.val_long(kala.sumPricekol),
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.KhorojMojodyAnbar, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -kala.sumPricekolAshari
                                    );
                            }
                        }
                        else if (_Title.Bargg == 1)
                        {
                            // Bargg 1 puts the group on the first slot of _Factor.code_kf and on
                            // the second slot of cod_sss_. Each code is checked on its own, so a
                            // missing one does not stop the other line.
                            if (_Factor.code_kf == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                            {
                                // When TypeTajmi is مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_, the first
                                // slot takes SumPrice + SumMortabet + kasrVisat and is posted even
                                // when that total is 0. Otherwise only SumPrice is posted, and
                                // only when positive. For example, SumPrice 10000, SumMortabet 500
                                // and kasrVisat 300 give 10800 here, while the cod_sss_ line below
                                // still gets 10000.
                                if (TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf,
                                    clsMath.val_long(item.SumPrice) +
                                     clsMath.val_long(item.SumMortabet) + kasrVisat, 0, sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.HzinehFroshQabliMofavat, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle,
                                    item.SumPriceAshari +
                                     item.SumMortabet + kasrVisat);
                                else if (clsMath.val_long(item.SumPrice) > 0)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, clsMath.val_long(item.SumPrice), 0, sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.HzinehFroshQabliMofavat, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumPriceAshari);
                            }
                            // The cod_sss_ line uses SumPrice alone under either TypeTajmi value.
                            // It is skipped when clsMath.val_long(SumPrice) is not positive,
                            // though the zero-code message is still added.
                            if (cod_sss_ == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                            {
                                if (clsMath.val_long(item.SumPrice) > 0)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_sss_, 0, clsMath.val_long(item.SumPrice), sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.HzinehFroshTahkhifAarzeshAfzoodeh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumPriceAshari);
                            }
                        }
                        else if (_Title.Bargg == 2)
                        {
                            // Bargg 2 puts each item of this group on the first slot of its
                            // CodeMojodi, then one second-slot line for the whole group on
                            // _Factor.code_kf for SumPrice.
                            foreach (ListDaemiCala kala in qkala.Where(_p => _p.IDLevelAfloat == item.IDLevelAfloat))
                            {
                                if (kala.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, clsMath.val_long(kala.sumPricekol), 0,
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.AfzayeshMojodyMahsool, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kala.sumPricekolAshari
                                    );
                            }
                            // No positivity test guards this line. The group filter above only
                            // ensures that SumPrice + SumMortabet is positive.
                            if (_Factor.code_kf == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0,
                                    clsMath.val_long(item.SumPrice), sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumPriceAshari);
                        }
                        else if (_Title.Bargg == 3 || _Title.Bargg == 6)
                        {
                            // Bargg 3 and 6 reverse the Bargg 2 order: the group amount goes first
                            // on _Factor.code_kf, then each item on the second slot of its
                            // CodeMojodi.
                            if (_Factor.code_kf == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf,
                                    clsMath.val_long(item.SumPrice), 0, sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.AfzayeshHazinehOsoolNashodeh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumPriceAshari);
                            // The item lines add up to the qkala totals for this IDLevelAfloat.
                            // This code does not compare that total with the group's SumPrice.
                            foreach (ListDaemiCala kala in qkala.Where(_p => _p.IDLevelAfloat == item.IDLevelAfloat))
                            {
                                if (kala.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0, clsMath.val_long(kala.sumPricekol),
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.KaheshMojodyMahsool, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -kala.sumPricekolAshari
                                    );
                            }
                        }
                        else if (_Title.Bargg == 4)
                        {
                            // Bargg 4 uses the caller's cod_bbb_ on the first slot and
                            // _Factor.code_kf on the second, both for SumPrice and with no
                            // positivity test.
                            if (cod_bbb_ == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_bbb_,
                                    clsMath.val_long(item.SumPrice), 0, sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.HzinehForoshhVabesteh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumPriceAshari);
                            // The signed values are SumPriceAshari and its negation, so the two
                            // Bargg 4 lines mirror each other.
                            if (_Factor.code_kf == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0,
                                    clsMath.val_long(item.SumPrice), sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.AfzayeshHazinehForoshhVabesteh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumPriceAshari);
                        }
                        else if (_Title.Bargg == 5 || _Title.Bargg == 7)
                        {
                            // Bargg 5 and 7 put each item on the first slot of its CodeMojodi,
                            // then the group amount on the second slot of _Factor.code_kf.
                            foreach (ListDaemiCala kala in qkala.Where(_p => _p.IDLevelAfloat == item.IDLevelAfloat))
                            {
                                if (kala.CodeMojodi == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, clsMath.val_long(kala.sumPricekol), 0,
                                        kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.AfzayeshMasrafHazinehOmomi, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kala.sumPricekolAshari
                                    );
                            }
                            // This closing line has the same form as the Bargg 2 one, with
                            // AfzayeshMasraf as the line type.
                            if (_Factor.code_kf == 0)
                                lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                            else if (!onlyChek)
                                sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0,
                                    clsMath.val_long(item.SumPrice), sharhSanad + AshKhasMotafareghe,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                    _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                    _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                    _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                    EnTypeCodeHesab.AfzayeshMasraf, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumPriceAshari);
                        }
                        else if (_Title.Bargg == 0)
                        {
                            // Bargg 0 depends on Vo_kh. Vo_kh 2 puts the group on the first slot
                            // of code_kf and the items on the second slot; Vo_kh 1 reverses that.
                            // Ttoll is already neither 1 nor 2 in this branch. Any other Vo_kh
                            // posts nothing for Bargg 0, and Bargg values outside 0 to 7 post
                            // nothing at all.
                            if (_Title.Vo_kh == 2 && _Title.Ttoll != 2)
                            {
                                if (_Factor.code_kf == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf,
                                        clsMath.val_long(item.SumPrice), 0, sharhSanad + AshKhasMotafareghe,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.MojodyForsh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, item.SumPriceAshari);
                                // Each item line for Vo_kh 2 goes on the second slot of the item's
                                // CodeMojodi, with the negated sumPricekolAshari as the signed
                                // value.
                                foreach (ListDaemiCala kala in qkala.Where(_p => _p.IDLevelAfloat == item.IDLevelAfloat))
                                {
                                    if (kala.CodeMojodi == 0)
                                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                    else if (!onlyChek)
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, 0, clsMath.val_long(kala.sumPricekol),
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.KhorojMojodyForsh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -kala.sumPricekolAshari
                                        );
                                }
                            }
                            else if (_Title.Vo_kh == 1)
                            {
                                // Vo_kh 1 posts the items first, each on the first slot of its
                                // CodeMojodi.
                                foreach (ListDaemiCala kala in qkala.Where(_p => _p.IDLevelAfloat == item.IDLevelAfloat))
                                {
                                    if (kala.CodeMojodi == 0)
                                        lstCodeHesabZero.Add(UtilitiesMessage.حساب_موجودی_کالای + " " + kala.name + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                    else if (!onlyChek)
                                        sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, kala.CodeMojodi, clsMath.val_long(kala.sumPricekol), 0,
                                            kala.name + " - " + kala.sumTedad.ToString().Replace('.', '/') + " " + kala.vahedKala + " - " + sharhSanad,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                            _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                            _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                            _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                            EnTypeCodeHesab.MojodyForsh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, kala.sumPricekolAshari
                                        );
                                }
                                // This closing line for Vo_kh 1 goes on the second slot of code_kf
                                // for the group's SumPrice, with KhorojMojodyForsh as its type.
                                if (_Factor.code_kf == 0)
                                    lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                                else if (!onlyChek)
                                    sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, _Factor.code_kf, 0,
                                        clsMath.val_long(item.SumPrice), sharhSanad + AshKhasMotafareghe,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                        _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                        _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                        _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                        EnTypeCodeHesab.KhorojMojodyForsh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -item.SumPriceAshari);
                            }
                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
            #region THESAT TAFZIL
            else
            {
                // Without ___isDaemi, lines come from group totals. This first branch runs when
                // ISRemoveItem(EnSetrr.SanadMozdSarbarTolid) returns true, when Ttoll is not the
                // Tolid value, or when TolidMozdSarbarSanad is not فعال. The else-if below tests
                // the exact opposite, calling ISRemoveItem again on a new clsFennotroLock.
                if (new clsFennotroLock().ISRemoveItem(EnSetrr.SanadMozdSarbarTolid) ||
                    _Title.Ttoll != clsMath.val_intEnum(EnTolidMasraf.Tolid) ||
                    _Title.TolidMozdSarbarSanad != clsMath.val_byteEnum(EnTolidMozdSarbarSanad.فعال))
                {
                    // Each group level with a positive SumPrice + SumMortabet gets at most one
                    // first-slot line on cod_bbb_ and one second-slot line on cod_sss_. The Bargg
                    // value picks the line types.
                    foreach (ListGroupLevelAfloat item in ListGroupLevel.Where(p => p.SumPrice + p.SumMortabet > 0))
                    {
                        // sum_Price is plain SumPrice unless TypeTajmi is the
                        // مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ value and Bargg is 1 or 3. In that
                        // case it adds SumMortabet, kasrVisat, SumMaliat, SumAvarez and Service,
                        // subtracts SumTakhfif and pishVisat, and adds or subtracts Round. For
                        // example, with one group, SumPrice 10000, SumMortabet 200, SumTakhfif
                        // 500, SumMaliat 900, SumAvarez 100, Service 50 and Round 30 rounded down,
                        // the result is 10720. With more groups, SumMortabet, kasrVisat and
                        // pishVisat drop out, but Service and Round are still added to each group.
                        long sum_Price = !(TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && (_Title.Bargg == 1 || _Title.Bargg == 3)) ?
                            clsMath.val_long(item.SumPrice) : clsMath.val_long(clsMath.val_long(item.SumPrice) +
                            (ListGroupLevel.Count == 1 ? item.SumMortabet : 0) -
                            clsMath.val_long(item.SumTakhfif) + clsMath.val_long(item.SumMaliat) + clsMath.val_long(item.SumAvarez) +
                            (ListGroupLevel.Count == 1 ? kasrVisat : 0) - (ListGroupLevel.Count == 1 ? pishVisat : 0) + Service +
                            Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1));
                        // wsum_Price is the signed value for the first-slot line, built the same
                        // way from SumPriceAshari. In the adjusted case the whole result goes
                        // through clsMath.val_long.
                        double wsum_Price = !(TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && (_Title.Bargg == 1 || _Title.Bargg == 3)) ?
                            item.SumPriceAshari : clsMath.val_long(item.SumPriceAshari +
                            (ListGroupLevel.Count == 1 ? item.SumMortabet : 0) -
                            clsMath.val_long(item.SumTakhfif) + clsMath.val_long(item.SumMaliat) + clsMath.val_long(item.SumAvarez) +
                            (ListGroupLevel.Count == 1 ? kasrVisat : 0) - (ListGroupLevel.Count == 1 ? pishVisat : 0) + Service +
                            Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1));

                        // The first-slot line needs a nonzero cod_bbb_ and a positive sum_Price,
                        // and a 0 code adds a message even when the sum is 0. The doubled
                        // TypeShowLevel test picks the same level values as the single test in the
                        // other calls. Bargg 1 to 4 map to their own line types, and any other
                        // value gives AfzayeshMasrafHazineh.
                        if (cod_bbb_ == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بدهکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                        else if (!onlyChek && sum_Price > 0)
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_bbb_, sum_Price, 0, sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1) : _Factor.ID_Level1,
                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2) : _Factor.ID_Level2,
                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3) : _Factor.ID_Level3,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                               _Title.Bargg == 1 ? EnTypeCodeHesab.HzinehFroshQabliMofavat :
                               _Title.Bargg == 2 ? EnTypeCodeHesab.AfzayeshMojodyMahsool :
                               _Title.Bargg == 3 ? EnTypeCodeHesab.AfzayeshHazinehOsoolNashodeh :
                               _Title.Bargg == 4 ? EnTypeCodeHesab.HzinehForoshhVabesteh :
                               EnTypeCodeHesab.AfzayeshMasrafHazineh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, wsum_Price);

                        // sum_PriceBes mirrors sum_Price for the second slot, but its adjustments
                        // apply when Bargg is 2 or 4. So in the adjusted mode, Bargg 1 and 3
                        // change only the first-slot amount and Bargg 2 and 4 only the second-slot
                        // amount.
                        long sum_PriceBes = !(TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && (_Title.Bargg == 2 || _Title.Bargg == 4)) ?
                            clsMath.val_long(item.SumPrice) : clsMath.val_long(clsMath.val_long(item.SumPrice) +
                            (ListGroupLevel.Count == 1 ? item.SumMortabet : 0) -
                            clsMath.val_long(item.SumTakhfif) + clsMath.val_long(item.SumMaliat) + clsMath.val_long(item.SumAvarez) +
                            (ListGroupLevel.Count == 1 ? kasrVisat : 0) - (ListGroupLevel.Count == 1 ? pishVisat : 0) + Service +
                            Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1));
                        // Unlike wsum_Price, the adjusted wsum_PriceBes is not passed through
                        // clsMath.val_long, so it keeps any fraction carried by SumPriceAshari.
                        double wsum_PriceBes = !(TypeTajmi == EnTypeTajmi.مبلغ_بد_é_بس_در_ثبت_سند_تجمیع_شود_ && (_Title.Bargg == 2 || _Title.Bargg == 4)) ?
                            item.SumPriceAshari : item.SumPriceAshari +
                            (ListGroupLevel.Count == 1 ? item.SumMortabet : 0) -
                            clsMath.val_long(item.SumTakhfif) + clsMath.val_long(item.SumMaliat) + clsMath.val_long(item.SumAvarez) +
                            (ListGroupLevel.Count == 1 ? kasrVisat : 0) - (ListGroupLevel.Count == 1 ? pishVisat : 0) + Service +
                            Round * (RoundType == EnRoundType.گرد_به_پائین ? -1 : 1);

                        // The second-slot line on cod_sss_ is posted when sum_PriceBes is
                        // positive, with the negated wsum_PriceBes as its signed value. Bargg 1 to
                        // 4 choose their types, and any other value gives KaheshMasraf.
                        if (cod_sss_ == 0)
                            lstCodeHesabZero.Add(UtilitiesMessage.حساب_بستانکار_فاکتور + " _ " + UtilitiesMessage.طرفهای_فاکتور);
                        else if (!onlyChek && sum_PriceBes > 0)
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_sss_, 0, sum_PriceBes, sharhSanad + AshKhasMotafareghe,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.IDLevelAfloat : _Factor.ID_Level1)) : _Factor.ID_Level1,
                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.IDLevelAfloat : _Factor.ID_Level2)) : _Factor.ID_Level2,
                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.IDLevelAfloat : _Factor.ID_Level3)) : _Factor.ID_Level3,
                               _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? item.TypeLevel : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                               _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? item.TypeLevel : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                               _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? item.TypeLevel : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                               _Title.Bargg == 1 ? EnTypeCodeHesab.HzinehFroshTahkhifAarzeshAfzoodeh :
                               _Title.Bargg == 2 ? EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده :
                               _Title.Bargg == 3 ? EnTypeCodeHesab.KaheshMojodyMahsool :
                               _Title.Bargg == 4 ? EnTypeCodeHesab.AfzayeshHazinehForoshhVabesteh :
                               EnTypeCodeHesab.KaheshMasraf, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -wsum_PriceBes);
                    }
                }
                else if (!new clsFennotroLock().ISRemoveItem(EnSetrr.SanadMozdSarbarTolid) &&
                    _Title.Ttoll == clsMath.val_intEnum(EnTolidMasraf.Tolid) &&
                    _Title.TolidMozdSarbarSanad == clsMath.val_byteEnum(EnTolidMozdSarbarSanad.فعال))
                {
                    #region MOZD
                    // For production titles with the mozd voucher setting active, a single pair of
                    // lines for the factor's total mozd is posted instead of per-group lines.
                    double mozd = 0;
                    // Every BFactor row counts here, without the codeKalaFactor filter used in the
                    // other branch, and quantities use m_title's settings.
                    foreach (DstFactor.BFactorRow p in dstFactor.BFactor)
                    {
                        double _tedad = _ut.GetTedad(
                            p.tedadFactor, p.tullFactor, p.arzzFactor, p.masahatFactor,
                            m_title.Ssett.IndexOf("mm") > -1 ? 1 : 0, "factor", "title",
                            m_title.N_factor, clsMath.val_double(p.gotrFactor), clsMath.val_double(p.ZaribGotr), m_title.TypeGotr, clsMath.val_byteEnum(p.SangKhdmMohit));
                        // Each row adds quantity × mozd after clsMath.val_doubleX with 0. For
                        // example, rows of 3 × 200 and 2 × 150 give 900.
                        mozd += clsMath.val_doubleX(_tedad * p.mozd, 0);
                    }
                    // A total not above 0.99999, including 0, skips both lines and both messages.
                    if (mozd > 0.99999)
                    {
                        // The first-slot amount is (long)mozd, which drops any fraction, while the
                        // signed value keeps the double. Where RadifiLevel names a level, 0 is
                        // passed because no single row applies. The line type follows Bargg as in
                        // the branch above.
                        if (cod_bbb_ == 0)
                            lstCodeHesabZero.Add("کد هزینه مشخص نشده است");
                        else if (!onlyChek)
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_bbb_, (long)mozd, 0, "بابت دستمزد " + sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.ID_Level1)) : _Factor.ID_Level1) : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.ID_Level2)) : _Factor.ID_Level2) : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.ID_Level3)) : _Factor.ID_Level3) : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.TypeLevel1)) : _Factor.TypeLevel1) : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.TypeLevel2)) : _Factor.TypeLevel2) : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.TypeLevel3)) : _Factor.TypeLevel3) : _Factor.TypeLevel3,
                                _Title.Bargg == 1 ? EnTypeCodeHesab.HzinehFroshQabliMofavat :
                                _Title.Bargg == 2 ? EnTypeCodeHesab.AfzayeshMojodyMahsool :
                                _Title.Bargg == 3 ? EnTypeCodeHesab.AfzayeshHazinehOsoolNashodeh :
                                _Title.Bargg == 4 ? EnTypeCodeHesab.HzinehForoshhVabesteh :
                                EnTypeCodeHesab.AfzayeshMasrafHazineh, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, mozd);

                        // The matching second-slot line goes on cod_sss_ for the same (long)mozd,
                        // with -mozd as the signed value. A 0 code adds its own fixed message,
                        // checked separately from cod_bbb_.
                        if (cod_sss_ == 0)
                            lstCodeHesabZero.Add("کد تولید کننده مشخص نشده است");
                        else if (!onlyChek)
                            sodourSanad(dstFactor.rooz, _Factor.date, _Factor.san_no, cod_sss_, 0, (long)mozd, "بابت دستمزد " + sharhSanad + AshKhasMotafareghe,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.ID_Level1)) : _Factor.ID_Level1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.ID_Level2)) : _Factor.ID_Level2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.ID_Level3)) : _Factor.ID_Level3,
                                _Title.TypeShowLevel1 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l1 ? 0 : _Factor.TypeLevel1)) : _Factor.TypeLevel1,
                                _Title.TypeShowLevel2 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l2 ? 0 : _Factor.TypeLevel2)) : _Factor.TypeLevel2,
                                _Title.TypeShowLevel3 == EnTypeShowLevel.مستقل_باشد ? (_Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال ? 0 : (_Title.RadifiLevel == EnLevel.l3 ? 0 : _Factor.TypeLevel3)) : _Factor.TypeLevel3,
                                _Title.Bargg == 1 ? EnTypeCodeHesab.HzinehFroshTahkhifAarzeshAfzoodeh :
                                _Title.Bargg == 2 ? EnTypeCodeHesab.مبلغ_بستانکار_تولید_بهای_تمام_شده :
                                _Title.Bargg == 3 ? EnTypeCodeHesab.KaheshMojodyMahsool :
                                _Title.Bargg == 4 ? EnTypeCodeHesab.AfzayeshHazinehForoshhVabesteh :
                                EnTypeCodeHesab.KaheshMasraf, sanEvent_ID, sanEvent_Row++, lstlevelafloathesabtitle, -mozd);

                    }
                    #endregion
                }
            }
            #endregion
        }
    }
}
