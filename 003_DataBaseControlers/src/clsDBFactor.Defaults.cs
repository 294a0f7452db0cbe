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
        /// Default values of the invoice header (HFactor row 0, added when the table is empty) for
        /// the title Title. OldTitle is the title the header had before (the same title for a new
        /// invoice): the stores, settlement type and levels are taken from Title only when the title
        /// changes or the invoice is new. A new invoice (FormState.New) starts unsaved (san_no 0,
        /// Event_ID -1) under the invoice chain sh_ttl, dated today unless the title keeps the date
        /// of the previous invoice (CurrentDateInNewFactor). AddClear also empties the body rows.
        /// GetNewNumber takes the next invoice number of the title's series now (else the number is
        /// given when the invoice is inserted).
        /// </summary>
        public void SetDefaultValue(EnCalendarType CalendarType, DstFactor dstFactor, stTitle Title, stTitle OldTitle, FormState State, user CurrentUsers,
                                    int sh_ttl, ENSetDefaultMode SetDefaultMode, bool GetNewNumber = false)
        {
            if (dstFactor.HFactor.Rows.Count == 0)
                dstFactor.HFactor.Rows.Add(dstFactor.HFactor.NewHFactorRow());
            DstFactor.HFactorRow hf = (DstFactor.HFactorRow)dstFactor.HFactor.Rows[0];
            // Columns without a typed property on HFactorRow are set by name.

            if (SetDefaultMode == ENSetDefaultMode.AddClear)
                dstFactor.BFactor.Clear();

            bool TitleChanged = OldTitle == null || OldTitle.Code != Title.Code;
            hf["kh_for"] = Title.Code;
            hf.sh_ttl = sh_ttl;
            hf["UserID"] = CurrentUsers.ID;
            hf["uussrr"] = CurrentUsers.UserName ?? "";

            if (State == FormState.New)
            {
                hf.factor = 0;
                hf["factorRooz"] = 0;
                hf.san_no = 0;
                hf["Event_ID"] = -1L;
                if (hf.date == "" || Title.CurrentDateInNewFactor == clsMath.val_byteEnum(EnCurrentDateInNewFactor.تاریخ_بروز_شود))
                    hf.date = clsDBDateTime.pjts(CalendarType);
                hf["Time"] = clsDBDateTime.GetServerTime();
            }

            if (State == FormState.New || TitleChanged)
            {
                hf.anbar1 = Title.Cc_anb;
                hf["anbar2"] = Title.Anbar2;
                hf["anbarMasraf"] = Title.AnbarMasraf;
                hf["TypeTasvieh"] = Title.DefaultTypeTasvieh;
                // A level that the new title does not use is not carried over from the old one.
                if (Title.SelModeLevel1 == EnSelModeLevel.غیر_فعال) { hf.ID_Level1 = 0; hf.TypeLevel1 = 0; hf.CodeCancat_Level1 = 0; hf.nameLevel1 = ""; hf.nameTypeLevel1 = ""; }
                if (Title.SelModeLevel2 == EnSelModeLevel.غیر_فعال) { hf.ID_Level2 = 0; hf.TypeLevel2 = 0; hf.CodeCancat_Level2 = 0; hf.nameLevel2 = ""; hf.nameTypeLevel2 = ""; }
                if (Title.SelModeLevel3 == EnSelModeLevel.غیر_فعال) { hf.ID_Level3 = 0; hf.TypeLevel3 = 0; hf.CodeCancat_Level3 = 0; hf.nameLevel3 = ""; hf.nameTypeLevel3 = ""; }
            }

            if (GetNewNumber && hf.factor <= 0)
                hf.factor = new clsDBFactorHeader().GetMaxFactor(Title.Code_ser) + 1;
        }
            /// <summary>
        /// The accounts an invoice can be paid into besides cash, as empty amount lines of
        /// DtMultiCodePrice: card terminals (Type 1, the POS accounts of the settings) when the
        /// invoice takes card payments, and voucher accounts (Type 2, the بن accounts) when HasBon.
        /// Accounts hidden from the user are left out. sabtPOS and sabtBon post the lines that are
        /// given an amount.
        /// </summary>
        public void FillMultiCodePrice(user CurrentUsers, DstFactor dstFactor, bool HasPos, bool HasBon = false)
        {
            dstFactor.DtMultiCodePrice.Clear();
            if (!HasPos && !HasBon) return;
            clsDBCnfHesab dt_cnfHesab = new clsDBCnfHesab();
            List<long> ListHiden = new clsDBHidenLockHesab().selectViewReportHiden(CurrentUsers.ID).Select(p => p.Code).ToList();
            if (HasPos)
                AddMultiCodePrice(dstFactor, 1, dt_cnfHesab.GetListCodeCnfHesab(EnTypeCnfHesab.POS).Where(p => !ListHiden.Contains(p)));
            if (HasBon)
                AddMultiCodePrice(dstFactor, 2, dt_cnfHesab.GetListCodeCnfHesab(EnTypeCnfHesab.بن).Where(p => !ListHiden.Contains(p)));
        }

        void AddMultiCodePrice(DstFactor dstFactor, byte Type, IEnumerable<long> ListCode)
        {
            foreach (long code in ListCode.Distinct())
            {
                DstFactor.DtMultiCodePriceRow r = (DstFactor.DtMultiCodePriceRow)dstFactor.DtMultiCodePrice.NewRow();
                r.Type = Type;
                r.Code_Hesab = code;
                r.Mablagh = 0;
                dstFactor.DtMultiCodePrice.Rows.Add(r);
            }
        }

        /// <summary>
        /// Puts the account Hesab on the invoice header as its party (code_kf): its name in
        /// CodeKFOnvan and mem2, its plate date, and whether it is hidden from the user UserID
        /// (ssrrCodeKF 1). WithContact also copies its address, telephone, mobile and fax.
        /// </summary>
        public void SetCodeKF(DstFactor.HFactorRow hf, viewhesab Hesab, long UserID, bool WithContact = false)
        {
            hf.code_kf = clsMath.val_long(Hesab.code);
            hf.CodeKFOnvan = Hesab.onvan ?? "";
            hf.mem2 = Hesab.onvan ?? "";
            hf.CodeKF_DatePlight = Hesab.DatePlight ?? "";
            bool Hiden = new clsDBHidenLockHesab().selectViewReportHiden(UserID).Any(p => p.Code == hf.code_kf);
            hf["ssrrCodeKF"] = (byte)(Hiden ? 1 : 0);
            if (WithContact)
            {
                hf["Address"] = Hesab.AAddress ?? "";
                hf["tel"] = Hesab.PhoneNumber ?? "";
                hf["mobile1"] = Hesab.MobileNumber ?? "";
                hf["fax"] = Hesab.FaxNumber ?? "";
            }
        }

        /// <summary>
        /// The charges (avamel) of the invoice and their total effect on it. LoadDefault replaces
        /// lstAvamel with the title's compulsory charges (IsEjbari), and with charge Avamel_ID when
        /// it is given; other load types keep the list and only work the amounts out again. A
        /// charge with Avamel_ID and a positive AvamelOrder takes that fixed amount (the order's
        /// charge cost). Amounts: a percent of the invoice total (without tax when WithoutMaliat),
        /// a fixed amount, or an amount per unit of quantity. Returns additions minus deductions;
        /// neutral charges go to khonsa; eavamel lists the charges as "name: amount".
        /// </summary>
        public double SetDefaultAvamel(ref List<ViewFactorAvamel> lstAvamel, TypeLoadAvamel TypeLoad, int kh_for, string TitleName, string N_factor, int mm, byte TypeGotr,
                                       bool WithoutMaliat, DstFactor.HFactorRow _Factor, DstFactor.BFactorDataTable BFactor, stHelpMe HelpMe, ref string eavamel, ref double khonsa,
                                       LinqDataBaseDataContext db, double AvamelOrder, int Avamel_ID)
        {
            if (TypeLoad == TypeLoadAvamel.LoadDefault)
            {
                if (db == null) db = clsDAL.SetLinqTransaction();
                lstAvamel = db.ExecuteQuery<ViewFactorAvamel>(
                    "SELECT a.ID AS Amel_ID, CAST(a.AvType AS tinyint) AS AvType, CAST(a.Type AS tinyint) AS Type, CAST(0 AS decimal(18,0)) AS Type_code, " +
                    "CAST(a.Value AS float) AS Value, CAST(a.Value AS float) AS DefaultValue, CAST(0 AS float) AS Mablag, " +
                    "CAST(CASE WHEN a.AvType = 0 THEN a.Bed_Code ELSE a.Bes_Code END AS bigint) AS AmelCode, CAST(a.Bed_Code AS bigint) AS BedehCode, CAST(a.Bes_Code AS bigint) AS BestanCode, " +
                    "a.Name AS Sharh, CAST(NULL AS decimal(18,0)) AS Code_cala, CAST(a.Tashim AS int) AS Tashim, CAST(a.OnlyThisKala AS int) AS OnlyThisKala " +
                    "FROM avamel a INNER JOIN titleavamel t ON a.ID = t.Avamel_ID WHERE t.Title_Code = {0} AND (a.IsEjbari = 1 OR a.ID = {1}) ORDER BY a.Olav",
                    kh_for, Avamel_ID).ToList();
            }
            if (lstAvamel == null) lstAvamel = new List<ViewFactorAvamel>();

            double sum_Factor = WithoutMaliat ? HelpMe.sum_price - HelpMe.sum_mali : HelpMe.sum_price;
            double mablagAvamel = 0;
            khonsa = 0;
            List<string> ListSharh = new List<string>();
            foreach (ViewFactorAvamel fa in lstAvamel)
            {
                if (Avamel_ID > 0 && fa.Amel_ID == Avamel_ID && AvamelOrder > 0)
                {
                    fa.Type = clsMath.val_byteEnum(PriceType.Mablagh);
                    fa.Value = AvamelOrder;
                }
                if (fa.Type == clsMath.val_byteEnum(PriceType.Darsad))
                    fa.Mablag = clsMath.val_long(clsMath.val_doubleX(sum_Factor * fa.Value / 100, 0));
                else if (fa.Type == clsMath.val_byteEnum(PriceType.MablagVahed))
                    fa.Mablag = clsMath.val_long(clsMath.val_doubleX(HelpMe.sum_tedad * fa.Value, 0));
                else
                    fa.Mablag = fa.Value;

                if (fa.AvType == clsMath.val_byteEnum(TypeAvamel.Afzayandeh))
                    mablagAvamel += fa.Mablag;
                else if (fa.AvType == clsMath.val_byteEnum(TypeAvamel.Kahandeh))
                    mablagAvamel -= fa.Mablag;
                else if (fa.AvType == clsMath.val_byteEnum(TypeAvamel.Khonsa))
                    khonsa += fa.Mablag;
                ListSharh.Add((fa.Sharh ?? "").Trim() + ": " + fa.Mablag);
            }
            eavamel = string.Join(" - ", ListSharh);
            return mablagAvamel;
        }

        /// <summary>
        /// The settlement period of an invoice whose title works it out automatically: the
        /// average of the lines' periods (ModatTasvieh) weighted by each line's amount, rounded to
        /// whole days, with the settlement date (DateSarResid) that many days after the invoice
        /// date. A line's amount is its gross (quantity × unit price) with the discount, the charges
        /// and its freight (_ker) with its share by quantity of the invoice's tip (anaam) taken in
        /// as ApplyTakhfif, ApplyAvamel and ApplyKerAnam say:
        /// Hazf leaves the amount out, Pcent takes only the part spread to the line (the invoice
        /// discount share, the per-line charges), any other value takes it in full (for the
        /// charges, the invoice's MablagAvamel shared by gross). Other titles keep their period.
        /// </summary>
        public void CalculateModatTasvieh(stTitle Title, ApplyAvamelType ApplyTakhfif, ApplyAvamelType ApplyAvamel, ApplyAvamelType ApplyKerAnam, DstFactor dstFactor)
        {
            if (Title.TypeModat != clsMath.val_byteEnum(EnTypeModatFactor.اتوماتیک_محاسبه_شود) || dstFactor.HFactor.Rows.Count == 0)
                return;
            DstFactor.HFactorRow hf = dstFactor.HFactor[0];
            int mm = Title.Ssett.IndexOf("mm") > -1 ? 1 : 0;
            var rows = dstFactor.BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0).ToList();
            double sumGross = rows.Sum(p => clsMath.val_doubleX(GetTedadVahed(p, mm, Title.N_factor, Title.TypeGotr, Title.Metermokaab) * p.priceVahedFactor, 0));
            double sumTedad = rows.Sum(p => GetTedadVahed(p, mm, Title.N_factor, Title.TypeGotr, Title.Metermokaab));

            double sumMablag = 0, sumModat = 0;
            foreach (DstFactor.BFactorRow dr in rows)
            {
                double gross = clsMath.val_doubleX(GetTedadVahed(dr, mm, Title.N_factor, Title.TypeGotr, Title.Metermokaab) * dr.priceVahedFactor, 0);
                double mablag = gross;
                if (ApplyTakhfif == ApplyAvamelType.Pcent)
                    mablag -= dr._takkhHF;
                else if (ApplyTakhfif != ApplyAvamelType.Hazf)
                    mablag -= dr._takkh + dr._takkhHF;
                if (ApplyAvamel == ApplyAvamelType.Pcent)
                    mablag += dstFactor.factoravamelradifi.Where(p => p.RowState != DataRowState.Deleted && p.factor_radif == dr.radif).Sum(p => p.mablagh);
                else if (ApplyAvamel != ApplyAvamelType.Hazf && sumGross > 0)
                    mablag += hf.MablagAvamel * gross / sumGross;
                if (ApplyKerAnam != ApplyAvamelType.Hazf)
                    mablag += clsMath.val_double(dr["_ker"]) + (sumTedad > 0 ? clsMath.val_double(hf["anaam"]) * GetTedadVahed(dr, mm, Title.N_factor, Title.TypeGotr, Title.Metermokaab) / sumTedad : 0);
                sumMablag += mablag;
                sumModat += mablag * dr.ModatTasvieh;
            }
            if (sumMablag <= 0) return;
            hf.modat = clsMath.val_int(Math.Round(sumModat / sumMablag));
            if (hf.date != "")
                hf["DateSarResid"] = clsUtDateTime.AddDay(clsCnf.___ECalendarType, hf.date, hf.modat);
        }
    }
}
