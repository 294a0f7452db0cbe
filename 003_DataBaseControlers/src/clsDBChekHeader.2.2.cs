/*
 * Finds the next free identifiers for cheque headers: the next row number (radif_ch) within a
 * period and cheque type, and the lowest unused cheque number in a checkbook range. Both methods
 * merge values stored in the database with values still held in memory (a typed DataTable, a list
 * of cheque views or a DstFactor buffer), so numbers assigned in memory but not yet saved are not
 * assigned a second time. GetMaxRadif returns a plain integer. GetMaxNumber returns the chosen
 * number paired with the operation status found for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using AccountingDataSetTableAdapters;
using DstFactorTableAdapters;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        #region Max
        /// <summary>
        /// Takes the highest radif_ch among the database rows, the dt rows and the
        /// lstbndOrderChequeSave items, then adds add. With no rows anywhere the result is add,
        /// which is 1 by default. For example, a database max of 7, a dt max of 9 and a list max of
        /// 8 give 9 + 1 = 10.
        /// </summary>
        public int GetMaxRadif(byte Daftar, EnD_P typeChek, DstFactor.chekheaderDataTable dt = null, int add = 1, List<clsViewCheque> lstbndOrderChequeSave = null, LinqDataBaseDataContext db = null)
        {
            int chek = 0;

            // When no context is passed, one is obtained from clsDAL. When db is passed, the query
            // runs in the caller's context.
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            var query = from p in db.chekheaders
                        where p.d_p == typeChek.ToString() && p.doreh == Daftar
                        select p.radif_ch;

            if (query.Any())
                chek = query.Max();

            int maxInDT = 0;
            //find in dt
            if (dt != null && dt.Rows.Count > 0)
            {
                var enP = typeChek.ToString();
                var doreh = Daftar;
                var dtRowsInDT = SelectInDT(dt, d_p: enP, doreh: doreh);
                if (dtRowsInDT.Any())
                    maxInDT = dtRowsInDT.Max(z => z.radif_ch);
            }
            //in band Order Chqeue Save
            if (lstbndOrderChequeSave != null && lstbndOrderChequeSave.Any())
            {
                int maxInBand = 0;
                // Items of the list are matched on Doreh only; their cheque type is not compared.
                var ListMaxInBand = lstbndOrderChequeSave.Where(z => z.Doreh == Daftar).ToList();
                if (ListMaxInBand.Any())
                    maxInBand = ListMaxInBand.Max(z => z.Radif_ch);

                if (maxInBand > maxInDT)
                    maxInDT = maxInBand;
            }

            return (chek > maxInDT ? chek : maxInDT) + add;
        }
        /// <summary>
        /// Returns (0, -1) when codeBank is 0. Otherwise Item1 is the lowest number in
        /// ShomareAval..ShomareAkhar that is not taken, or -1 when every number is taken. Item2 is
        /// the Amaliat value of the first stored or buffered row with that number, or -1 when no
        /// such row exists.
        /// </summary>
        public Tuple<decimal, int> GetMaxNumber(DstFactor DstBodySanad, decimal codeBank, string sh_hesab, string Serial, decimal ShomareAval, decimal ShomareAkhar, long? recIndex = null, List<string> ListED_P = null, bool withChekBarghasht = false, decimal CurentNumber = 0)
        {
            Tuple<decimal, int> chek = new Tuple<decimal, int>(0, -1); ;
            if (codeBank == 0)
                return chek;

            var Db = clsDAL.SetLinqTransaction();
            List<Tuple<decimal, int>> ResultInBuffer = new List<Tuple<decimal, int>>();
            List<Tuple<decimal, int>> ResultInDb = new List<Tuple<decimal, int>>();
            clsUTChekAmaliatHesab charts = new clsUTChekAmaliatHesab();
            var ChekAmaliatList2 = charts.GetTypeRadif(EnGetTypeRadif.kol_LogicalTreeSormayeAmaliChekEbtedayeGroupNull_Recursive);



            if (DstBodySanad != null)
            {
                clsDBChekHeader dbHeader = new clsDBChekHeader();
                clsDBChekAmaliatHesab dbAmaliat = new clsDBChekAmaliatHesab();

                var ResultInBufferAll = dbHeader.SelectInDT(DstBodySanad.chekheader);
                var ChekAmaliat = dbAmaliat.selectInDT(DstBodySanad.chekamaliathesab, radif_ch: 0, d_p: "", doreh: 0, Amaliat: EnAmaliatChek.هیچکدام, CodeHesabBank: 0, type: 0, cheqCodeHesabBankKamel: null, radifList: ChekAmaliatList2);

                // Buffered cheque rows of this account number and checkbook serial are paired with
                // their operation rows on radif_ch, d_p and doreh. Only rows whose operation is None
                // are kept, so every buffered number carries status None.
                ResultInBuffer = (from p in ResultInBufferAll
                                  join h in ChekAmaliat on new { p.radif_ch, p.d_p, p.doreh } equals new { h.radif_ch, h.d_p, h.doreh }
                                  where h.Amaliat == EnAmaliatChek.هیچکدام && Convert.ToString(p["sh_hesab"]) == sh_hesab && Convert.ToString(p["chek_Serial"]) == Serial
                                  select new Tuple<decimal, int>(p.number, (int)h.Amaliat)).ToList();

            }



            if (ListED_P == null)
                ListED_P = new List<string>();

            var Results1 = Db.TFViewAmaliatChek(true, clsMath.val_intEnum(EnISOldChek.فقط_چک_های_همین_دوره));

            // An empty ListED_P accepts every d_p. A recIndex other than null or 0 leaves out the
            // row with that recIndex, so that row's number does not count as taken.
            var queryInDb = (from p in Results1
                             where (ListED_P.Count == 0 ? true : ListED_P.Contains(p.d_p)) &&
                                 p.CodeHesabBank == codeBank && p.sh_hesab.CompareTo(sh_hesab) == 0 && p.chek_Serial.CompareTo(Serial) == 0 &&
                                 (p.number >= ShomareAval && p.number <= ShomareAkhar) &&
                                 ((recIndex == null || recIndex == 0) ? true : (p.recIndex != recIndex))
                             select new Tuple<decimal, int>(p.number, (int)p.Amaliat));

            ResultInDb = queryInDb.ToList();

            List<decimal> NumberEqCurent = new List<decimal>();
            // Lists every candidate number of the range one by one. When ShomareAval exceeds
            // ShomareAkhar, the list is empty.
            for (decimal I = clsMath.val_Decimal(ShomareAval); I <= ShomareAkhar; I++)
                NumberEqCurent.Add(I);

            decimal NumberMax = 0;
            if (ResultInDb.Any())
            {
                // Only numbers whose status is None count as taken. A number stored with any other
                // status stays available.
                var ResultInDbCount = ResultInDb.Where(p => p.Item2 == (int)EnAmaliatChek.هیچکدام).Select(p => p.Item1);

                var ResultInBuffer2 = ResultInBuffer.Where(p => p.Item2 == (int)EnAmaliatChek.هیچکدام).Select(p => p.Item1);


                var ResultSelect = ResultInDbCount.Union(ResultInBuffer2).ToList();

                bool ExistNumber = false;
                if (CurentNumber > 0)
                    ExistNumber = NumberEqCurent.Any(p => p == CurentNumber);

                // Example: take the range 101..105, with None rows in the database at 101 and 102
                // and a None row in the buffer at 103. The free numbers are then 104 and 105, so
                // 104 is chosen.
                var UnionResult = NumberEqCurent.Where(p => !ResultSelect.Any(z => z == p));
                NumberMax = UnionResult.Any() ? UnionResult.Min() : -1;

            }
            else
            {
                var FreeInRange = NumberEqCurent.Where(p => !ResultInBuffer.Any(z => z.Item1 == p));
                // With no database rows and no buffered rows, the first number of the range is
                // returned without checking that the range is non-empty.
                NumberMax = ResultInBuffer.Count == 0 ? ShomareAval : (FreeInRange.Any() ? FreeInRange.Min() : -1);
            }



            // Tuple equality compares both items, so Union drops only exact duplicates. The first
            // matching tuple supplies the status.
            var KindOfCheck = ResultInDb.Union(ResultInBuffer).Where(p => p.Item1 == NumberMax);
            chek = new Tuple<decimal, int>(NumberMax, KindOfCheck.Any() ? KindOfCheck.First().Item2 : -1);
            return chek;
        }
        #endregion       

    }
}
