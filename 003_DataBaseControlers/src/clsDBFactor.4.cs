/*
 * Turns an incoming order (clsOrders) into a saved invoice. It first builds a fresh DstFactor
 * dataset, filling its single header row from the order and the customer's account view. It then
 * adds one detail row for each selected order item and computes totals, extra charges (Avamel),
 * cheques, the settlement period and club credit. Next it writes the invoice, an optional document
 * through sabt_sanad, and the transaction event. Once all of that succeeds, it links the order,
 * its items, its first payment and its cheques to the final invoice number through the LINQ data
 * context. The header row Ds_Factor.HFactor.Rows[0] is the state every step reads and writes, so
 * the steps must run in the order shown, and each failure is reported as a message in
 * lstChangeSave with a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LinqDataBase;
using System.Drawing;
using System.Transactions;
using System.Data.Linq;
using System.Data;
using Utilities;
using Utilities.FUT_Orders.clsUTOrdersCost;
using Utilities.FUT_Returnorder.clsUTReturnCost;
namespace DataBaseControlers
{   
    public partial class clsDBFactor
    {
        /// <summary>
        /// Returns true only after the transaction insert succeeds and every order-link write has
        /// run; any earlier failure returns false and leaves messages in lstChangeSave. codeHesab
        /// replaces Order.CustomerCode as the invoice account when it is positive. DateFactor and
        /// dateSarrsid are Shamsi date strings. CheckMarketer turns a missing marketer
        /// floating-level setup into a blocking error. Avamel_ID is forwarded unchanged to
        /// SetDefaultAvamel.
        /// </summary>
        public bool SaveOrders(EnCalendarType CalendarType, clsOrders Order, decimal Title_Code, user CurrentUsers ,ref List<string> lstChangeSave, bool CheckMarketer, bool CheckSelected, bool CheckTypeApproved,EnSetrr ESetrr, LinqDataBaseDataContext db, string DateFactor, Int64 Event_ID,string dateSarrsid, Int64 codeHesab = 0, int Avamel_ID = -1)
        {
            // Final is set to true in only one place, at the end of the successful transaction
            // branch.
            bool Final = false;
            stTitle Title = new stTitle();
            clsDBTitle DBTitle = new clsDBTitle();
            Color clr = new Color();
            stHelpMe help = new stHelpMe();
            DstFactor Ds_Factor = new DstFactor();
            ClsDBSelects DBSelects = new ClsDBSelects();
            List<LinqDataBase.viewhesab> lstHesab = new List<LinqDataBase.viewhesab>();
            clsDBHesab DBHesab = new clsDBHesab();
            bool Check = true;
            // When the caller passes no context, one is obtained from clsDAL.SetLinqTransaction.
            // The order-link inserts and updates near the end write to this context's tables.
            if (db == null)
                db = clsDAL.SetLinqTransaction(null);

            // Loads the invoice-type settings for Title_Code into Title. Fields such as Bargg,
            // Ssett, SelModeLevel1..3, RadifiLevel and HasSanadType choose the branches taken
            // further down.
            DBTitle.full_Title(clsMath.val_int(Title_Code), ref Title, clr, (LinqDataBase.title)null);
            //add defaultrow
            DstFactor.HFactorRow RHF = Ds_Factor.HFactor.NewHFactorRow();
            Ds_Factor.HFactor.Rows.Add(RHF);
            // Fills the new header with defaults in AddClear mode, passing the sh_ttl value of the
            // row that was just added. Later assignments overwrite only the fields the order
            // supplies, so anbar1 and modat, for example, keep these defaults when the order gives
            // no value.
            SetDefaultValue(CalendarType,
                Ds_Factor, Title, Title,
                FormState.Show, CurrentUsers,
                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).sh_ttl,
                ENSetDefaultMode.AddClear, true);

            // Passes Order.HasPos to FillMultiCodePrice before any detail rows exist.
            FillMultiCodePrice(CurrentUsers, Ds_Factor, Order.HasPos);
            // A factorheaderdetail row is created only when the order carries an image. The row is
            // keyed by the title code and the header's factor number.
            if (Order.OrderImage != null)
            {
                DstFactor.factorheaderdetailRow RFD = Ds_Factor.factorheaderdetail.NewfactorheaderdetailRow();
                Ds_Factor.factorheaderdetail.Rows.Add(RFD);
                ((DstFactor.factorheaderdetailRow)Ds_Factor.factorheaderdetail.Rows[0]).kh_for = Title.Code;
                ((DstFactor.factorheaderdetailRow)Ds_Factor.factorheaderdetail.Rows[0]).factor = ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).factor;
                ((DstFactor.factorheaderdetailRow)Ds_Factor.factorheaderdetail.Rows[0]).img = Order.OrderImage;
            }
            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).Miz = Order.Miz;
            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).code_kf = codeHesab > 0 ? codeHesab : Order.CustomerCode;
            var errorHesab = new List<string>();
            // Looks up the account view for code_kf, which is codeHesab when it is positive and
            // otherwise CustomerCode. For example, codeHesab 0 with CustomerCode 1201 looks up
            // 1201. If the lookup reports failure, all remaining work is skipped and only the
            // error message at the bottom is added. The later steps index lstHesab[0] directly.
            Check = DBSelects.SelectViewHesab(out lstHesab, out errorHesab, new List<decimal> { Convert.ToDecimal(((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).code_kf) }, " 1=1 ", EnPresentStateSelectHesab.LastLevel, true, true, CurrentUsers, EnCallSelectHesab.non);
            if (Check)
            {
                // Copies the order's payments into the dataset before the header's date is set.
                PayTo_PosNaghd(Order.ListPay, Ds_Factor);
                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).date = DateFactor;
                // modat is the number of days between the delivery date and the invoice date,
                // after both Shamsi strings are converted to Gregorian. For example, a delivery
                // date 10 days after the invoice date gives 10, and an earlier delivery date gives
                // a negative value. A blank dateSarrsid leaves the default modat unchanged.
                if (dateSarrsid.Trim() != "")
                {
                    TimeSpan t = clsUtDateTime.ShamsiToMiladi(dateSarrsid.Trim()).Subtract(clsUtDateTime.ShamsiToMiladi(DateFactor.Trim()));
                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).modat = t.Days;
                }
                ViewCnfHesab cnfHesab = new ViewCnfHesab();
                // Fetches the configured account code of type EnTypeCnfHesab.اشخاص_متفرقه. Two
                // branches below compare the customer's account against it.
                new clsDBCnfHesab().GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه, out cnfHesab);
                // For that configured account, the club group comes from the first telephone
                // record of Order.customerID, or 0 when there is none. For any other account, it
                // comes from the account view itself.
                if(lstHesab[0].code== cnfHesab.Hesab_Code)
                {
                    var lstTels = new clsDBTel().selectTel(Order.customerID, null, "",0);
                    if (lstTels.Any())
                        ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).clienteleClubGroupID = clsMath.val_int(lstTels.First().ClienteleClubGroupID);
                    else
                        ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).clienteleClubGroupID = 0;
                }
                else
                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).clienteleClubGroupID = clsMath.val_int(lstHesab[0].ClienteleClubGroupID);

                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).mem = Order.Description;
                // anbar1 is overridden only for a positive store code; a null or zero code keeps
                // the default warehouse.
                if (Order.StoreCode != null && Order.StoreCode > 0)
                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).anbar1 = Convert.ToInt32(Order.StoreCode);
                // Copies account fields from the account view into the header. This must come
                // after code_kf and the club group are set.
                SetCodeKF((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0], lstHesab[0], CurrentUsers.ID);
                // For the configured account, mem2 and CodeKFOnvan receive the same text: a fixed
                // prefix followed by Order.CustomerClubName. This is written after SetCodeKF, so
                // it replaces whatever that call put in CodeKFOnvan.
                if (lstHesab[0].code == cnfHesab.Hesab_Code)
                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).mem2 = ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeKFOnvan = "اشخاص متفرقه - " + Order.CustomerClubName;
                // The account-level discount is applied only for Forosh or BForosh invoice types,
                // and only when the account code is positive.
                if ((Title.Bargg == clsMath.val_intEnum(bargg.Forosh) || Title.Bargg == clsMath.val_intEnum(bargg.BForosh))
                    && ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).code_kf > 0)
                {
                    DBHesab.SetTakhHesab(((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).code_kf, (DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]);
                }

                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).sh_san_f = Order.Order_No.ToString();
                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).sharhh = (Order.Phone + " " + Order.Mobile).Trim();
                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).sharhh2 = Order.ZoneName + " " + Order.Mem;
                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).timeOutput = Order.DeliveryTime.ToStringNull(true);
                // Runs after code_kf is final. The tblLevel visibility and enable flags on the
                // header are read in the branches that follow.
                SetLevelCodeKF(Ds_Factor, Title, true);
                ClsDBSelectsLevel DBSelectLevel = new ClsDBSelectsLevel();
                Utilities.clsUTLevelAfloat ULevelAfloat = new Utilities.clsUTLevelAfloat();
                // Restricts the floating-level search to level item kind 'code' and floating type
                // Visitor, for this account and title.
                List<int> Mode_levelItem = new List<int>() { clsMath.val_intEnum(EnlevelItem.code) };
                List<byte> Mode_TypeAfloat = new List<byte>() { clsMath.val_byteEnum(EnTypeAfloat.Visitor)};
                List<ViewLevelAfloatHesabTitle> lstLevelAfloatHesabTitle = DBSelectLevel.slectViewLevelAfloatHesabTitle(Convert.ToDecimal(((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).code_kf)
                    , Title_Code, EnLevel.non, EnlevelItem.non, 0, null, EnSelModeLevel.non, EnSelModeLevel.non
                    , EnSelModeLevel.non, Mode_TypeAfloat, Mode_levelItem);
                // When at least one configuration exists, only the first level whose header table
                // is both visible and enabled is tried, checked in the order l1, l2, l3. The
                // order's marketer is written into that level only when the configuration found
                // there has a positive IDLevelAfloat.
                if (lstLevelAfloatHesabTitle.Count > 0)
                {
                    ViewLevelAfloatHesabTitle LAFloatHesabTitle = null;
                    if (((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).tblLevel1Visible && ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).tblLevel1Enable)
                    {
                        // SelectFixLevelAfloat picks the level-1 configuration out of the list.
                        // The result is dereferenced on the next line without a null check.
                        DBSelectLevel.SelectFixLevelAfloat(out LAFloatHesabTitle, lstLevelAfloatHesabTitle, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, EnLevel.l1);
                        if (LAFloatHesabTitle.IDLevelAfloat > 0)
                        {
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).ID_Level1 = (int)Order.MarketerCode;
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).nameLevel1= Order.MarketerName;
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeCancat_Level1 = clsMath.val_long(Order.MarketerCodeConcat);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).TypeLevel1 = Order.MarketerTAfloat;

                        }
                    }
                    else
                        if (((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).tblLevel2Visible && ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).tblLevel2Enable)
                        {
                            // This is the same marketer assignment as the level-1 branch, reached
                            // only when level 1 is hidden or disabled.
                            DBSelectLevel.SelectFixLevelAfloat(out LAFloatHesabTitle, lstLevelAfloatHesabTitle, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, EnLevel.l2);
                            if (LAFloatHesabTitle.IDLevelAfloat > 0)
                            {
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).ID_Level2 = (int)Order.MarketerCode;
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).nameLevel2 = Order.MarketerName;
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeCancat_Level2 = clsMath.val_long(Order.MarketerCodeConcat);
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).TypeLevel2 = Order.MarketerTAfloat;

                            }
                        }
                        else
                            if (((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).tblLevel3Visible && ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).tblLevel3Enable)
                            {
                                // Level 3 is tried only when neither level 1 nor level 2 is both
                                // visible and enabled.
                                DBSelectLevel.SelectFixLevelAfloat(out LAFloatHesabTitle, lstLevelAfloatHesabTitle, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, EnLevel.l3);
                                if (LAFloatHesabTitle.IDLevelAfloat > 0)
                                {
                                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).ID_Level3 = (int)Order.MarketerCode;
                                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).nameLevel3 = Order.MarketerName;
                                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeCancat_Level3 = clsMath.val_long(Order.MarketerCodeConcat);
                                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).TypeLevel3 = Order.MarketerTAfloat;

                                }
                            }

                    // LAFloatHesabTitle stays null only when no level was visible and enabled. A
                    // level that was tried but returned IDLevelAfloat 0 is not null, so it does
                    // not trigger this error.
                    if (LAFloatHesabTitle == null && CheckMarketer)
                    {
                        // Clearing Check skips the whole item, save and link stage, but the method
                        // still returns false normally instead of throwing.
                        lstChangeSave.Add("برای این عملیات فاکتور شناور حسابی از نوع بازاریاب فعال نمی باشد");
                        Check = false;
                    }
                }
                else if (CheckMarketer)
                {
                    // No marketer configuration exists at all. This blocks the save only when
                    // CheckMarketer is set; otherwise the invoice is saved without a marketer.
                    lstChangeSave.Add("برای این عملیات فاکتور شناور حسابی از نوع بازاریاب مشخص نشده است");
                    Check = false;
                }

                if (Check)
                {
                    // Maps each added item's RecordID to the detail row number (radif) it
                    // received, so that child items can point at their parent's row.
                    Dictionary<Guid, int> DicOrderItem = new Dictionary<Guid, int>();
                    // Rows are built in list order from selected items only. A child item is kept
                    // only if its parent was already added earlier in this loop; otherwise
                    // continue skips it. For example, if parent P becomes radif 1, a later child C
                    // with Parent_RecordID P gets parent_radif 1, the title code, the header's
                    // factor number and TypeRadif InFactor.
                    foreach (clsOrdersItem OrderItem in Order.LstOrdersItem.Where(p => p.Selected))
                    {
                        int parent_kh_for = 0;
                        int parent_factor = 0;
                        int parent_redif = 0;
                        byte TypeRadif = 0;
                        if (OrderItem.Parent_RecordID != null )
                        {
                            // Scans the dictionary for the parent's RecordID; an empty result
                            // means the parent was not added.
                            var rad= DicOrderItem.Where(d => d.Key == OrderItem.Parent_RecordID).Select(d=>d.Value);
                            if (rad.Any())
                            { 
                                 parent_kh_for = Title.Code;
                                 parent_factor = ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).factor;
                                 parent_redif = rad.First();
                                 TypeRadif = clsMath.val_byteEnum(EnTypeRadif.InFactor);
                            }
                            else
                                continue;
                        }



                        // AddClearRow creates a new detail row, and AddCala fills it from the item
                        // code, price type, account and warehouse. The assignments that follow
                        // replace those values with the order item's own figures.
                        DstFactor.BFactorRow BF=AddClearRow(Ds_Factor.BFactor);
                        AddCala(OrderItem.ItemCode, Ds_Factor, Title.N_factor, Title.Ttoll, true, BF, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).code_kf, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).anbar1, (EnTypePrice)Title.Pricc);
                        BF.sharhStarFactor = OrderItem.Description;
                        BF._takkh = OrderItem.Discount;
                        BF.Avarez = OrderItem.Dues;
                        BF.Maliat = OrderItem.Tax;
                        // The combined tax-and-dues column is the sum of the two values just set.
                        // For example, Tax 900 and Dues 300 give 1200.
                        BF.maliAvaFactor = BF.Maliat + BF.Avarez;
                        BF.priceVahedFactor = OrderItem.UnitPrice;
                        BF.tedadFactor = OrderItem.Total;
                        BF.basteFactor = OrderItem.Packet;
                        // Stores the item's price-type enum as its integer value.
                        BF._reval = clsMath.val_intEnum(OrderItem.ETypePrice);
                        BF.ZaribGotr = OrderItem.CoefficientDiagonal;
                        BF.gotrFactor = OrderItem.Diagonal;
                        BF.tullFactor = OrderItem.Length;
                        BF.arzzFactor = OrderItem.Width;
                        BF.masahatFactor = OrderItem.Area;
                        BF.gateFactor = OrderItem.Piece;
                        // The colour code is stored as text only when it is positive. For example,
                        // 7 becomes "7", while 0 or null becomes an empty string.
                        BF.codeKala2Factor = clsMath.val_int(OrderItem.Code_Rang) > 0 ? OrderItem.Code_Rang.ToString() : "";
                        BF.parent_kh_for = parent_kh_for;
                        BF.parent_factor = parent_factor;
                        BF.parent_radif = parent_redif;
                        BF.TypeRadif = TypeRadif;

                        // Commission is computed only when Ssett contains 'p' and the quantity is
                        // positive. porsantType and porsantKala are read from the row as it stands
                        // after AddCala.
                        if (Title.Ssett.IndexOf('p') > -1 && BF.tedadFactor > 0)
                        {
                            double PorsantValue = porsant(BF.priceVahedFactor, BF.tedadFactor, BF.basteFactor, BF._takkh, BF.porsantType, BF.porsantKala);
                            BF.Porsant = PorsantValue;
                        }

                        // The braces are missing here: the else belongs to the inner RadifiLevel
                        // test. When level 1 is active and RadifiLevel is non, the level-1 values
                        // go onto the detail row. When level 1 is active and RadifiLevel is set,
                        // they go onto the header.
                        if (Title.SelModeLevel1 != EnSelModeLevel.غیر_فعال && Title.SelModeLevel1 != EnSelModeLevel.non)
                            if (Title.RadifiLevel == EnLevel.non)
                            {
                                BF.IDLevelAfloat = clsMath.val_int(OrderItem.IDLevel1);
                                BF.TypeLevel = clsMath.val_int(OrderItem.TAfloatLevel1);
                                BF.CodeConcat = clsMath.val_long(OrderItem.CodeConcatLevel1);
                                BF.nameTypeLevelAfloat = OrderItem.NameLevelAfloat1;
                            }
                            else
                            {
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).ID_Level1 = clsMath.val_int(OrderItem.IDLevel1);
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).TypeLevel1 = clsMath.val_int(OrderItem.TAfloatLevel1);
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeCancat_Level1 = clsMath.val_long(OrderItem.CodeConcatLevel1);
                                ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).nameTypeLevel1 = OrderItem.NameLevelAfloat1;

                            }
                        // Level 2 and level 3 are always written to the header. Each selected item
                        // overwrites them, so the last item's values remain, including over any
                        // marketer values written earlier.
                        if (Title.SelModeLevel2 != EnSelModeLevel.غیر_فعال && Title.SelModeLevel2 != EnSelModeLevel.non)
                        {
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).ID_Level2 = clsMath.val_int(OrderItem.IDLevel2);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).TypeLevel2 = clsMath.val_int(OrderItem.TAfloatLevel2);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeCancat_Level2 = clsMath.val_long(OrderItem.CodeConcatLevel2);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).nameTypeLevel2 = OrderItem.NameLevelAfloat2;
                        }
                        if (Title.SelModeLevel3 != EnSelModeLevel.غیر_فعال && Title.SelModeLevel3 != EnSelModeLevel.non)
                        {
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).ID_Level3 = clsMath.val_int(OrderItem.IDLevel3);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).TypeLevel3 = clsMath.val_int(OrderItem.TAfloatLevel3);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).CodeCancat_Level3 = clsMath.val_long(OrderItem.CodeConcatLevel3);
                            ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).nameTypeLevel3 = OrderItem.NameLevelAfloat3;
                        }
                        // Adds one tozih row for each serial, linked to the title code, the
                        // header's factor number and this detail row's radif, so the serials
                        // follow their item.
                        foreach (clsSerial Serial in OrderItem.LstSerial)
                        {
                            clsDBTozih Tozih = new clsDBTozih();
                            Tozih.Insert(
                                Event_ID, -1, Title.Code, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).factor,
                                Serial.Serial, string.Empty, -1, BF.radif, Ds_Factor.tozih
                            );
                        }
                        // The item is registered only after its row and serials exist. A duplicate
                        // RecordID among the added items makes Dictionary.Add throw.
                        DicOrderItem.Add(OrderItem.RecordID, BF.radif);
                    }
                    // First totals pass, run on a new clsDBFactor instance, so that help carries
                    // the sums that SetDefaultAvamel needs. The 'mm' flag in Ssett is passed as 1
                    // or 0.
                    new clsDBFactor().CalculateSum(Ds_Factor.BFactor, ref help, (Title.Ssett.IndexOf("mm") > -1) ? 1 : 0, Title.N_factor, Title.TypeGotr, Title.Metermokaab);
                    //Avaamel
                    List<ViewFactorAvamel> LstViewFAvamel = new List<ViewFactorAvamel>();
                    // MablagKhonsa is filled by reference in SetDefaultAvamel and then stored in
                    // MablagAvamelKhonsa.
                    double MablagKhonsa = 0;
                    clsDBFactorAvamel DBFAvamel = new clsDBFactorAvamel();
                    // SetDefaultAvamel loads the title's default charges from the header, the
                    // detail rows, help, the order's cancellation cost and Avamel_ID. It passes
                    // the 'a' flag of Ssett as a bool, and its result is rounded to long into
                    // MablagAvamel.
                    string Error_Avamel = string.Empty;
                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).MablagAvamel = clsMath.val_long(SetDefaultAvamel(ref LstViewFAvamel, TypeLoadAvamel.LoadDefault, Title.Code, Title.Name, Title.N_factor, (Title.Ssett.IndexOf("mm") > -1) ? 1 : 0, Title.TypeGotr, (Title.Ssett.IndexOf('a') > -1), (DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0], Ds_Factor.BFactor, help, ref Error_Avamel,ref MablagKhonsa,null, Order.SelectViewOrderCost(EnCostType.Order_Cancellation),Avamel_ID));

                    ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).MablagAvamelKhonsa = clsMath.val_long(MablagKhonsa);

                    // Each order cheque becomes a cheque row in Ds_Factor, tied to the header's
                    // san_no and the cheque's ChequeID. A D_p of "d" in either case maps to the
                    // receive operation; any other value maps to pay. The price is converted to
                    // Int64.
                    foreach (clsViewCheque Cheque in Order.ListCheque)
                    {
                        clsDBChekEditDelete DBCheque = new clsDBChekEditDelete();
                        clsUTChekHeader Utility = new clsUTChekHeader();
                        DBCheque.AddRadifSanadChek(CalendarType, Cheque.Radif_ch, Utility.GetED_P(Cheque.D_p)
                            , Cheque.Doreh, Cheque.ChequeNumber, 0, Cheque.Bank.ToStringNull(true), Cheque.ChequeDate, Convert.ToInt64(Cheque.Price)
                            , Cheque.AccountNo.ToStringNull(true), Cheque.Description.ToStringNull(true), string.Empty, Cheque.ElectronicCheck
                            , Cheque.D_p.ToLower() == "d" ? EnAmaliatChek.دريافت_چک : EnAmaliatChek.پرداخت_چک
                            , EnAmaliatChek.هیچکدام, 1
                            , Cheque.DateReg, clsDBDateTime.GetServerTime(), CurrentUsers.ID, string.Empty, string.Empty
                            , CurrentUsers.IDSubstation, 0
                            , Cheque.CodeTaraf, Cheque.OnvanTaraf, 0
                            , Cheque.MahHesabTarafHesab, Cheque.ID_Level1Taraf, 0
                            , Cheque.OnvanTypeAfloat1Taraf, Cheque.CConcatLevel1Taraf
                            , Cheque.NameLevel1Taraf, Cheque.TALevel1Taraf
                            , Cheque.ID_Level2Taraf, 0
                            , Cheque.OnvanTypeAfloat2Taraf, Cheque.CConcatLevel2Taraf
                            , Cheque.NameLevel2Taraf, Cheque.TALevel2Taraf
                            , Cheque.ID_Level3Taraf, 0
                            , Cheque.OnvanTypeAfloat3Taraf, Cheque.CConcatLevel3Taraf
                            , Cheque.NameLevel3Taraf, Cheque.TALevel3Taraf
                            , Cheque.CustomerCode, Cheque.OnvanCustomer, 0
                            , Cheque.MahHesabGirandeChek, Cheque.ID_Level1DarPar, 0
                            , Cheque.OnvanTypeAfloat1DarPar, Cheque.CConcatLevel1DarPar
                            , Cheque.NameLevel1DarPar, Cheque.TALevel1DarPar
                            , Cheque.ID_Level2DarPar, 0
                            , Cheque.OnvanTypeAfloat2DarPar, Cheque.CConcatLevel2DarPar
                            , Cheque.NameLevel2DarPar, Cheque.TALevel2DarPar
                            , Cheque.ID_Level3DarPar, 0
                            , Cheque.OnvanTypeAfloat3DarPar, Cheque.CConcatLevel3DarPar
                            , Cheque.NameLevel3DarPar, Cheque.TALevel3DarPar
                            , string.Empty, string.Empty, 0, string.Empty, 0, 0
                            , Ds_Factor
                            , false, EnSanadType.سند_فاکتور, 0, EnDarParVam.هیچکدام
                            , ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).san_no
                            , false, EnCallAsAghsat.هیچکدام, string.Empty, Cheque.ChequeID);
                    }

                    // Second totals pass, after charges and cheques. TashimTakhfif receives the
                    // order discount together with help.sum_priceNakhales from this pass, so the
                    // totals have to be recomputed first.
                    CalculateSum( Ds_Factor.BFactor, ref help, (Title.Ssett.IndexOf("mm") > -1) ? 1 : 0, Title.N_factor, Title.TypeGotr, Title.Metermokaab);
                    TashimTakhfif(Title, Ds_Factor.BFactor, clsMath.val_long(Order.OrderDiscount), help.sum_priceNakhales);
                    // Calculates the settlement period with all three ApplyAvamelType arguments
                    // set to Hide_active.
                    CalculateModatTasvieh(Title, ApplyAvamelType.Hide_active, ApplyAvamelType.Hide_active, ApplyAvamelType.Hide_active, Ds_Factor);
                    //Warning
                    string MablagNagdTransferMessage = GetMessageModatTasvieh(CalendarType, (EnTypeModatFactor)Title.TypeModat, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).date, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).modat);
                    // A non-empty warning is only added to lstChangeSave; it does not clear Check
                    // or stop the save.
                    if (MablagNagdTransferMessage != "")
                        lstChangeSave.Add(MablagNagdTransferMessage);

                    // The order's total cost, rounded to Int64, is passed to both sabt_factor and
                    // sabt_sanad.
                    Int64 SumOrderCost = clsMath.val_long(Order.SumOrderCost());
                    List<clsViewCalculateEtbarClub> LstViewCalculateEtbarClub = new List<clsViewCalculateEtbarClub>();
                    List<clsViewClienteleClubDossierPrestige> LstViewClienteleClubDossierPrestige = new List<clsViewClienteleClubDossierPrestige>();
                    // Club credit and prestige data are gathered only for a positive customerID;
                    // otherwise the empty lists are passed on.
                    if (Order.customerID > 0)
                    {
                        ShowThisEtbarClub(Ds_Factor, Title.Code, Order.customerID, out LstViewCalculateEtbarClub);
                        LstViewClienteleClubDossierPrestige = new clsDBSelectClienteleClub().SelectViewClienteleClubDossierPrestige(clsCnf.___ECalendarType,
                            Order.customerID, string.Empty, string.Empty,0,0, GetListViewListFactorForCalculateEtbarClub(Ds_Factor, Title.Code), ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).date, Title.Code, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).factor);
                    }
                    // Writes the invoice from the dataset. sabt_avamel then writes the charge list
                    // against the same header row.
                    sabt_factor(Ds_Factor, Title, CurrentUsers, false, Event_ID, LstViewCalculateEtbarClub, LstViewClienteleClubDossierPrestige
                        , Order.customerID, DateFactor, SumOrderCost);

                    DBFAvamel.sabt_avamel(Ds_Factor, LstViewFAvamel, Title, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]));


                    clsChangeSave ChangeSave = new clsChangeSave();
                    Int32 count_change = 0, count_change_sanad = 0;


                    clsDBTransaction dbT = new clsDBTransaction();
                    // The sabt_sanad step runs only when HasSanadType equals EnHasSanadType.بخورد;
                    // for any other value, the transaction insert follows directly.
                    if (Title.HasSanadType == clsMath.val_byteEnum(EnHasSanadType.بخورد))
                    {
                        List<string> lstErrorHesabCodeZero = new List<string>();
                        clsDBRooz dbR = new clsDBRooz();
                        stTitle Title2 = new stTitle();
                        // On success, the FactorRooz link and the user record are written with the
                        // header's san_no. On failure, Check is cleared and the message lists any
                        // zero-code accounts joined by "-". For example, ["101","205"] appends
                        // "-101-205" after the fixed text.
                        if (dbR.sabt_sanad(Ds_Factor, Title, Title2, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0])
                            , Ds_Factor.BFactor, Event_ID, LstViewFAvamel
                            , ref lstErrorHesabCodeZero, false, (EnTypeTajmi)Title.TypeTajmi, CurrentUsers
                            , ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).MablagNagd
                            , ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).cod_nagdd, 0, clsCnfUsr.RoundType, 0, null
                            , dbR.SaveCost(false, Ds_Factor, Title), 0, SumOrderCost))
                        {
                            clsDBFactorRoozH DBFactorRoozH = new clsDBFactorRoozH();
                            DBFactorRoozH.sabtFactorRoozH(Ds_Factor, Title.Code, (EnVo_Kh)Title.Vo_kh);
                            clsDBRoozUser DBRoozUser = new clsDBRoozUser();
                            DBRoozUser.sabt_roozUser(CalendarType, Ds_Factor, ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).san_no, CurrentUsers);
                        }
                        else { Check = false; lstChangeSave.Add("خطا در ثبت سند فاکتور" + ((lstErrorHesabCodeZero.Count > 0) ? "-کد حسابهاي زير صفر مي باشد-" + string.Join("-", lstErrorHesabCodeZero) : "")); }

                    }
                    // Check can be false here only because the sabt_sanad step failed.
                    if (Check)
                    {
                        // Inserts the transaction event. Event_ID is passed by reference, and
                        // ChangeSave reports any renumbering of the invoice or the document.
                        if (dbT.Insert_Tran_Factor(CalendarType, ref Event_ID, EventTypes.ثبت_فاکتور, Ds_Factor, ref ChangeSave, ref count_change, 0, ref count_change_sanad,CurrentUsers.ID, true))
                        {
                            clsDBOrdersFactor Db_OrderFactor = new clsDBOrdersFactor();
                            clsDBOrdersItemFactor Db_OrderItemFactor = new clsDBOrdersItemFactor();
                            clsDBOrders Db_Order = new clsDBOrders();
                            clsDBOrdersItem Db_OrdersItem = new clsDBOrdersItem();
                            int factorno = 0;
                            // When the insert renumbered the invoice or the document, the new
                            // numbers from ChangeSave are used; otherwise the header's own values
                            // are used.
                            if (ChangeSave.ObjChangeFactor!=null)                            
                                factorno = ChangeSave.ObjChangeFactor.NewFactor;                            
                            else
                                factorno = ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).factor;                                                       
                            Order.Factor_No = factorno;
                            int sannano = 0;
                            if (ChangeSave.ObjChangeSanad != null)
                                sannano = ChangeSave.ObjChangeSanad.NewSanad;
                            else
                                sannano = ((DstFactor.HFactorRow)Ds_Factor.HFactor.Rows[0]).san_no;                            
                            // Links the order to the final invoice number in db.ordersfactors. The
                            // returned record's RecordID is used to link each item.
                            ordersfactor OrderFactor = Db_OrderFactor.Insert(
                                clsMath.val_int(Title_Code),
                                 factorno,
                                 Order.RecordID, 
                                 db.ordersfactors);

                            // Each selected item is linked to the invoice record, and its
                            // TypeApproved, price type and Parent_RecordID are written back.
                            foreach (clsOrdersItem OrderItem in Order.LstOrdersItem)
                            {
                                if (OrderItem.Selected)
                                {
                                    Db_OrderItemFactor.Insert(OrderFactor.RecordID, OrderItem.RecordID, db.ordersitemfactors);
                                    Db_OrdersItem.Update(OrderItem.RecordID
                                        , null, null, null, null, null, null, null, null, null, (ENTypeApproved)OrderItem.TypeApproved, null, OrderItem.ETypePrice
                                        , null, null, null, null, null, null, 0, OrderItem.Parent_RecordID, db.ordersitems);
                                }
                            }
                            // Because && binds tighter than ||, this counts distinct items that
                            // are either selected with status Sended or SendedPortion, or whose
                            // old status was Sended or SendedPortion whether or not they are
                            // selected. For example, with 3 items where two are selected and
                            // Sended and the third is unselected with old status SendedPortion,
                            // the count is 3.
                            int count_change_order_not_allow_send = Order.LstOrdersItem.Where(p => (p.TypeApproved == clsMath.val_byteEnum(ENTypeApproved.Sended) || p.TypeApproved == clsMath.val_byteEnum(ENTypeApproved.SendedPortion)) && p.Selected == true
                               || (p.TypeApprovedOld == clsMath.val_byteEnum(ENTypeApproved.Sended) || p.TypeApprovedOld == clsMath.val_byteEnum(ENTypeApproved.SendedPortion))
                            ).Select(p => p.RecordID).Distinct().Count();
                            // The order's status is changed to تائید_شده only when that count
                            // equals the total number of items.
                            if (count_change_order_not_allow_send == Order.LstOrdersItem.Count)
                                Db_Order.Update(Order.RecordID, null, null, null, null, EnStatusApproved.تائید_شده, null, null, db.orders);

                            clsDBOrdersPay Db_OrdersPay = new clsDBOrdersPay();
                            // Only the first payment record receives the final document number.
                            if (Order.ListPay.Any())
                                Db_OrdersPay.Update(Order.ListPay.First().PayID, null, 0, null, null, null, sannano, null, db.orderspays);
                            // For each cheque, the chekheader row added earlier is read back from
                            // Ds_Factor by ChequeID, and its d_p, doreh and radif_ch are stored on
                            // the order cheque. First() requires that row to exist.
                            foreach (clsViewCheque Cheque in Order.ListCheque)
                            {
                                clsDBOrdersCheque Db_OrdersCheque = new clsDBOrdersCheque();
                                clsDBChekHeader DBHeaderChek = new clsDBChekHeader();
                                List<DstFactor.chekheaderRow> lstRChek = DBHeaderChek.SelectInDT(Ds_Factor, 0, "", 0, null, EnSelectchekheader.non, Cheque.ChequeID);
                                Db_OrdersCheque.Update(Cheque.ChequeID, null, EnTypeOrdersCheque.non, null, null, null, null, null, null, null, lstRChek.First().d_p, lstRChek.First().doreh, lstRChek.First().radif_ch, null, db.orderscheques);
                            }
                            // Success is recorded only after every link write above has run.
                            Final = true;
                            Order.Factor_No = factorno;
                        }
                        else
                        {
                            // When the transaction insert fails, its change messages are merged
                            // into lstChangeSave. Union drops duplicate texts, and because the
                            // list is passed by reference the caller receives the new list.
                            clsDBCommon Db_Common = new clsDBCommon();
                            List<string> lstChange = Db_Common.GetChangeSaveList(ChangeSave);
                            lstChangeSave = lstChangeSave.Union(lstChange).ToList();
                        }
                    }
                }
            }
            else
            {
                // Reached only when the account lookup for code_kf failed; nothing has been saved
                // at this point.
                lstChangeSave.Add("کد حساب شخص فاکتور معتیر نمی باشد");
            }
            // Returns Final, which is false on every path except the complete success branch.
            return Final;
        }

    }

    
}
