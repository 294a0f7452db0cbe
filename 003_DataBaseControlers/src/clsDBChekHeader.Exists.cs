/*
 * Checks cheque header rows for duplicate radif_ch or number values and supplies filtered row
 * lists, minimum numbers and temporary negative recIndex keys. The duplicate checks run in two
 * stages: first over the rows held in a DstFactor dataset, and then through selectListChekAghsat.
 * GetMinNumber reads the TFViewAmaliatChek view through a LINQ transaction from clsDAL. The
 * SelectInDT overloads and GetMinRecIndexDtChek work only on the in-memory tables, apart from the
 * Table overload, which queries its table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using DataBaseControlers;
using Utilities;
using System.Data.Objects;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// Each filter is turned off by its default value: an empty list, zero, or an empty string.
        /// The number range applies only when EOperationTypeNumber is AutoIncreaseAmaliat.
        /// Otherwise the result can fall below MinNumber. For example, with MinNumber 100 and one
        /// matching number 50, the method returns 50.
        /// </summary>
        public decimal GetMinNumber(List<string> ListED_P, decimal code_bank = 0, string sh_hesab = "", string chek_Serial = "", ChartOperationTyp EOperationTypeNumber = ChartOperationTyp.UnDefined, decimal MinNumber = 0, decimal MaxNumber = 0)
        {
            var LinqDB = clsDAL.SetLinqTransaction();

            var res = from p in LinqDB.TFViewAmaliatChek(true, clsMath.val_intEnum(EnISOldChek.همه_چک_ها))
                      where (ListED_P.Count > 0 ? ListED_P.Contains(p.d_p) : true) &&
                        (code_bank > 0 ? p.CodeHesabBank == code_bank : true) &&
                        (sh_hesab != string.Empty ? p.sh_hesab == sh_hesab : true) &&
                        (chek_Serial != string.Empty ? p.chek_Serial == chek_Serial : true) &&
                        (EOperationTypeNumber == ChartOperationTyp.AutoIncreaseAmaliat
                             ? p.number >= MinNumber && p.number <= MaxNumber : true)
                      select p.number;

            // MinNumber is the fallback returned when no row matches.
            decimal MiN = MinNumber;
            // The Any check means Min is evaluated only when at least one number matched. The
            // query therefore runs twice.
            if (res.Any())
                MiN = clsMath.val_Decimal(res.Min());
            return MiN;
        }

        #region SelectInDT
        /// <summary>
        /// Zero or empty arguments mean "any". ListChekHeader matches rows by recIndex.
        /// ESelectchekheader then keeps only the rows that have, or do not have, a VamDarParChek
        /// row with the same radif_ch, d_p and doreh.
        /// </summary>
        public List<DstFactor.chekheaderRow> SelectInDT(DstFactor DstBodySanad, int radif_ch = 0, string D_P = "", byte doreh = 0, List<DstFactor.chekheaderRow> ListChekHeader = null, EnSelectchekheader ESelectchekheader = EnSelectchekheader.non, Guid? ChequeID = null)
        {
            var p = (from c in DstBodySanad.chekheader
                    where (radif_ch == 0 || c.radif_ch == radif_ch) &&
                          (D_P == string.Empty || c.d_p == D_P) &&
                          (doreh == 0 || c.doreh == doreh) &&
                          (ListChekHeader == null || ListChekHeader.Exists(d => d.recIndex == c.recIndex)) &&
                          (ChequeID == null || c.ChequeID == ChequeID)
                    select c).ToList();
            switch (ESelectchekheader)
            {
                case EnSelectchekheader.non:
                    break;
                case EnSelectchekheader.onlyChekVam:
                    // Because this is a join, a header row appears once for each VamDarParChek row
                    // that shares its key.
                    p = (from c in p
                         join vc in new clsDBVamDarParChek().selectInDT(DstBodySanad.VamDarParChek, radif_ch, D_P, doreh)
                         on new { c.radif_ch, c.d_p, c.doreh } equals new { vc.radif_ch, vc.d_p, vc.doreh }
                         select c).ToList();
                    break;
                case EnSelectchekheader.onlyChekWithOutVam:
                    var ListVamDarParChek = new clsDBVamDarParChek().selectInDT(DstBodySanad.VamDarParChek, radif_ch, D_P, doreh);
                    // This uses the same three-part key as the join above, so the two cases split
                    // the filtered rows between them.
                    p = p.Where(c => !ListVamDarParChek.Exists(vc => vc.radif_ch == c.radif_ch && vc.d_p == c.d_p && vc.doreh == c.doreh)).ToList();
                    break;
                default:
                    break;
            }
            
            return p;
        }

        /// <summary>
        /// This overload has the same filters as the dataset overload but no ChequeID or
        /// ESelectchekheader step.
        /// </summary>
        public List<DstFactor.chekheaderRow> SelectInDT(DstFactor.chekheaderDataTable dt, int radif_ch = 0, string D_P = "", byte doreh = 0, List<DstFactor.chekheaderRow> ListChekHeader = null)
        {
            var p = from c in dt
                    where (radif_ch == 0 || c.radif_ch == radif_ch) &&
                          (D_P == string.Empty || c.d_p == D_P) &&
                          (doreh == 0 || c.doreh == doreh) &&
                          (ListChekHeader == null || ListChekHeader.Exists(d => d.recIndex == c.recIndex))
                    select c;
            return p.ToList();
        }
        #endregion SelectInDT


        /// <summary>
        /// Returns one below the smallest negative recIndex among the non-deleted rows, or -1 if
        /// there are none. For example, existing keys -1 and -3 give -4.
        /// </summary>
        public long GetMinRecIndexDtChek(DstFactor.chekheaderDataTable chekHeader)
        {
            var Res = from p in chekHeader.AsEnumerable()
                      where p.RowState != System.Data.DataRowState.Deleted && p.recIndex < 0
                      select p.recIndex;


            if (Res.Any())
                return Res.Min() - 1;
            else
                return -1;
        }
        /// <summary>
        /// This is the same rule as the DataTable overload, but it is evaluated against the table
        /// rather than in memory, and deleted rows are not filtered out.
        /// </summary>
        public long GetMinRecIndexDtChek(Table<chekheader> tb)
        {
            var Res = from p in tb where p.recIndex < 0
                      select p.recIndex;


            if (Res.Any())
                return Res.Min() - 1;
            else
                return -1;
        }

        /// <summary>
        /// The in-memory dataset is checked first. If its first matching row is the current row
        /// (same recIndex), the method returns false at once and never queries
        /// selectListChekAghsat. If there is no in-memory match, the method falls through to that
        /// query. ListMessage is always replaced with a new list.
        /// </summary>
        public bool ExistsRadif(DstFactor.chekheaderRow CurentChek, out List<string> ListMessage, DstFactor DstBodySanad = null)
        {
            ListMessage = new List<string>();
            if (DstBodySanad != null && DstBodySanad.chekheader != null)
            {
                var res1 = from p in DstBodySanad.chekheader.AsEnumerable()
                           where p.RowState != System.Data.DataRowState.Deleted &&
                           p.radif_ch == CurentChek.radif_ch && p.d_p == CurentChek.d_p && p.doreh == CurentChek.doreh
                           select p;
                if (res1.Any())
                {

                    // Only the first match is compared. A second in-memory row with the same key
                    // is not looked at.
                    if (res1.First().recIndex == CurentChek.recIndex)
                    {

                        return false;
                    }
                    else
                    {
                        decimal Ra2 = res1.First().radif_ch;
                        ListMessage.Add("ردیف " + Ra2 + " تکراری است");
                        ListMessage.Add("چک ردیف " + Ra2 + " قبلأ ثبت شده است");
                        return true;
                    }


                }
            }


            List<TFViewAmaliatChekResult> ListChek = new List<TFViewAmaliatChekResult>();
            // Any result returned here counts as a duplicate, whatever its recIndex. The messages
            // quote the first result's radif_ch and san_noDarPar.
            if (selectListChekAghsat(out ListChek, CurentChek.radif_ch, 0, new List<string> { CurentChek.d_p }, CurentChek.doreh, 0, "", "", 0, EnActive.non, false))
            {
                int Ra = ListChek.First().radif_ch;
                ListMessage.Add("ردیف " + Ra + " تکراری است");
                ListMessage.Add("چک ردیف " + Ra + " قبلأ تحت سند " + ListChek.First().san_noDarPar + " ثبت شده است");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Unlike ExistsRadif, this does not exclude the current row, so a row already in dt
        /// matches itself.
        /// </summary>
        public bool ExistsRadifInDT(int radif_ch, string d_p, byte doreh, DstFactor.chekheaderDataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                var res1 = from p in dt.AsEnumerable()
                           where p.RowState != System.Data.DataRowState.Deleted &&
                           p.radif_ch == radif_ch && p.d_p == d_p && p.doreh == doreh
                           select p;
                if (res1.Any())
                    return true;
            }

            return false;
        }
        public bool ExistsNumber(decimal code_bank, DstFactor.chekheaderRow curentChek, out List<string> ListMessage, DstFactor DstBodySanad = null, bool whitOutBargasht = true)
        {
            List<string> listEnD_P = new List<string>();

            // d_p values P and A are checked as one group, and every other d_p value is checked
            // against D and G. For example, d_p "A" searches {P, A}.
            if (curentChek.d_p == EnD_P.P.ToString() || curentChek.d_p == EnD_P.A.ToString())
            {
                listEnD_P.Add(EnD_P.P.ToString());
                listEnD_P.Add(EnD_P.A.ToString());
            }
            else
            {
                listEnD_P.Add(EnD_P.D.ToString());
                listEnD_P.Add(EnD_P.G.ToString());
            }


            ListMessage = new List<string>();

            bool Ex = false;


            if (DstBodySanad != null && DstBodySanad.chekheader != null)
            {
                // Rows marked Deleted are dropped before the join, so a removed cheque does not
                // count as a duplicate.
                var Chekes = new clsDBChekHeader().SelectInDT(DstBodySanad.chekheader).Where(c => c.RowState != System.Data.DataRowState.Deleted).ToList();

                var EAmaliatChek = new clsDBChekAmaliatHesab().selectInDT(DstBodySanad.chekamaliathesab);

                // Each header row is joined to its chekamaliathesab rows. When whitOutBargasht is
                // true, an operation row whose Amaliat equals the EnAmaliatChek.برگشت value is
                // skipped. However, the same cheque still matches through any of its other
                // operation rows.
                var res1 = from p in Chekes
                           join h in EAmaliatChek
                           on new { p.radif_ch, p.d_p, p.doreh } equals new { h.radif_ch, h.d_p, h.doreh }
                           where (p.code_bank == code_bank && p.sh_hesab == curentChek.sh_hesab &&
                           p.chek_Serial == curentChek.chek_Serial &&
                           p.number == curentChek.number && p.recIndex != curentChek.recIndex && (whitOutBargasht == false ||
                               h.Amaliat != clsMath.val_intEnum(EnAmaliatChek.برگشت)))
                           select p;

                // The current row itself, by recIndex, is left out above, so any match is a duplicate.
                if (res1.Any())
                {
                    ListMessage.Add("شماره " + res1.First().number + " تکراری است");
                    ListMessage.Add("چک شماره " + res1.First().number + " قبلأ ثبت شده است");
                    Ex = true;
                }
            }

            // This second check runs even after an in-memory hit, so ListMessage can end up with
            // four messages.
            List<TFViewAmaliatChekResult> ListChek = new List<TFViewAmaliatChekResult>();
            if (selectListChekAghsat(out ListChek, 0, 0, listEnD_P, 0, code_bank, curentChek.sh_hesab, curentChek.chek_Serial, curentChek.number, EnActive.non, whitOutBargasht))
            {
                // Only the first result's recIndex is compared. Finding the current row there
                // leaves Ex unchanged.
                if (ListChek[0].recIndex == curentChek.recIndex)
                {
                }
                else
                {
                    ListMessage.Add("شماره " + ListChek.First().number + " تکراری است");
                    // The second message depends on the first result's Amaliat. If it is
                    // باطل_کردن_چک or برگشت, a message specific to that operation is used.
                    // Otherwise the message quotes the san_noDarPar under which the cheque was
                    // recorded.
                    ListMessage.Add(ListChek.First().Amaliat == clsMath.val_intEnum(EnAmaliatChek.باطل_کردن_چک) ? "چک شماره " + ListChek.First().number + " قبلأ باطل شده است" : (ListChek.First().Amaliat == clsMath.val_intEnum(EnAmaliatChek.برگشت) ? "چک شماره " + ListChek.First().number + " قبلأ برگشت شده است" : "چک شماره " + ListChek.First().number + " قبلأ تحت سند " + ListChek.First().san_noDarPar + " ثبت شده است"));
                    Ex = true;
                }
            }


            // Ex is true if either stage found a duplicate.
            return Ex;
        }

    }

}
