/*
 * Turns one customer order into a saved invoice (factor), built in the in-memory DstFactor
 * dataset. SaveOrders loads the title settings, then fills a single header row from defaults, the
 * customer account, the dates and the marketer level. It adds one line row per eligible order
 * item, works out sums, Avamel charges, discount and cheque rows, and saves the factor, plus an
 * accounting document when the title asks for one. Only after Insert_Tran_Factor succeeds does it
 * link the order, its items, payment and cheques to the new factor through the LINQ context and
 * return true; every problem is reported as a message in lstChangeSave.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Data.Linq;
using Utilities;
using Utilities.FUT_Orders;

namespace DataBaseControlers
{
public partial class clsDBFactor
{
/// <summary>
/// lstChangeSave collects messages and may be swapped for a new list. codeHesab overrides the
/// order's customer account when positive. CheckMarketer makes a missing marketer level block the
/// save. CheckSelected, CheckTypeApproved and ESetrr choose which order items become invoice rows.
/// Avamel_ID is handed to SetDefaultAvamel.
/// </summary>
public bool SaveOrders(Utilities.EnCalendarType CalendarType, clsOrders Order, decimal Title_Code, user CurrentUsers, ref System.Collections.Generic.List<string> lstChangeSave, bool CheckMarketer, bool CheckSelected, bool CheckTypeApproved, EnSetrr ESetrr, LinqDataBaseDataContext db, string DateFactor, long Event_ID, string dateSarrsid, long codeHesab = 0, int Avamel_ID = -1)
{
    // Becomes true only on the path where Insert_Tran_Factor succeeds; every other path returns
    // false.
    bool _ok = false;
    stTitle T_Inf = new stTitle();
    clsDBTitle Dt_Title = new clsDBTitle();
    System.Drawing.Color _colorHesab = new System.Drawing.Color();
    Utilities.stHelpMe HelpMe = new Utilities.stHelpMe();
    // The single dataset that every helper below reads and writes; header, line, cheque, tozih and
    // detail tables all live here.
    DstFactor DtSt_Faktor = new DstFactor();
    ClsDBSelects dt_sls = new ClsDBSelects();
    System.Collections.Generic.List<viewhesab> LstViewHesab = new System.Collections.Generic.List<viewhesab>();
    clsDBHesab dt_hesab = new clsDBHesab();
    // Gates the later phases. It is cleared by a failed account lookup, a missing marketer level
    // (when CheckMarketer is set) or a failed accounting document.
    bool ContinueSave = true;

    // The context is used only at the end, for the order link tables (ordersfactors,
    // ordersitemfactors, ordersitems, orders, orderspays, orderscheques).
    if (db == null)
        db = clsDAL.SetLinqTransaction(null, null, "");

    // T_Inf now carries the title settings that drive the rest: Ssett flags, price type, level
    // modes, Bargg, HasSanadType and so on.
    Dt_Title.full_Title(Utilities.clsMath.val_int(Title_Code), ref T_Inf, _colorHesab, null);


    // Exactly one header row exists; all later code reaches it as HFactor.Rows[0] or HFactor[0].
    DstFactor.HFactorRow RHFactor = DtSt_Faktor.HFactor.NewHFactorRow();
    DtSt_Faktor.HFactor.Rows.Add(RHFactor);
    // Must run before anything reads header fields such as factor, anbar1 or the level visibility
    // flags, since those are read from this row afterwards.
    SetDefaultValue(CalendarType, DtSt_Faktor, T_Inf, T_Inf, Utilities.FormState.New, CurrentUsers, DtSt_Faktor.HFactor[0].sh_ttl, ENSetDefaultMode.Kh, true);
    FillMultiCodePrice(CurrentUsers, DtSt_Faktor, Order.HasPos, false);
    // A detail row is added only when the order has an image; it copies the factor number from the
    // header as it stands after SetDefaultValue.
    if (Order.OrderImage != null)
    {
        DstFactor.factorheaderdetailRow RFDetail = DtSt_Faktor.factorheaderdetail.NewfactorheaderdetailRow();
        DtSt_Faktor.factorheaderdetail.Rows.Add(RFDetail);
        ((DstFactor.factorheaderdetailRow)DtSt_Faktor.factorheaderdetail.Rows[0]).kh_for = T_Inf.Code;
        ((DstFactor.factorheaderdetailRow)DtSt_Faktor.factorheaderdetail.Rows[0]).factor = ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).factor;
        ((DstFactor.factorheaderdetailRow)DtSt_Faktor.factorheaderdetail.Rows[0]).img = Order.OrderImage;
    }

    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).Miz = Order.Miz;

    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).code_kf = codeHesab > 0 ? codeHesab : Order.CustomerCode;
    // Errors from the account lookup stay in this local list and are not copied to lstChangeSave.
    System.Collections.Generic.List<string> lstErr = new System.Collections.Generic.List<string>();
    // Looks up the account view for the header's code_kf, which is codeHesab when positive and
    // otherwise Order.CustomerCode. A false result skips straight to the invalid-account message
    // at the end.
    ContinueSave = dt_sls.SelectViewHesab(out LstViewHesab, out lstErr, new System.Collections.Generic.List<decimal>() { ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).code_kf }
                , " 1=1 ", EnPresentStateSelectHesab.NotAsset, true, true, CurrentUsers, EnCallSelectHesab.non, EnTypeThrongHesab.non, tmpLstSetrVahed: null);


    #region Selecting Customer Information

    // LstViewHesab[0] is read from here on, so a successful lookup is expected to return at least
    // one row.
    if (ContinueSave)
    {


        // Copies the order's payment list into the dataset before the header fields are set.
        PayTo_PosNaghd(Order.ListPay, DtSt_Faktor);

        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).date = DateFactor;
        // modat is left as it is when dateSarrsid is blank or whitespace; dateSarrsid must not be
        // null, since Trim is called on it.
        if (dateSarrsid.Trim() != "")
        {
            // Both Shamsi dates are converted and subtracted. For example, a dateSarrsid ten days
            // after DateFactor gives modat 10, while an earlier dateSarrsid gives a negative
            // count.
            TimeSpan tspan = Utilities.clsUtDateTime.ShamsiToMiladi(dateSarrsid.Trim()).Subtract(Utilities.clsUtDateTime.ShamsiToMiladi(DateFactor.Trim()));
            ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).modat = tspan.Days;
        }
        ViewCnfHesab viewHesabCost = new ViewCnfHesab();
        // Fetches the configured اشخاص_متفرقه account so that a shared walk-in account can be told
        // apart from a named one.
        new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه, out viewHesabCost, null, null);
        // For the shared account, the club group comes from the first phone record of
        // Order.customerID, or 0 when there is none. For any other account, it comes from the
        // account view.
        if (LstViewHesab[0].code == viewHesabCost.Hesab_Code)
        {
            System.Collections.Generic.List<tel> telephone = new clsDBTel().selectTel(Order.customerID);
            if (telephone.Any())
                ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).clienteleClubGroupID = clsMath.val_int(telephone.First().ClienteleClubGroupID);
            else
                ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).clienteleClubGroupID = 0;
        }
        else
            ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).clienteleClubGroupID = clsMath.val_int(LstViewHesab[0].ClienteleClubGroupID);

        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).mem = Order.Description;

        // A store code of zero or less keeps the anbar1 value set by SetDefaultValue.
        if (Order.StoreCode > 0) ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).anbar1 = (int)Order.StoreCode;

        // Applies the looked-up account to the header. Because it runs before the block below, the
        // shared-account labels written there are the final values of mem2 and CodeKFOnvan.
        SetCodeKF(((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]), LstViewHesab[0], CurrentUsers.ID, true);

        // For the shared account, both labels get a fixed prefix followed by the order's club
        // name.
        if (LstViewHesab[0].code == viewHesabCost.Hesab_Code)
        {
            ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).mem2 = "اشخاص متفرقه - " + Order.CustomerClubName;
            ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeKFOnvan = "اشخاص متفرقه - " + Order.CustomerClubName;
        }

        // SetTakhHesab runs only for Forosh or BForosh titles and only when the header has a
        // positive account code.
        if ((T_Inf.Bargg == clsMath.val_intEnum(bargg.Forosh) ||
             T_Inf.Bargg == clsMath.val_intEnum(bargg.BForosh)
             ) && ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).code_kf > 0)
        {
            dt_hesab.SetTakhHesab(((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).code_kf,
                                 DtSt_Faktor.HFactor[0]);
        }
        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).sh_san_f = Order.Order_No.ToString();
        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).sharhh = (Order.Phone + " " + Order.Mobile).Trim();
        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).sharhh2 = Order.ZoneName + " " + Order.Mem;
        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).timeOutput = Order.DeliveryTime.ToStringNull(true);
        // Runs after the account, store and text fields are in place on the header.
        SetLevelCodeKF(DtSt_Faktor, T_Inf, true);

        ClsDBSelectsLevel dt_selectsLevel = new ClsDBSelectsLevel();
        Utilities.clsUTLevelAfloat UT = new Utilities.clsUTLevelAfloat();
        // Fetches the level-afloat rows for this account and title, limited to the Visitor afloat
        // type and the code level item.
        System.Collections.Generic.List<ViewLevelAfloatHesabTitle> DT_slectLevel = dt_selectsLevel.slectViewLevelAfloatHesabTitle(((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).code_kf, Title_Code,
                                                                                                                                EnLevel.non, EnlevelItem.non, 0,
                                                                                                                                tmpLstRadif: null,
                                                                                                                                depmenra: EnSelModeLevel.non, kalara_01: EnSelModeLevel.non, prsnra: EnSelModeLevel.non,
                                                                                                                                listtypeafloat: new System.Collections.Generic.List<byte>() { clsMath.val_byteEnum(Utilities.EnTypeAfloat.Visitor) }, listlevelitem: new System.Collections.Generic.List<int>() { clsMath.val_intEnum(Utilities.EnlevelItem.code) });
        // Only the first level that is both visible and enabled on the header is tried, in the
        // order l1, l2, l3. The marketer fields are written only when the chosen level has a
        // positive IDLevelAfloat.
        if (DT_slectLevel.Count > 0)
        {
            // Stays null when none of the three levels is both visible and enabled, which is the
            // case tested below.
            ViewLevelAfloatHesabTitle VLAFH = null;
            if (((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).tblLevel1Visible && ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).tblLevel1Enable)
            {
                dt_selectsLevel.SelectFixLevelAfloat(out VLAFH, DT_slectLevel, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, EnLevel.l1);
                if (VLAFH.IDLevelAfloat > 0)
                {
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).ID_Level1 = (int)Order.MarketerCode;
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).nameLevel1 = Order.MarketerName;
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeCancat_Level1 = clsMath.val_long(Order.MarketerCodeConcat);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).TypeLevel1 = Order.MarketerTAfloat;
                }
            }
            else if (((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).tblLevel2Visible && ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).tblLevel2Enable)
            {
                dt_selectsLevel.SelectFixLevelAfloat(out VLAFH, DT_slectLevel, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, EnLevel.l2);
                if (VLAFH.IDLevelAfloat > 0)
                {
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).ID_Level2 = (int)Order.MarketerCode;
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).nameLevel2 = Order.MarketerName;
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeCancat_Level2 = clsMath.val_long(Order.MarketerCodeConcat);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).TypeLevel2 = Order.MarketerTAfloat;
                }
            }
            else if (((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).tblLevel3Visible && ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).tblLevel3Enable)
            {
                dt_selectsLevel.SelectFixLevelAfloat(out VLAFH, DT_slectLevel, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, EnLevel.l3);
                if (VLAFH.IDLevelAfloat > 0)
                {
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).ID_Level3 = (int)Order.MarketerCode;
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).nameLevel3 = Order.MarketerName;
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeCancat_Level3 = clsMath.val_long(Order.MarketerCodeConcat);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).TypeLevel3 = Order.MarketerTAfloat;
                }
            }

            // A found level whose IDLevelAfloat is 0 does not block the save; only the no-level
            // case does.
            if (VLAFH == null && CheckMarketer)
            {
                lstChangeSave.Add("برای این عملیات فاکتور شناور حسابی از نوع بازاریاب فعال نمی باشد");
                ContinueSave = false;
            }

        }
        else if (CheckMarketer)
        {

            // Reached when no level-afloat rows exist for this account and title.
            lstChangeSave.Add("برای این عملیات فاکتور شناور حسابی از نوع بازاریاب مشخص نشده است");
            ContinueSave = false;
        }

        #endregion
        #region Add BFactor

        // When this is false, no line rows are added, but the calculation and saving steps below
        // still run. Only the transaction at the end is skipped.
        if (ContinueSave)
        {

            // Maps each processed order item's RecordID to its row radif so that later child items
            // can point at their parent. A repeated RecordID would make Add throw.
            System.Collections.Generic.Dictionary<Guid, int> lstParentRadif = new Dictionary<Guid, int>();
            DstFactor.BFactorRow RowParent = null;

            // Selected items are always taken. With CheckSelected off, approved or Estelagi items
            // are also taken when CheckTypeApproved is set, and every item is taken when ESetrr is
            // Factor.
            foreach (clsOrdersItem OrderItem in Order.LstOrdersItem.Where(p => (p.Selected ||
                                                                                ((!CheckSelected) && (p.TypeApproved == clsMath.val_byteEnum(ENTypeApproved.تائید_شده) || p.TypeApproved == clsMath.val_byteEnum(ENTypeApproved.Estelagi)) && CheckTypeApproved) ||
                                                                                ((!CheckSelected) && ESetrr == EnSetrr.Factor)
                                                                                )))
            {
                #region Parent

                int parent_kh_for = 0;
                int parent_factor = 0;
                int parent_radif = 0;
                byte TypeRadif = 0;
                // A child item is kept only if its parent was already processed in this loop. A
                // child listed before its parent, or whose parent was filtered out, is skipped.
                if (OrderItem.Parent_RecordID != null)
                {

                    var lst = lstParentRadif.Where(d => d.Key == OrderItem.Parent_RecordID.Value).Select(d => d.Value);

                    if (lst.Any())
                    {
                        // The parent reference points into this same invoice: title code, header
                        // factor number and the parent's radif, marked InFactor.
                        parent_kh_for = T_Inf.Code;
                        parent_factor = ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).factor;
                        parent_radif = lst.First();
                        TypeRadif = clsMath.val_byteEnum(EnTypeRadif.InFactor);
                    }
                    else
                    {
                        continue;
                    }
                }
                #endregion
                // AddCala fills the new row from the goods code, price type, account and store.
                // The assignments that follow then override those values with the order item's own
                // values.
                RowParent = AddClearRow(DtSt_Faktor.BFactor);
                AddCala(OrderItem.ItemCode, DtSt_Faktor, T_Inf.N_factor, T_Inf.Ttoll, true, RowParent, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).code_kf,
                        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).anbar1, (EnTypePrice)T_Inf.Pricc
                    );
                RowParent.sharhStarFactor = OrderItem.Description;
                RowParent._takkh = OrderItem.Discount;
                RowParent.Avarez = OrderItem.Dues;
                RowParent.Maliat = OrderItem.Tax;
                // Combined tax and dues; for example, Maliat 90 and Avarez 10 give 100.
                RowParent.maliAvaFactor = RowParent.Maliat + RowParent.Avarez;
                RowParent.priceVahedFactor = OrderItem.UnitPrice;
                RowParent.tedadFactor = OrderItem.Total;
                RowParent.basteFactor = OrderItem.Packet;
                RowParent._reval = clsMath.val_intEnum(OrderItem.ETypePrice);
                RowParent.ZaribGotr = OrderItem.CoefficientDiagonal;
                RowParent.gotrFactor = OrderItem.Diagonal;
                RowParent.tullFactor = OrderItem.Length;
                RowParent.arzzFactor = OrderItem.Width;
                RowParent.masahatFactor = OrderItem.Area;
                RowParent.gateFactor = OrderItem.Piece;
                // A color code that converts to zero or less is stored as an empty string.
                RowParent.codeKala2Factor = (clsMath.val_int(OrderItem.Code_Rang) <= 0) ? "" : OrderItem.Code_Rang.ToString();
                RowParent.parent_kh_for = parent_kh_for;
                RowParent.parent_factor = parent_factor;
                RowParent.parent_radif = parent_radif;
                RowParent.TypeRadif = TypeRadif;

                // Commission is computed only when Ssett contains 'p' and the quantity is
                // positive, using the porsantType and porsantKala already on the row.
                if (T_Inf.Ssett.IndexOf('p') > -1 && RowParent.tedadFactor > 0)
                {
                    double porsantValue = porsant(RowParent.priceVahedFactor, RowParent.tedadFactor, RowParent.basteFactor, RowParent._takkh, RowParent.porsantType, RowParent.porsantKala);
                    RowParent.Porsant = porsantValue;
                }
                // When RadifiLevel is non, level 1 is stored per row. Otherwise it goes on the
                // header, where each item overwrites the previous one, so the last processed item
                // wins.
                if (T_Inf.SelModeLevel1 != EnSelModeLevel.غیر_فعال && T_Inf.SelModeLevel1 != EnSelModeLevel.non)
                    if (T_Inf.RadifiLevel == EnLevel.non)
                    {
                        RowParent.IDLevelAfloat = clsMath.val_int(OrderItem.IDLevel1);
                        RowParent.TypeLevel = clsMath.val_int(OrderItem.TAfloatLevel1);
                        RowParent.CodeConcat = clsMath.val_long(OrderItem.CodeConcatLevel1);
                        RowParent.nameTypeLevelAfloat = OrderItem.NameLevelAfloat1;
                    }
                    else
                    {
                        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).ID_Level1 = clsMath.val_int(OrderItem.IDLevel1);
                        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).TypeLevel1 = clsMath.val_int(OrderItem.TAfloatLevel1);
                        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeCancat_Level1 = clsMath.val_long(OrderItem.CodeConcatLevel1);
                        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).nameTypeLevel1 = OrderItem.NameLevelAfloat1;
                    }

                // Levels 2 and 3 always go on the header, so with several items the last processed
                // item's values remain.
                if (T_Inf.SelModeLevel2 != EnSelModeLevel.غیر_فعال && T_Inf.SelModeLevel2 != EnSelModeLevel.non)
                {
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).ID_Level2 = clsMath.val_int(OrderItem.IDLevel2);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).TypeLevel2 = clsMath.val_int(OrderItem.TAfloatLevel2);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeCancat_Level2 = clsMath.val_long(OrderItem.CodeConcatLevel2);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).nameTypeLevel2 = OrderItem.NameLevelAfloat2;
                }
                if (T_Inf.SelModeLevel3 != EnSelModeLevel.غیر_فعال && T_Inf.SelModeLevel3 != EnSelModeLevel.non)
                {
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).ID_Level3 = clsMath.val_int(OrderItem.IDLevel3);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).TypeLevel3 = clsMath.val_int(OrderItem.TAfloatLevel3);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).CodeCancat_Level3 = clsMath.val_long(OrderItem.CodeConcatLevel3);
                    ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).nameTypeLevel3 = OrderItem.NameLevelAfloat3;
                }

                // Each serial becomes a tozih row keyed by event, title, factor and this row's
                // radif.
                foreach (clsSerial serial in OrderItem.LstSerial)
                {
                    clsDBTozih dt_tozih = new clsDBTozih();
                    dt_tozih.Insert(Event_ID, -1, T_Inf.Code, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).factor, serial.Serial, string.Empty, -1, RowParent.radif, DtSt_Faktor.tozih);
                }

                // Recorded only after the row is complete, so that children later in the list can
                // find this radif.
                lstParentRadif.Add(OrderItem.RecordID, RowParent.radif);
            }
        }
        #endregion
        #region Calculation
        // Fills HelpMe with totals over the line rows; the 1 or 0 flag depends on whether Ssett
        // contains "mm".
        new clsDBFactor().CalculateSum(DtSt_Faktor.BFactor, ref HelpMe, T_Inf.Ssett.IndexOf("mm") > -1 ? 1 : 0, T_Inf.N_factor, T_Inf.TypeGotr, T_Inf.Metermokaab);


        // lstAvamels is filled by SetDefaultAvamel and later passed to sabt_avamel and sabt_sanad;
        // khonsa is stored on the header as MablagAvamelKhonsa.
        var lstAvamels = new System.Collections.Generic.List<ViewFactorAvamel>();
        double khonsa = 0;
        clsDBFactorAvamel DT_avamelFactor = new clsDBFactorAvamel();
        string eavamel = string.Empty;
            ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).MablagAvamel = clsMath.val_long(SetDefaultAvamel(ref lstAvamels, TypeLoadAvamel.LoadDefault, T_Inf.Code, T_Inf.Name,
                                        T_Inf.N_factor, T_Inf.Ssett.IndexOf("mm") > -1 ? 1 : 0, T_Inf.TypeGotr, T_Inf.Ssett.IndexOf('a') > -1, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]), DtSt_Faktor.BFactor,
                                        HelpMe, ref eavamel, ref khonsa, null, Order.SelectViewOrderCost(clsUTOrdersCost.EnCostType.Avamel), Avamel_ID));

        ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).MablagAvamelKhonsa = clsMath.val_long(khonsa);

        // Each order cheque is added into DtSt_Faktor against the header's san_no, so the later
        // SelectInDT lookup by ChequeID can find it there.
        foreach (clsViewCheque Cheque in Order.ListCheque)
        {
            clsDBChekEditDelete dt_chEditDelete = new clsDBChekEditDelete();
            clsUTChekHeader ChUt = new clsUTChekHeader();

            dt_chEditDelete.AddRadifSanadChek(CalendarType, Cheque.Radif_ch, ChUt.GetED_P(Cheque.D_p, true), Cheque.Doreh, Cheque.ChequeNumber, 0, Cheque.Bank.ToStringNull(true), Cheque.ChequeDate, clsMath.val_long(Cheque.Price),
                                                            Cheque.AccountNo.ToStringNull(true), Cheque.Description.ToStringNull(true), string.Empty, Cheque.ElectronicCheck, Cheque.D_p.ToLower() == "d" ? EnAmaliatChek.دريافت_چک : EnAmaliatChek.دريافت_چک, (EnAmaliatChek)(-2), 1,
                                                             Cheque.DateReg, clsDBDateTime.GetServerTime(false), CurrentUsers.ID, string.Empty, string.Empty, CurrentUsers.IDSubstation, 0, Cheque.CodeTaraf, Cheque.OnvanTaraf,
                                                             0, Cheque.MahHesabTarafHesab, Cheque.ID_Level1Taraf, 0, Cheque.OnvanTypeAfloat1Taraf, Cheque.CConcatLevel1Taraf, Cheque.NameLevel1Taraf, Cheque.TALevel1Taraf,
                                                             Cheque.ID_Level2Taraf, 0, Cheque.OnvanTypeAfloat2Taraf, Cheque.CConcatLevel2Taraf, Cheque.NameLevel2Taraf, Cheque.TALevel2Taraf,
                                                             Cheque.ID_Level3Taraf, 0, Cheque.OnvanTypeAfloat3Taraf, Cheque.CConcatLevel3Taraf, Cheque.NameLevel3Taraf, Cheque.TALevel3Taraf,
                                                            Cheque.CustomerCode, Cheque.OnvanCustomer, 0, Cheque.MahHesabGirandeChek,
                                                            Cheque.ID_Level1DarPar, 0, Cheque.OnvanTypeAfloat1DarPar, Cheque.CConcatLevel1DarPar, Cheque.NameLevel1DarPar, Cheque.TALevel1DarPar,
                                                            Cheque.ID_Level2DarPar, 0, Cheque.OnvanTypeAfloat2DarPar, Cheque.CConcatLevel2DarPar, Cheque.NameLevel2DarPar, Cheque.TALevel2DarPar,
                                                            Cheque.ID_Level3DarPar, 0, Cheque.OnvanTypeAfloat3DarPar, Cheque.CConcatLevel3DarPar, Cheque.NameLevel3DarPar, Cheque.TALevel3DarPar,
                                                            string.Empty, string.Empty, 0, string.Empty, 0, 0, DtSt_Faktor, false, EnSanadType.سند_فاکتور, 0, EnDarParVam.هیچکدام, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).san_no,
                                                            chequeID: Cheque.ChequeID);

        }
        // Totals are recomputed after Avamel and cheques, so that TashimTakhfif receives the
        // current gross sum in HelpMe.sum_priceNakhales.
        CalculateSum(DtSt_Faktor.BFactor, ref HelpMe, T_Inf.Ssett.IndexOf("mm") > -1 ? 1 : 0, T_Inf.N_factor, T_Inf.TypeGotr, T_Inf.Metermokaab);

        // Spreads the order-level discount over the line rows, using the gross sum as the base.
        TashimTakhfif(T_Inf, DtSt_Faktor.BFactor, clsMath.val_long(Order.OrderDiscount), HelpMe.sum_priceNakhales);
        //---------------------اعمال تسویه و مدت مالی --------اگر مدت در هنگام ثبت داشته باشیم
        CalculateModatTasvieh(T_Inf, ApplyAvamelType.DL, ApplyAvamelType.DL, ApplyAvamelType.DL, DtSt_Faktor);
        // A non-empty message is only reported; it does not stop the save.
        string mess = GetMessageModatTasvieh(CalendarType, (EnTypeModatFactor)T_Inf.TypeModat, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).date, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).modat);
        if (mess != "")
            lstChangeSave.Add(mess);

        // The cast drops any fractional part of the order cost.
        long CostOrder = (long)Order.SumOrderCost();

        var viewCalculate = new List<clsViewCalculateEtbarClub>();
        var dossierPerestige = new List<clsViewClienteleClubDossierPrestige>();
        // Club credit and prestige data are gathered only for a positive customerID; otherwise
        // sabt_factor receives empty lists.
        if (Order.customerID > 0)
        {
            ShowThisEtbarClub(DtSt_Faktor, T_Inf.Code, Order.customerID, out viewCalculate);
            dossierPerestige = new clsDBSelectClienteleClub().SelectViewClienteleClubDossierPrestige(clsCnf.___ECalendarType, Order.customerID, string.Empty, string.Empty, 0, 0, GetListViewListFactorForCalculateEtbarClub(DtSt_Faktor, T_Inf.Code), ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).date,
                                                                                                            T_Inf.Code, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).factor, true);
        }
        // Saves the factor from the dataset; this runs before the Avamel rows are saved.
        sabt_factor(DtSt_Faktor, T_Inf, CurrentUsers, false, Event_ID, viewCalculate, dossierPerestige, Order.customerID, DateFactor, CostOrder);

        DT_avamelFactor.sabt_avamel(DtSt_Faktor, lstAvamels, T_Inf, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]));
        clsChangeSave DT_changeSave = new clsChangeSave();
        int num_san = 0;
        int radif_num_san = 0;
        clsDBTransaction dt_tran = new clsDBTransaction();
        // The accounting document is built only when the title's HasSanadType equals the بخورد
        // value.
        if (T_Inf.HasSanadType == clsMath.val_byteEnum(Utilities.EnHasSanadType.بخورد))
        {
            System.Collections.Generic.List<string> LstZero = new System.Collections.Generic.List<string>();
            clsDBRooz dt_roozAfmal = new clsDBRooz();
            stTitle tie_san = new stTitle();
            // LstZero receives account codes reported by sabt_sanad; codeHesabCostFactor carries
            // the order cost computed above.
            if (dt_roozAfmal.sabt_sanad(DtSt_Faktor, T_Inf, tie_san, DtSt_Faktor.HFactor[0], DtSt_Faktor.BFactor, Event_ID, lstAvamels, ref LstZero, false, (EnTypeTajmi)T_Inf.TypeTajmi,
                                         CurrentUsers, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).MablagNagd, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).cod_nagdd, 0, EnRoundType.هیچکدام, 0,
                                         tmpDTFactor: null, lstDaemi: dt_roozAfmal.SaveCost(false, DtSt_Faktor, T_Inf),
                                         codeHesabCostFactor: CostOrder)
                )
            {
                // Runs only when the document was recorded, adding the per-day factor link and the
                // user link for the header's san_no.
                clsDBFactorRoozH DT_factorRozH = new clsDBFactorRoozH();
                DT_factorRozH.sabtFactorRoozH(DtSt_Faktor, T_Inf.Code, (EnVo_Kh)T_Inf.Vo_kh);
                clsDBRoozUser DT_roozUser = new clsDBRoozUser();
                DT_roozUser.sabt_roozUser(CalendarType, DtSt_Faktor, ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).san_no, CurrentUsers);
            }
            else
            {
                // Skips the transaction below. The message lists any account codes joined by "-";
                // for example, codes 101 and 205 end the message with "-101-205".
                ContinueSave = false;

                lstChangeSave.Add("خطا در ثبت سند فاکتور" + (LstZero.Count > 0 ? "-کد حسابهاي زير صفر مي باشد-" + string.Join("-", LstZero) : ""));
            }
        }
        if (ContinueSave)
        {
            // DT_changeSave reports any renumbering of the factor or document made while
            // inserting. Event_ID is passed by reference.
            if (dt_tran.Insert_Tran_Factor(CalendarType, ref Event_ID, EventTypes.ثبت_فاکتور, DtSt_Faktor, ref DT_changeSave, ref num_san, 0, ref radif_num_san, CurrentUsers.ID, true))
            {
                clsDBOrdersFactor dt_orderFactor = new clsDBOrdersFactor();
                clsDBOrdersItemFactor dt_orderItemsFactor = new clsDBOrdersItemFactor();
                clsDBOrders dt_orders = new clsDBOrders();
                clsDBOrdersItem dt_ordersItem = new clsDBOrdersItem();
                int num_factor = 0;
                // Uses the new factor number when the insert renumbered it, otherwise the header's
                // number.
                if (DT_changeSave.ObjChangeFactor != null)
                    num_factor = DT_changeSave.ObjChangeFactor.NewFactor;
                else
                    num_factor = ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).factor;
                Order.Factor_No = num_factor;
                int num_san_fac = 0;
                // Likewise takes the renumbered document number if one was reported, else the
                // header's san_no.
                if (DT_changeSave.ObjChangeSanad != null)
                    num_san_fac = DT_changeSave.ObjChangeSanad.NewSanad;
                else
                    num_san_fac = ((DstFactor.HFactorRow)DtSt_Faktor.HFactor.Rows[0]).san_no;

                // Links the order to the factor through the passed or created context; the
                // returned row's RecordID keys the item links.
                var ordersfactor = dt_orderFactor.Insert(clsMath.val_int(Title_Code), num_factor, Order.RecordID, db.ordersfactors);

                // Only Selected items are linked and updated here, even though the row filter
                // above could also take unselected approved items.
                foreach (clsOrdersItem OIF in Order.LstOrdersItem)
                {
                    if (OIF.Selected)
                    {
                        dt_orderItemsFactor.Insert(ordersfactor.RecordID, OIF.RecordID, db.ordersitemfactors);

                        dt_ordersItem.Update(OIF.RecordID, null, null, null, null, null, null, null, null, null, (ENTypeApproved)OIF.TypeApproved, null, OIF.ETypePrice,
                                             null, null, null, null, null, null, 0, OIF.Parent_RecordID, db.ordersitems);
                    }
                }

                // Counts distinct items that are approved or Estelagi and selected, or that were
                // already approved before. For example, with 5 items, 3 newly approved and
                // selected plus 2 approved before gives 5, so the order is marked approved.
                int num_ordered = Order.LstOrdersItem.Where(p => ((p.TypeApproved == clsMath.val_byteEnum(ENTypeApproved.تائید_شده) || p.TypeApproved == clsMath.val_byteEnum(ENTypeApproved.Estelagi)) && p.Selected) ||
                                                                 p.TypeApprovedOld == clsMath.val_byteEnum(ENTypeApproved.تائید_شده) || p.TypeApprovedOld == clsMath.val_byteEnum(ENTypeApproved.Estelagi))
                                                     .Select(p => p.RecordID).Distinct().Count();
                if (num_ordered == Order.LstOrdersItem.Count)
                {
                    dt_orders.Update(Order.RecordID, null, null, null, null, EnStatusApproved.تائید_شده, null, null, db.orders);
                }

                clsDBOrdersPay dt_OrdersPay = new clsDBOrdersPay();
                // Only the first payment record is updated, receiving the document number.
                if (Order.ListPay.Any())
                    dt_OrdersPay.Update(Order.ListPay.First().PayID, null, EnTypeOrdersPay.Visitor, null, null, null, num_san_fac, null, db.orderspays);

                foreach (clsViewCheque Cheque in Order.ListCheque)
                {
                    clsDBOrdersCheque dt_ordersCheque = new clsDBOrdersCheque();
                    clsDBChekHeader dt_chekHeader = new clsDBChekHeader();
                    // Finds the cheque row added to the dataset earlier; First() needs that row to
                    // be present.
                    var chekRow = dt_chekHeader.SelectInDT(DtSt_Faktor, ChequeID: Cheque.ChequeID);

                    dt_ordersCheque.Update(Cheque.ChequeID, null, EnTypeOrdersCheque.non, null, null, null, null, null,
                                            null, null,
                                            chekRow.First().d_p, chekRow.First().doreh, chekRow.First().radif_ch, null, db.orderscheques);
                }

                // Factor_No was already set above; it is set here again on the success path.
                _ok = true;
                Order.Factor_No = num_factor;
            }
            else
            {
                // On failure, the messages describing DT_changeSave are merged in.
                clsDBCommon Dt_Common = new clsDBCommon();
                System.Collections.Generic.List<string> LstMessage =
                     Dt_Common.GetChangeSaveList(DT_changeSave);

                // Union drops duplicate messages and replaces the caller's list with a new list.
                lstChangeSave = lstChangeSave.Union(LstMessage).ToList();
            }
        }

        #endregion
    }
    else
    {

        // Reached only when the account lookup at the start failed.
        lstChangeSave.Add("کد حساب شخص فاکتور معتیر نمی باشد");
    }
    // True only when Insert_Tran_Factor succeeded and the order links were written.
    return _ok;
}
}
}
