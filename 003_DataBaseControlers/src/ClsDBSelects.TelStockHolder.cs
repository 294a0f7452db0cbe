/*
 * Builds in-memory lists for the phonebook, concourse, stock-holder purchase and cheque views.
 * Each method that takes a data context gets one from clsDAL.SetLinqTransaction when none is
 * passed, and materializes its result with ToList. selectTFphonebook composes a filter expression
 * before querying TFTel. selectMandehStockHolder reuses selectViewStockHolderBuy and collapses its
 * signed rows into per-holder balances. selectTFphonebook and SelectCRMListChek number their rows
 * from 1 after materialization.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Linq.Expressions;

#endregion

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        public List<TFTelResult> selectTFphonebook(long telid = 0, decimal? codeHesab = null, LinqDataBaseDataContext db = null, long UserID = 0, bool WithoutHidHesab = false)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var clsLinq = new clsLinq();

            var lista = new List<TFTelResult>();
            // The always-true predicate gives the AND combinations a starting operand, so with
            // neither filter active every row TFTel returns for telid is kept.
            Expression<Func<TFTelResult, bool>> whereexpr = p => true;

            if (codeHesab != null)
            {
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND, whereexpr, p => p.code == codeHesab);

            }
            // The exclusion runs only when WithoutHidHesab is set and UserID is above 1. It drops
            // rows whose code belongs to a hesab whose opn contains the comma-wrapped id. For
            // example, UserID 5 matches opn ",3,5,7," but not ",15,", so an id is found only when
            // commas surround it on both sides, including the first and last.
            if (WithoutHidHesab && UserID > 1)
            {
                whereexpr = clsLinq.CombainExpressions(clsLinq.CombineOperand.AND
                , whereexpr, p => db.hesabs.Where(h => h.opn.IndexOf("," + UserID + ",") >= 0)
                    .Select(h => (decimal)h.code).Contains((decimal)p.code) == false
                );

            }

            // The filter is applied to the TFTel result before projection. RowNumber is projected
            // as 0 and rewritten in the loop below.
            lista = db.TFTel(telid).Where(whereexpr)
                .Select(p => new TFTelResult()
                {
                    RowNumber = 0,
                    recIndex = p.recIndex,
                    telID = p.telID,
                    code = p.code,
                    codeGroup = p.codeGroup,
                    person = p.person,
                    title = p.title,
                    fname = p.fname,
                    lname = p.lname,
                    tel = p.tel,
                    mobile = p.mobile,
                    fax = p.fax,
                    CodeNaghshVoroodFaaliat = p.CodeNaghshVoroodFaaliat,
                    TozihatNaghshVoroodFaaliat = p.TozihatNaghshVoroodFaaliat,
                    telwork = p.telwork,
                    website = p.website,
                    email = p.email,
                    optional = p.optional,
                    country = p.country,
                    state = p.state,
                    city = p.city,
                    post = p.post,
                    postalCode = p.postalCode,
                    Array = p.Array,
                    CountGrid = p.CountGrid,
                    HeightGrid = p.HeightGrid,
                    HardWord = p.HardWord,
                    Bodget = p.Bodget,
                    MarkazDaramad = p.MarkazDaramad

                }).ToList();

            // Numbers follow the order of the materialized list, giving 1..n. An empty list stays
            // empty.
            int i = 1;
            foreach (var t in lista)
                t.RowNumber = i++;

            return lista;
        }
        /// <summary>
        /// Maps concourse codes to TelIDs through clsDBUseConcourse, then loads those phonebook
        /// rows through clsDBTel.SelectTFTel.
        /// </summary>
        public List<TFTelResult> selectTelInConcourse(List<decimal> ListCodeConcourse, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // The first ToList materializes the TelIDs so each one can be cast to long in memory.
            var ListTelID =
                new clsDBUseConcourse().Select(ListCodeConcourse)
                .Select(p => p.TelID).ToList().Select(p => (long)p).ToList();
            var ListTF = new List<TFTelResult>();
            // With no matching TelIDs, SelectTFTel is skipped and an empty list is returned.
            if (ListTelID.Count > 0)
            {
                new clsDBTel().SelectTFTel(out ListTF, 0, string.Empty, 0, new List<decimal?>(), string.Empty, ListTelID);
            }

            return ListTF;
        }
        /// <summary>
        /// Loads purchase rows and stock-holder rows, joins them in memory on ID_StockHolder, and
        /// keeps only the requested holder. Rows are ordered by TypeBuy, then DateBuy.
        /// </summary>
        public List<ViewStockHolderBuy> selectViewStockHolderBuy(int ID_StockHolder, EnStockHolderBuy EStockHolderBuy
            , LinqDataBaseDataContext db = null, int ID_StockHolderBuy = 0)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();

            var ListSBs = new List<ViewStockHolderBuy>();
            var ListstBuys = new clsDBStockHolderBuy().select(0, 0, new List<int>(), db);

            // When there are no purchase rows, the holder list is never loaded and the result is
            // empty.
            if (ListstBuys.Count > 0)
            {
                var Lists = new clsDBStockHolder().select(0, 0, db);

                ListSBs = ListstBuys.Join(Lists, sb => sb.ID_StockHolder, s => s.ID, (sb, s) => new { sb, s })
                    .Where(a => a.sb.ID_StockHolder == ID_StockHolder)
                    .OrderBy(a => a.sb.ID_StockHolder).ThenBy(a => a.sb.TypeBuy).ThenBy(a => a.sb.DateBuy)
                    .Select(a => new ViewStockHolderBuy()
                    {
                        RecIndex = a.sb.recIndex,
                        ID = a.sb.ID,
                        Type = a.sb.TypeBuy,
                        StrType =
                            a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.اول_دوره) ? clsFenvoTia.GetNameESetrr(EnStockHolderBuy.اول_دوره) :
                            a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.افزایش_سهام) ? clsFenvoTia.GetNameESetrr(EnStockHolderBuy.افزایش_سهام) :
                            a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.کاهش_سهام) ? clsFenvoTia.GetNameESetrr(EnStockHolderBuy.کاهش_سهام) :
                            clsFenvoTia.GetNameESetrr(EnStockHolderBuy.تقسیم_سود),

                        ID_StockHolder = a.s.ID,
                        Name = a.s.Name,
                        FatherName = a.s.FatherName,

                        CountStock = (a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.اول_دوره) ||
                        a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.افزایش_سهام) ||
                        a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.تقسیم_سود) ? 1 : -1) * a.sb.CountStock,
                        CostShare = a.sb.CostShare,
                        DateBuy = a.sb.DateBuy,
                        Propagandist = ((a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.اول_دوره) ||
                        a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.افزایش_سهام) ||
                        a.sb.TypeBuy == clsMath.val_intEnum(EnStockHolderBuy.تقسیم_سود) ? 1 : -1) * a.sb.Propagandist),
                        Receipt = a.sb.Receipt,
                        CodePer = a.s.CodePer
                    }).ToList();
            }


            return ListSBs;

        }
        /// <summary>
        /// Computes each holder's remaining stock from the signed rows of selectViewStockHolderBuy.
        /// A null db is passed through, and that method then creates its own context.
        /// </summary>
        public List<ViewStockHolderBuy> selectMandehStockHolder(int ID_StockHolder, EnStockHolderBuy EStockHolderBuy
                        , LinqDataBaseDataContext db = null)
        {
            var ListSBs = selectViewStockHolderBuy(ID_StockHolder, EStockHolderBuy, db);
            // Groups by holder and CostShare and keeps only groups whose net count is positive.
            // For example, rows of +100, +50 and -30 at CostShare 1000 give CountStock 120 and
            // Propagandist 120000. A group that nets to 0 or less is dropped. Per-row fields such
            // as ID, Type and DateBuy are blanked because a group spans several rows.
            ListSBs = ListSBs.GroupBy(p => new { p.CodePer, p.CostShare, p.FatherName, p.Name, p.ID_StockHolder })
             .Where(grp => grp.Sum(z => z.CountStock) > 0)
             .Select(grp => new ViewStockHolderBuy()
             {
                 DateBuy = "",
                 ID = 0,
                 Type = 0,
                 StrType = "",
                 RecIndex = 0,
                 Receipt = "",
                 CodePer = grp.Key.CodePer,
                 CostShare = grp.Key.CostShare,
                 CountStock = grp.Sum(z => z.CountStock),
                 FatherName = grp.Key.FatherName,
                 Name = grp.Key.Name,
                 Propagandist = (decimal)grp.Sum(z => z.CountStock) * grp.Key.CostShare,
                 ID_StockHolder = grp.Key.ID_StockHolder

             }).ToList();
            return ListSBs;
        }


        /// <summary>
        /// Lists cheque rows whose d_p equals "D" from the TFViewAmaliatChek result, called with
        /// true and فقط_چک_های_دوره_قبل.
        /// </summary>
        public List<ViewCRMListChek> SelectCRMListChek(string Type, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // When Type is "B", only rows whose Amaliat equals درجریان_وصول are kept. Any other
            // Type, including null, applies no Amaliat filter.
            var ListCIN = db.TFViewAmaliatChek(true, (int)EnISOldChek.فقط_چک_های_دوره_قبل)
                .Where(p => p.d_p.CompareTo("D") == 0 && (Type == "B" ?
                Convert.ToInt32(p.Amaliat) == clsMath.val_byteEnum(EnAmaliatChek.درجریان_وصول) : true))
                .Select(p => new ViewCRMListChek()
                {
                    Radif = 0,
                    Number = p.number,
                    Date_so = p.Date_so,
                    Date_ch = p.date_ch,
                    San_no = p.san_noDarPar,
                    NameAmaliat = p.NameAmaliat,
                    CodeHesab = p.codehesabDarPar,

                }).ToList();
            // Radif is projected as 0 and then numbered 1..n in list order.
            int i = 1;
            foreach (var p in ListCIN) { p.Radif = i++; }
            return ListCIN;
        }
    }
}
