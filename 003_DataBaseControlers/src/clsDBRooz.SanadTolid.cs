/*
 * Reads and writes accounting voucher lines (rooz rows) for the partial clsDBRooz class. One
 * method returns the lines of a single account whose tracking number is greater than a given
 * value, ordered by tracking number, so a caller can fetch only entries newer than the last one it
 * saw. The other posts a production voucher from an invoice dataset. It sums the cost rows per
 * account, reuses or allocates a voucher number, adds a header to the dataset if needed, and
 * writes a debit and credit pair per related account. It then stores the voucher number on the
 * invoice header and records the user entry. Every step reads row 0 of HFactor, so the dataset
 * must hold at least one invoice header row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;
using DataBaseControlers.Class.F_Cost;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// The tracking filter is strict, so passing the last tracking number already read returns
        /// only later entries and never repeats that one.
        /// </summary>
        public List<ClsViewTempReportSanadBI> selectViewTempReportSanadBI(decimal CodeHesab, Int64 TrakingNumber, string DBName)
        {
            List<ClsViewTempReportSanadBI> _result;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);

            // The account must have the گردش_حساب_قابل_مشاهده_باشد bit set in its WebReportStatus flags, and
            // the voucher must have a user entry of type systemi.
            var rz = from p in db.roozs
                     join t in db.traking_roozs on p.RecordID equals t.RecordID
                     where ((int)p.hesab.WebReportStatus & clsMath.val_intEnum(EnWebReportStatus.گردش_حساب_قابل_مشاهده_باشد)) > 0 && db.roozusers.Where(ru => ru.TypeSabt == clsMath.val_intEnum(EnUserTypeSabt.systemi)).Select(ru => ru.San_no).Contains(p.San_no) && p.code == CodeHesab && t.TrakingNumber > TrakingNumber
                     orderby t.TrakingNumber
                     select new ClsViewTempReportSanadBI()
                     {
                         // Each result joins a voucher line with its tracking row, and the date
                         // comes from the line's voucher header.
                         RecordID =  p.RecordID,
                         TrakingNumber = t.TrakingNumber,
                         San_no = p.San_no,
                         Radif = p.Radif,
                         Bedeh = p.bedeh,
                         Bestan = p.bestan,
                         CodeHesab = p.code,
                         Date = p.roozheader.date,
                         sharh=p.sharh                         
                     };

            // The query runs against the database only here. Until then it is a deferred
            // expression, and the result is a fresh list sorted by ascending tracking number.
            _result = rz.ToList();
            return _result;
        }

        /// <summary>
        /// Returns the voucher number the lines were posted under, whether new or reused.
        /// costDomain_ID goes into the header and each line description, Event_ID is stored on
        /// every line, and a non-empty CostWorkStation_Name is appended to the descriptions.
        /// </summary>
        public int sabt_sanadTolidT6(DstFactor dstFactor, int kh_for, user currentUsers
            , Int64 costDomain_ID, Int64 Event_ID, string CostWorkStation_Name
            )
        {
            //داده هایی که حسابشان یکی است را جمع بزند
            var CostFactorSaderatList = dstFactor.CostFactorMozdSarbar.Where(z => z.RowState != DataRowState.Deleted).AsEnumerable().
                           GroupBy(r => new
                           {
                               CodeHesabControl = clsMath.val_Decimal(r["CodeHesab"])
                           }
                     , r => new
                     {
                         p = r
                     }).Select(grp => new
                     {
                         CodeHesabControl = grp.Key.CodeHesabControl,
                         mablag = grp.Sum(z => clsMath.val_long(z.p["Mablag"]))
                     }
                     ).ToList();

            // Holds the last Radif used. Each insert pre-increments it, so a new voucher starts at
            // row 1, and a reused voucher whose highest Radif is 4 gets rows 5 and 6 for its first
            // account.
            int HesabCount = 0;

                //این پارامتر را مشخص میکند که در سند من زده شده است
                Int32 _san_noT = 0;
                    //برای هر فاکتور سند خاص خودش
                    List<factorroozh> lstFactor = new clsDBFactorRoozH().Select(kh_for
                                                                        , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).factor
                                                                        , EnSanadType.سند_فاکتور, default(int?)
                                                                        );
                    // An invoice that already has a komision_niroo voucher reuses that number, so
                    // posting it again adds to the same voucher instead of opening a new one; its
                    // new lines are numbered after the lines it already holds.
                    if (lstFactor.Count > 0)
                    {
                        // Only the first matching invoice voucher is used when several are
                        // returned.
                        _san_noT = (int)lstFactor[0].san_no;
                        // Casting Radif to a nullable type makes Max return null for a voucher
                        // with no lines, and the ?? 0 then starts numbering at 1 instead of
                        // throwing on an empty sequence.
                        HesabCount = (int)(clsDAL.SetLinqTransaction().roozs.Where(r => r.San_no == _san_noT).Max(r => (decimal?)r.Radif) ?? 0);
                    }
                    else
                    {
                        // A new number is one above the current maximum; if the highest existing
                        // voucher is 120, this invoice gets 121.
                        _san_noT = (int)(new clsDBRoozHeader().GetMaxSan_no() + 1);
                    }




                // Only the dataset's own roozheader table is checked. A header is added when it
                // lacks this number, using the invoice date, the user's substation, costDomain_ID
                // and the invoice voucher type.
                if (dstFactor.roozheader.Where(usy => usy.san_no == _san_noT).Any() == false)
                {
                    //کل فاکتورها را فقط در یک سند ارائه  کند
                    new clsDBRoozHeader().insert((Decimal)_san_noT, ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).date, currentUsers.IDSubstation, Guid.NewGuid()
                                                 , 0, string.Empty, clsMath.val_byteEnum(EnSanadType.سند_فاکتور)
                                                 , 0, -1, -1, costDomain_ID, dstFactor.roozheader);
                }

                // Each group yields at most two lines with the same amount. For example, cost rows
                // of 300 and 200 on one account become a single group of 500, giving a 500 debit
                // on the real account and a 500 credit on the offset account.
                foreach (var item in CostFactorSaderatList)
                {
                    //باید حسابها به جای حساب دریافتنی یا پرداختنی در آن تغییر کند
                    List<DataBaseControlers.Class.F_Cost.clsViewCostRelationHesab> lstClsViewCostRelationHesab = new clsDBSelectCost().GetRelationHesab(item.CodeHesabControl, 0);
                    // An account with no relation row gets no lines at all, and only the first
                    // relation row is used when there are several.
                    if (lstClsViewCostRelationHesab.Count > 0)
                    {
                        //سند بدهکار کل 
                        if (lstClsViewCostRelationHesab.First().CodeHesabReal > 0)
                        {
                            // Debit line: the amount goes in the bedeh position with zero credit.
                            // The description combines the real account title, cost domain,
                            // invoice number and optional workstation name, and the row goes into
                            // the dataset's rooz table.
                            new clsDBRooz().insert((Decimal)_san_noT
                                , ++HesabCount
                                , clsMath.val_Decimal(lstClsViewCostRelationHesab.First().CodeHesabReal)
                                , clsMath.val_Decimal(item.mablag)
                                , 0
                                , lstClsViewCostRelationHesab.First().OnvanHesabReal + " بازه " + costDomain_ID + " فاکتور " + ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).factor
                                    + (CostWorkStation_Name != string.Empty ? " ایستگاه " + CostWorkStation_Name : string.Empty)
                                , Event_ID, -1, Guid.NewGuid()
                                , null, null
                                , EnChecked.non, null, null
                                , EnTypeCodeHesab.بدهکار_تولید_سنگ_T6
                                , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).ID_Level1, "", ""
                                , "", 0, 0
                                , 0, ""
                                , "", ""
                                , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).ID_Level2, "", ""
                                , ""
                                , 0, 0
                                , 0, ""
                                , "", ""
                                , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).ID_Level3, "", ""
                                , ""
                                , 0, 0
                                , 0, ""
                                ,"", "", "", "", "", default(Double)
                                ,dstFactor.rooz, null
                                , null, "", "");
                        }
                        //سند بستانکار مقابل
                        if (lstClsViewCostRelationHesab.First().CodeHesabOffset > 0)
                        {
                            // Credit line: it mirrors the debit but posts to the offset account
                            // with the amount in the credit position. Because it shares
                            // HesabCount, its Radif directly follows the debit's; if one code is
                            // not positive, only the other line is written and the voucher is
                            // unbalanced for that account.
                            new clsDBRooz().insert((Decimal)_san_noT
                                , ++HesabCount
                                , clsMath.val_Decimal(lstClsViewCostRelationHesab.First().CodeHesabOffset)
                                , 0
                                , clsMath.val_Decimal(item.mablag)
                                                            , lstClsViewCostRelationHesab.First().OnvanHesabOffset + " بازه " + costDomain_ID + " فاکتور " + ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).factor
                                      + (CostWorkStation_Name != string.Empty ? " ایستگاه " + CostWorkStation_Name : string.Empty)
                                , Event_ID, -1, Guid.NewGuid()
                                , null, null
                                , EnChecked.non, null, null
                                , EnTypeCodeHesab.بستانکار_تولید_سنگ_T6
                                , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).ID_Level1, "", ""
                                , "", 0, 0
                                , 0, ""
                                , "", ""
                                , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).ID_Level2, "", ""
                                , ""
                                , 0, 0
                                , 0, ""
                                , "", ""
                                , ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).ID_Level3, "", ""
                                , ""
                                , 0, 0
                                , 0, ""
                               ,"", "", "", "", "", default(Double)
                               , dstFactor.rooz
                               , null
                               , null, "", "");
                        }
                    }
                }

                ((DstFactor.HFactorRow)dstFactor.HFactor.Rows[0]).san_no = _san_noT;
                // Runs after the header row has received the voucher number. It records the user
                // entry for this voucher in the dataset using the configured calendar type.
                new clsDBRoozUser().SetDtRoozUser(clsCnf.___ECalendarType, _san_noT, currentUsers, dstFactor, null, -1, null);

                // The caller gets the same number that was written into the invoice header row.
                return _san_noT;
        }
    }
}
