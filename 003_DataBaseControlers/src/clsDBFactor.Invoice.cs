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
        /// Line quantity in the title's unit: stone area, cubic metres of a kup invoice, else the
        /// plain quantity (the same clsUTCommon.GetTedad that sabt_avamel uses).
        /// </summary>
        double GetTedadVahed(DstFactor.BFactorRow dr, int mm, string N_factor, byte TypeGotr, byte Metermokaab)
        {
            return clsMath.val_double(new clsUTCommon().GetTedad(dr.tedadFactor, dr.tullFactor, dr.arzzFactor, dr.masahatFactor, mm,
                "factor", "title", N_factor, dr.gotrFactor, dr.ZaribGotr, TypeGotr, dr.SangKhdmMohit, Metermokaab, dr.gateFactor));
        }

        /// <summary>
        /// Invoice totals into HelpMe over the lines with a goods code: sum_priceNakhales is the
        /// gross (rounded quantity × unit price), jamTakhfif_Radifi the line discounts, takh all
        /// discounts (line and spread header discount), sum_mali tax and duty, and sum_price the
        /// line amounts gross − line discount + tax, as sabt_avamel adds them up.
        /// </summary>
        public void CalculateSum(DstFactor.BFactorDataTable BFactor, ref stHelpMe HelpMe, int mm, string N_factor, byte TypeGotr, byte Metermokaab)
        {
            HelpMe.sum_price = 0;
            HelpMe.sum_priceNakhales = 0;
            HelpMe.sum_mali = 0;
            HelpMe.jamTakhfif_Radifi = 0;
            HelpMe.takh = 0;
            HelpMe.sum_ted = 0;
            HelpMe.sum_tedad = 0;
            HelpMe.sum_mas = 0;
            HelpMe.sum_bast = 0;

            foreach (DstFactor.BFactorRow dr in BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0))
            {
                double tedadVahed = GetTedadVahed(dr, mm, N_factor, TypeGotr, Metermokaab);
                long nakhales = clsMath.val_long(clsMath.val_doubleX(tedadVahed * dr.priceVahedFactor, 0));

                HelpMe.sum_priceNakhales += nakhales;
                HelpMe.jamTakhfif_Radifi += clsMath.val_long(dr._takkh);
                HelpMe.takh += clsMath.val_long(dr._takkh + dr._takkhHF);
                HelpMe.sum_mali += clsMath.val_long(dr.maliAvaFactor);
                HelpMe.sum_price += clsMath.val_long(nakhales - dr._takkh + dr.maliAvaFactor);
                HelpMe.sum_ted += dr.tedadFactor;
                HelpMe.sum_tedad += tedadVahed;
                HelpMe.sum_mas += dr.masahatFactor;
                HelpMe.sum_bast += dr.basteFactor;
            }
        }

        /// <summary>
        /// Spreads the invoice discount Takhfif over the lines (_takkhHF) in proportion to each
        /// line's gross against sum_priceNakhales. The rounding remainder is carried to the next
        /// line, so the shares add up to the discount (100 over three equal lines: 33, 34, 33).
        /// </summary>
        public void TashimTakhfif(stTitle Title, DstFactor.BFactorDataTable BFactor, long Takhfif, long sum_priceNakhales)
        {
            double carry = 0;
            foreach (DstFactor.BFactorRow dr in BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0))
            {
                if (sum_priceNakhales == 0)
                {
                    dr._takkhHF = 0;
                    continue;
                }
                double nakhales = clsMath.val_doubleX(GetTedadVahed(dr, Title.Ssett.IndexOf("mm") > -1 ? 1 : 0, Title.N_factor, Title.TypeGotr, Title.Metermokaab) * dr.priceVahedFactor, 0);
                double share = nakhales * Takhfif / sum_priceNakhales + carry;
                dr._takkhHF = clsMath.val_doubleX(share, 0);
                carry = share - dr._takkhHF;
            }
        }
            /// <summary>
        /// The stored invoice lines of the club customer TelID (linked through factorheadertel)
        /// dated From..To inclusive, for the club credit; code_cala 0 takes every goods line.
        /// </summary>
        public List<clsViewListFactorForCalculateEtbarClub> selectViewListFactorForCalculateEtbarClub(long TelID, string From, string To, decimal code_cala, LinqDataBaseDataContext DB)
        {
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null, null, "");

            return (from ht in DB.factorheadertels
                    join f in DB.factors on new { ht.kh_for, factor = ht.factor } equals new { f.kh_for, factor = f.factor1 }
                    where ht.Tel_ID == TelID
                          && ht.factorheader.date.CompareTo(From) >= 0 && ht.factorheader.date.CompareTo(To) <= 0
                          && (code_cala > 0 ? f.code_cala == code_cala : f.code_cala > 0)
                    orderby ht.factorheader.date, f.kh_for, f.factor1, f.radif
                    select new clsViewListFactorForCalculateEtbarClub
                    {
                        Kh_for = f.kh_for,
                        Factor = f.factor1,
                        radif = f.radif,
                        codeKalaFactor = f.code_cala,
                        tedadFactor = f.tedad,
                        priceVahedFactor = f.price
                    }).ToList();
        }
            /// <summary>
        /// Adds an empty line (the column defaults) at the end of the invoice and gives it the
        /// next row number after the highest of the lines still on it.
        /// </summary>
        public DstFactor.BFactorRow AddClearRow(DstFactor.BFactorDataTable BFactor)
        {
            DstFactor.BFactorRow dr = BFactor.NewBFactorRow();
            dr.radif = BFactor.Where(p => p.RowState != DataRowState.Deleted).Select(p => p.radif).DefaultIfEmpty(0).Max() + 1;
            BFactor.AddBFactorRow(dr);
            return dr;
        }

        /// <summary>
        /// The order's payments on the invoice header: card and bank payments (پوز_یا_واریز_به_بانک)
        /// add to MablagPOS, the others to the cash amount MablagNagd, whose cash account
        /// (cod_nagdd) is the first payment's that has one.
        /// </summary>
        public void PayTo_PosNaghd(List<clsViewPay> ListPay, DstFactor dstFactor)
        {
            if (ListPay == null) return;
            DstFactor.HFactorRow h = dstFactor.HFactor[0];
            byte pos = clsMath.val_byteEnum(EnTypeOrdersPay.پوز_یا_واریز_به_بانک);
            foreach (clsViewPay pay in ListPay)
            {
                if (pay.PayType == pos)
                {
                    h["MablagPOS"] = clsMath.val_long(h["MablagPOS"]) + clsMath.val_long(pay.Price);
                    // The voucher posts the terminal lines (Type 1): the payment goes on the first
                    // one; with none, on a line without account, which the posting reports.
                    DstFactor.DtMultiCodePriceRow line = dstFactor.DtMultiCodePrice.FirstOrDefault(p => p.RowState != DataRowState.Deleted && p.Type == 1);
                    if (line == null)
                    {
                        line = (DstFactor.DtMultiCodePriceRow)dstFactor.DtMultiCodePrice.NewRow();
                        line.Type = 1;
                        line.Code_Hesab = 0;
                        line.Mablagh = 0;
                        dstFactor.DtMultiCodePrice.Rows.Add(line);
                    }
                    line.Mablagh += clsMath.val_long(pay.Price);
                }
                else
                {
                    h.MablagNagd += clsMath.val_long(pay.Price);
                    if (h.cod_nagdd == 0 && pay.CodeNaghd > 0)
                        h.cod_nagdd = clsMath.val_double(pay.CodeNaghd);
                }
            }
        }

        /// <summary>
        /// The goods lines of the invoice in the DataSet, under title kh_for, for the club credit.
        /// </summary>
        public List<clsViewListFactorForCalculateEtbarClub> GetListViewListFactorForCalculateEtbarClub(DstFactor dstFactor, int kh_for)
        {
            int factor = dstFactor.HFactor.Rows.Count > 0 ? dstFactor.HFactor[0].factor : 0;
            return dstFactor.BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 0)
                .Select(p => new clsViewListFactorForCalculateEtbarClub
                {
                    Kh_for = kh_for,
                    Factor = factor,
                    radif = p.radif,
                    codeKalaFactor = p.codeKalaFactor,
                    tedadFactor = p.tedadFactor,
                    priceVahedFactor = p.priceVahedFactor
                }).ToList();
        }

        /// <summary>
        /// The warning for the settlement period of an invoice dated date: none when the title
        /// keeps no period; that the period is missing when it is 0 or less; that the settlement
        /// date date + modat days has already passed. Otherwise empty.
        /// </summary>
        public string GetMessageModatTasvieh(EnCalendarType CalendarType, EnTypeModatFactor TypeModat, string date, int modat)
        {
            if (TypeModat == EnTypeModatFactor.فعال_نباشد)
                return "";
            if (modat <= 0)
                return "مدت تسویه فاکتور مشخص نشده است";
            string dateTasvieh = clsUtDateTime.AddDay(CalendarType, date, modat);
            if (string.CompareOrdinal(dateTasvieh, clsUtDateTime.GetPersianDate(CalendarType, clsDBDateTime.GetServerDate())) < 0)
                return "تاریخ تسویه فاکتور (" + dateTasvieh + ") گذشته است";
            return "";
        }
            /// <summary>
        /// True when the lines of the invoice go to more than one warehouse, so no single
        /// warehouse stands for the whole invoice.
        /// </summary>
        public bool HasAnbarRadifi(DstFactor.factorDataTable dtFactor)
        {
            return dtFactor.Where(p => p.RowState != DataRowState.Deleted && p.kh_for > 0).Select(p => p.anbar).Distinct().Count() > 1;
        }
    }
}
