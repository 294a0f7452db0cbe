/*
 * Finds cheque numbering values by combining database records with rows held in memory.
 * GetMaxRadif returns the next radif_ch for one d_p and doreh pair. It takes the largest value in
 * the chekheaders table, the DstFactor table and an optional cheque list, then adds an increment.
 * GetMaxNumber searches the range ShomareAval to ShomareAkhar for the lowest cheque number not
 * taken by stored operations or by returned-cheque rows in the dataset. It returns that number
 * with an operation code.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    #region class clsDBChekHeader
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// A source with no matching rows counts as zero, so with nothing stored the result is just
        /// add. For example, a database max of 7, dt max of 9, list max of 5 and add of 1 give 10.
        /// </summary>
        public int GetMaxRadif(byte Daftar, Utilities.EnD_P typeChek, DstFactor.chekheaderDataTable dt = null, int add = 1
            , List<clsViewCheque> lstbndOrderChequeSave = null, LinqDataBaseDataContext db = null)
        {
            int Maxnumber = 0;

            // A context is created only when the caller passes none, so a caller can share its own
            // context.
            if (db == null) db = clsDAL.SetLinqTransaction();
            var q =
                from p in db.chekheaders
                where p.d_p == typeChek.ToString() && p.doreh == Daftar
                select p.radif_ch;

            // The query is deferred, and the Any check keeps Max from throwing on an empty
            // sequence.
            if (q.Any())
                Maxnumber = q.Max();

            int Max2 = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                var dv = SelectInDT(dt, 0, typeChek.ToString(), Daftar);
                if (dv.Any()) Max2 = dv.Max(z => z.radif_ch);
            }

            if (lstbndOrderChequeSave != null && lstbndOrderChequeSave.Any())
            {
                int Max3 = 0;
                var l = lstbndOrderChequeSave.Where(z => z.D_p == typeChek.ToString() && z.Doreh == Daftar).ToList();
                if (l.Any()) Max3 = l.Max(z => z.Radif_ch);
                // Max2 ends as the larger of the table and list maxima and is then compared with
                // the database maximum.
                if (Max3 > Max2)
                    Max2 = Max3;
            }

            return ((Maxnumber > Max2) ? Maxnumber : Max2) + add;
        }
        /// <summary>
        /// When codeBank is 0 the result is (0, -1). Otherwise Item1 is the first free number, or
        /// -1 when the range is full, and Item2 is an operation code, or -1.
        /// </summary>
        public Tuple<decimal, int> GetMaxNumber(DstFactor DstBodySanad, decimal codeBank, string sh_hesab, string Serial, decimal ShomareAval, decimal ShomareAkhar, long? recIndex = null
            , List<string> ListED_P = null, bool withChekBarghasht = false, decimal CurentNumber = 0)
        {
            Tuple<decimal, int> Result = new Tuple<decimal, int>(0, -1);

            if (codeBank == 0) return Result;

            //---DB Control
            var db = clsDAL.SetLinqTransaction();


            var DTNumber = new List<Tuple<decimal, int>>();
            var DTNumberNSP = new List<Tuple<decimal, int>>();
            var ClsUTChekAmaliatHesab = new Utilities.clsUTChekAmaliatHesab();
            List<byte> lstTypeRadif = ClsUTChekAmaliatHesab.GetTypeRadif(Utilities.EnGetTypeRadif.Chek);
            //---مورد مصرفی جدول چک ها
            if (DstBodySanad != null)
            {
                var ClsChekHeader = new clsDBChekHeader();
                var ClsChekAmaliatHesab = new clsDBChekAmaliatHesab();
                List<DstFactor.chekheaderRow> drChekheaderhesabUsed = ClsChekHeader.SelectInDT(DstBodySanad.chekheader);
                List<DstFactor.chekamaliathesabRow> drChekamaliathesabhesabUsed = ClsChekAmaliatHesab.selectInDT(DstBodySanad.chekamaliathesab, 0, "", 0,
                    Utilities.EnAmaliatChek.هیچکدام, 0, default(Utilities.EnTypeRadifChekAmaliatHesab), null, lstTypeRadif);


                // Header and operation rows are joined on radif_ch, d_p and doreh. Only rows whose
                // operation is EnAmaliatChek.برگشت_چک_دریافتی and whose sh_hesab and serial match
                // are kept.
                DTNumber = (from p in drChekheaderhesabUsed
                            join h in drChekamaliathesabhesabUsed on
                              new { x1 = p.radif_ch, x2 = p.d_p, x3 = p.doreh }
                              equals new { x1 = h.radif_ch, x2 = h.d_p, x3 = h.doreh }
                            where (Utilities.EnAmaliatChek)h.Amaliat == Utilities.EnAmaliatChek.برگشت_چک_دریافتی
                            && Convert.ToString(p["sh_hesab"]) == sh_hesab && Convert.ToString(p["chek_Serial"]) == Serial
                            select Tuple.Create(p.number, (int)h.Amaliat)).ToList();
            }
            //--------خوانش مورد مصرفی مربوط به چک های استفاده شده در دیگر فاکتور های غیر از فاکتور فعلی
            if (ListED_P == null) ListED_P = new List<string>();
            // An empty ListED_P accepts every d_p. A nonzero recIndex excludes that record from
            // the stored operations.
            DTNumberNSP =
            (from p in db.TFViewAmaliatChek(true, Utilities.clsMath.val_intEnum(Utilities.EnISOldChek.همه_چک_ها))
             where (ListED_P.Count == 0 || ListED_P.Contains(p.d_p)) && p.CodeHesabBank == codeBank && p.sh_hesab.CompareTo(sh_hesab) == 0
             && p.chek_Serial.CompareTo(Serial) == 0 && p.number >= ShomareAval && p.number <= ShomareAkhar && (recIndex == 0 || recIndex == null || p.recIndex != recIndex)
             select Tuple.Create(p.number, (int)p.Amaliat)).ToList();



            List<decimal> listRemain = new List<decimal>();
            // Every number in the range is a candidate, ends included. The list stays empty when
            // ShomareAval exceeds ShomareAkhar.
            for (decimal I = Utilities.clsMath.val_Decimal(ShomareAval); I <= ShomareAkhar; I++)
                listRemain.Add(I);

            decimal NumberMax = 0;
            if (DTNumberNSP.Any())
            {
                bool ExistNumber = false;
                if (CurentNumber > 0)
                {
                    ExistNumber = listRemain.Any(z => CurentNumber == z);
                }

                //----Calculate Remain
                var w = listRemain.Where(z => !(from p in DTNumberNSP
                                                where (!withChekBarghasht || p.Item2 != ((int)Utilities.EnAmaliatChek.برگشت_چک_دریافتی))
                                                select p.Item1).Union(
                                                from p in DTNumber
                                                where (!withChekBarghasht || p.Item2 != ((int)Utilities.EnAmaliatChek.برگشت_چک_دریافتی))
                                                select p.Item1).ToList().Contains(z));

                // Example: the range is 100..104, stored numbers are 100 and 101, and 102 is a
                // returned row in the dataset. With withChekBarghasht false the free numbers are
                // 103 and 104, giving 103. With it true, returned entries do not block a number,
                // so 102 is chosen.
                NumberMax = w.Any() ? w.Min() : -1;
            }
            else
            {
                var FreeInRange = listRemain.Where(z => !DTNumber.Any(p => p.Item1 == z));
                // With no stored operations, the range start is used when the dataset has no
                // returned rows. Otherwise the lowest number those rows leave free is used,
                // without applying withChekBarghasht.
                NumberMax = DTNumber.Count == 0 ? ShomareAval : (FreeInRange.Any() ? FreeInRange.Min() : -1);
            }


            // Item2 comes from the first entry that passes the flag filter, which need not be the
            // entry for NumberMax. Union drops duplicate pairs by tuple equality.
            Tuple<decimal, int> q = (from p in DTNumberNSP.Union(DTNumber)
                                     where (!withChekBarghasht || p.Item2 != ((int)Utilities.EnAmaliatChek.برگشت_چک_دریافتی))
                                     select p).FirstOrDefault();

            Result = Tuple.Create(NumberMax, q != null ? q.Item2 : -1);

            return Result;
        }
    }//class clsDBChekHeader
    #endregion
}
