using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using Utilities.FUT_Orders;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// Saves the quick invoice an assistant (web, mobile, restaurant table) built in dstFactor
        /// from its order Order, whose lines, cheques, sums and discount are already on it: the
        /// title's charges (avamel) with the order's charge on the charge cnfavamel keeps for the
        /// order's cost (هزینه_پیک), the settlement period, the club credit of the order's customer,
        /// the invoice rows, the invoice voucher when the title posts one and ECheckedSand does not
        /// say سند_نخورد, then the whole invoice through Insert_Tran_Factor on DataBase (the
        /// caller's transaction). An edit (IsEdit) keeps the number Factor of the invoice
        /// OperationCode it loaded, under the invoice chain DTotlawal (sh_ttl), which comes back as
        /// the chain the invoice is saved under. ChangeSave receives the numbers the save gave.
        /// False when the voucher or the save fails; e then holds the reason.
        /// </summary>
        public bool SaveSpeedFactor(EnCalendarType CalendarType, clsOrders Order, EnCheckedSand ECheckedSand, bool IsEdit, decimal Title_Code,
                                    DstFactor dstFactor, user CurrentUsers, clsChangeSave ChangeSave, ref Exception e, ref int DTotlawal,
                                    int OperationCode, int Factor, long Event_ID, stTitle tTitle = null, user activeuser = null,
                                    LinqDataBaseDataContext DataBase = null)
        {
            try
            {
                if (tTitle == null)
                {
                    tTitle = new stTitle();
                    new clsDBTitle().full_Title(clsMath.val_int(Title_Code), ref tTitle, DataBase: DataBase);
                }
                if (activeuser == null)
                    activeuser = CurrentUsers;
                DstFactor.HFactorRow hf = (DstFactor.HFactorRow)dstFactor.HFactor.Rows[0];
                if (IsEdit && Factor > 0)
                {
                    hf["kh_for"] = OperationCode;
                    hf.factor = Factor;
                }

                int mm = tTitle.Ssett.IndexOf("mm") > -1 ? 1 : 0;
                stHelpMe HelpMe = new stHelpMe();
                CalculateSum(dstFactor.BFactor, ref HelpMe, mm, tTitle.N_factor, tTitle.TypeGotr, tTitle.Metermokaab);

                // The order's charge goes to the charge the settings keep for an order's cost (cnfavamel).
                byte cnfPeyk = clsMath.val_byteEnum(EnTypeCnfAvamel.هزینه_پیک);
                int Avamel_ID = (DataBase ?? clsDAL.SetLinqTransaction()).GetTable<cnfavamel>().Where(p => p.Type == cnfPeyk).Select(p => p.Avamel_ID).FirstOrDefault();
                var lstAvamels = new List<ViewFactorAvamel>();
                double khonsa = 0;
                string eavamel = string.Empty;
                hf.MablagAvamel = clsMath.val_long(SetDefaultAvamel(ref lstAvamels, TypeLoadAvamel.LoadDefault, tTitle.Code, tTitle.Name,
                    tTitle.N_factor, mm, tTitle.TypeGotr, tTitle.Ssett.IndexOf('a') > -1, hf, dstFactor.BFactor,
                    HelpMe, ref eavamel, ref khonsa, DataBase, Order.SelectViewOrderCost(clsUTOrdersCost.EnCostType.Avamel), Avamel_ID));
                hf.MablagAvamelKhonsa = clsMath.val_long(khonsa);
                CalculateModatTasvieh(tTitle, ApplyAvamelType.DL, ApplyAvamelType.DL, ApplyAvamelType.DL, dstFactor);

                long CostOrder = (long)Order.SumOrderCost();
                var viewCalculate = new List<clsViewCalculateEtbarClub>();
                var dossierPerestige = new List<clsViewClienteleClubDossierPrestige>();
                if (Order.customerID > 0)
                {
                    ShowThisEtbarClub(dstFactor, tTitle.Code, Order.customerID, out viewCalculate);
                    dossierPerestige = new clsDBSelectClienteleClub().SelectViewClienteleClubDossierPrestige(CalendarType, Order.customerID, string.Empty, string.Empty, 0, 0,
                        GetListViewListFactorForCalculateEtbarClub(dstFactor, tTitle.Code), hf.date, tTitle.Code, hf.factor, true);
                }
                sabt_factor(dstFactor, tTitle, CurrentUsers, false, Event_ID, viewCalculate, dossierPerestige, Order.customerID, hf.date, CostOrder);
                new clsDBFactorAvamel().sabt_avamel(dstFactor, lstAvamels, tTitle, hf);

                if (ECheckedSand != EnCheckedSand.سند_نخورد && tTitle.HasSanadType == clsMath.val_byteEnum(EnHasSanadType.بخورد))
                {
                    List<string> LstZero = new List<string>();
                    clsDBRooz Rooz = new clsDBRooz();
                    if (!Rooz.sabt_sanad(dstFactor, tTitle, new stTitle(), hf, dstFactor.BFactor, Event_ID, lstAvamels, ref LstZero, false, (EnTypeTajmi)tTitle.TypeTajmi,
                                         activeuser, hf.MablagNagd, hf.cod_nagdd, 0, EnRoundType.هیچکدام, 0,
                                         tmpDTFactor: null, lstDaemi: Rooz.SaveCost(false, dstFactor, tTitle), codeHesabCostFactor: CostOrder))
                    {
                        e = new Exception("خطا در ثبت سند فاکتور" + (LstZero.Count > 0 ? "-کد حسابهاي زير صفر مي باشد-" + string.Join("-", LstZero) : ""));
                        return false;
                    }
                    new clsDBFactorRoozH().sabtFactorRoozH(dstFactor, tTitle.Code, (EnVo_Kh)tTitle.Vo_kh);
                    new clsDBRoozUser().sabt_roozUser(CalendarType, dstFactor, hf.san_no, activeuser);
                }

                int parent_factor = 0;
                return new clsDBTransaction().Insert_Tran_Factor(CalendarType, ref Event_ID, IsEdit ? EventTypes.اصلاح_فاکتور : EventTypes.ثبت_فاکتور_دستیار,
                    dstFactor, ref ChangeSave, ref DTotlawal, 0, ref parent_factor, activeuser.ID, true, DataBase);
            }
            catch (Exception ex)
            {
                e = ex;
                return false;
            }
        }
    }
}
