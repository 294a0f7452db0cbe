/*
 * Counts, reads and renumbers voucher rows (rooz), either from the database through a LINQ to SQL
 * context or raw SQL, or from an in-memory DstFactor.rooz data table. Methods that take an
 * optional context create one with clsDAL.SetLinqTransaction when none is passed. The filtering
 * methods treat a zero or null argument as "no filter" for that column. sortRadifInDT takes its
 * rows from SelectInDT when a data set is given, otherwise from SelectInTB on the table. It walks
 * them in voucher-then-row order and calls Update for each row whose number is out of sequence.
 */
using DataBaseControlers.Properties;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Counts rows matching the optional level filters and an account code; a level ID of 0
        /// skips that level's filter.
        /// </summary>
        public int getCountRecordSabti(long codeHesab, long IDLevel1, long IDLevel2, long IDLevel3, bool withSubCode = true, LinqDataBaseDataContext DB = null)
        {
            int _result = 0;
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            clsUtHesab objUtHesab = new clsUtHesab();
            clsLinq prlinq = new clsLinq();
            // Starts from an always-true predicate so each filter can be ANDed on; with no filters
            // added, every row is counted.
            System.Linq.Expressions.Expression<System.Func<rooz, bool>> qry2 = p => true;
            if (IDLevel1 != 0) qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.ID_Level1 == IDLevel1);
            if (IDLevel2 != 0) qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.ID_Level2 == IDLevel2);
            if (IDLevel3 != 0) qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.ID_Level3 == IDLevel3);
            // With withSubCode the match widens by code kind: a kol code matches every row under
            // that kol, a moin code matches its kol and moin pair, and a tafzil code matches
            // exactly. A code of none of these kinds adds no account filter. Without withSubCode,
            // only an exact code match counts.
            if (withSubCode)
            { 
                if (objUtHesab.CodeIsKol(codeHesab)) qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.kol == codeHesab);
                if (objUtHesab.CodeIsMoin(codeHesab)) qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.kol == objUtHesab.GetKolCode(codeHesab.ToString()) && p.moin == objUtHesab.GetMoinCode(codeHesab.ToString()));
                if (objUtHesab.CodeIsTafzil(codeHesab)) qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.code == codeHesab);
            }
            else qry2 = prlinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, qry2, p => p.code == codeHesab);
            var qry = from p in DB.roozs.Where(qry2) select p.recIndex;
            string cmd = DB.GetCommand(qry).CommandText;
            // The count runs in the database over the recIndex projection.
            _result = qry.Count();
            return _result;
        }

        /// <summary>
        /// دریافت حداکثر شماره رویداد و تعداد ردیف های داخل سند در رویز
        /// </summary>
        /// <param name="MaxEventIDIn"></param>
        /// <param name="countRowIn"></param>
        /// <param name="s_no"></param>
        public void GetCountRadifAndMaxEventIDInSanad(out long MaxEventIDIn, out int countRowIn, int s_no)
        {
            DataTable dt = new DataTable();
            // Count and maximum come from one query over the voucher's rows. With no rows, the
            // count is 0 and the maximum is SQL NULL, which is then handed to clsMath.val_long.
            clsDAL._Select(ref dt, "select count(*) as countRow ,max(Event_ID) as maxEvent_ID from rooz where san_no=" + s_no);
            countRowIn = clsMath.val_int(dt.Rows[0]["countRow"]);
            MaxEventIDIn = clsMath.val_long(dt.Rows[0]["maxEvent_ID"]);
        }

        public int getCountRecord(int san_no = 0)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            // A san_no of 0 counts the rows of every voucher.
            var Query = DB.roozs.Where(p => (san_no == 0 ? true : p.San_no == san_no));
            int _result = Query.Select(p => p.recIndex).Count();
            return _result;
        }

        /// <summary>
        /// دریافت تاریخ سند
        /// </summary>
        /// <param name="san_no">شماره سند مورد نظر</param>
        /// <returns>تاریخ سند</returns>
        public string GetDate(decimal san_no)
        {
            string _result = string.Empty;


            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // The date comes from the header linked to each row of the voucher.
            var Query = (from p in DB.roozs where p.San_no == san_no select p.roozheader.date);

            // Any and First each run a query. A voucher with no rows yields an empty string,
            // otherwise the first matched row's header date.
            if (Query.Any())
                _result = Query.First();

            return _result;
        }

        /// <summary>
        /// select کردن ردیف های دی تی
        /// </summary>
        /// <param name="san_no">شماره سند مورد نظر</param>
        /// <param name="radif">شماره ردیف مکان نما</param>
        /// <returns></returns>
        public System.Collections.Generic.List<DstFactor.roozRow> SelectInDT(DstFactor.roozDataTable roozDataTable, decimal san_no = 0, int radif = 0, System.Collections.Generic.List<DstFactor.chekroozRow> ListRowchekRooz = null, decimal minRadif = 0, decimal maxRadif = 0, System.Collections.Generic.List<DstFactor.VamDarParDetailRoozRow> ListRowVamDarParDetailRooz = null, EnTypeCodeHesab ETypeCodeHesab = 0, decimal code = 0, long ID_Level1 = 0, long ID_Level2 = 0, long ID_Level3 = 0, decimal? Bedeh = null, decimal? Bestan = null)
        {
            System.Collections.Generic.List<DstFactor.roozRow> _result = null;

            // Deleted rows are dropped first, since reading fields of a deleted DataRow throws.
            // Each zero or null filter is skipped; for example, minRadif 3 with maxRadif 0 keeps
            // rows numbered 3 and above. Ordering by voucher then row is what sortRadifInDT
            // depends on.
            _result = roozDataTable.Where(p => p.RowState != System.Data.DataRowState.Deleted
                                            && (san_no == 0 || p.san_no == san_no)
                                            && (Bedeh == null || p.bede == Bedeh)
                                            && (Bestan == null || p.best == Bestan)
                                             && (radif == 0 || p.radif == radif)
                                             && (p.radif >= minRadif || minRadif == 0)
                                             && (p.radif <= maxRadif || maxRadif == 0)
                                                ).OrderBy(p => p.san_no).
                                                ThenBy(p => p.radif).ToList();
            return _result;
        }

        public System.Collections.Generic.List<long> SelectEventIDInDT(DstFactor.roozDataTable roozDataTable)
        {
            // Returns the event IDs of live rows with a positive code; duplicates are kept and the
            // order is the table's.
            System.Collections.Generic.List<long> _result = (roozDataTable.Where(p => p.RowState != System.Data.DataRowState.Deleted && p.code > 0).Select(p => p.Event_ID).ToList());
            return _result;
        }

        public System.Collections.Generic.List<long> SelectEventIDInDB(decimal San_no, LinqDataBaseDataContext DB)
        {
            System.Collections.Generic.List<long> _result = null;
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // Reads the event IDs of one voucher's rows straight from the database.
            _result = (DB.roozs.Where(p => p.San_no == San_no).Select(p => p.Event_ID).ToList());
            return _result;
        }

        private System.Collections.Generic.IEnumerable<rooz> SelectInTB(decimal san_no, decimal Radif, System.Data.Linq.Table<rooz> tb, System.Collections.Generic.IEnumerable<rooz> itbl, EnTypeCodeHesab ETypeCodeHesab = 0)
        {
            System.Collections.Generic.IEnumerable<rooz> _result = null;
            // The table query is deferred; it first runs at the Any check below.
            if (tb != null)

                _result = (tb.Where(p => (san_no > 0 ? p.San_no == san_no : true)
                   && (Radif > 0 ? p.Radif == Radif : true)
                   && (ETypeCodeHesab == 0 || p.typeCodeHesab == clsMath.val_intEnum(ETypeCodeHesab))));
            // Falls back to the in-memory sequence only when no table was given or the table query
            // matched nothing. Positive san_no and Radif filter, and an ETypeCodeHesab of 0
            // filters nothing.
            if ((_result == null || (!_result.Any())) && itbl != null)
                _result = (itbl.Where(p => (san_no > 0 ? p.San_no == san_no : true)
                  && (Radif > 0 ? p.Radif == Radif : true)
                    && (ETypeCodeHesab == 0 || p.typeCodeHesab == clsMath.val_intEnum(ETypeCodeHesab))
                 ));
            return _result;
        }
        /// <summary>
        /// مرتب کردن شماره بندی ردیف های داخل سند
        /// </summary>
        /// <param name="DstBodySanad"></param>
        /// <param name="tb"></param>
        /// <param name="sanad"></param>
        public void sortRadifInDT(DstFactor DstBodySanad, System.Data.Linq.Table<rooz> tb = null, decimal sanad = 0)
        {
            if (DstBodySanad != null)
            {
                // With every filter left at its default, this returns all non-deleted rows of the
                // table, sorted by voucher then row.
                System.Collections.Generic.List<DstFactor.roozRow> ListRowRooz = SelectInDT(DstBodySanad.rooz);
                // i is the expected position inside the current voucher, and prevSan_no marks
                // which voucher that is.
                int i = 1;
                decimal prevSan_no = 0;
                foreach (var Row in ListRowRooz)
                {
                    // A new voucher restarts numbering at 1; this only works because the rows
                    // arrive sorted by voucher.
                    if (prevSan_no == 0 || Row.san_no != prevSan_no)
                    {
                        prevSan_no = Row.san_no;
                        i = 1;
                    }
                    // Example: voucher 7 holds rows numbered 1, 3, 4. They take positions 1, 2, 3,
                    // so the first row is left alone. Update is called for the second row with i=2
                    // and radif 3, and for the third with i=3 and radif 4.
                    if (Row.radif != i)
                        Update(clsMath.val_intN(Row.san_no), clsMath.val_intN(Row.san_no), clsMath.val_intN(i), null, null, null, null
                                    , Event_ID: -1
                                    , SWEvent_ID: 0
                                    , radif: clsMath.val_intN(Row.radif)
                                    , DstBodySanad: DstBodySanad.rooz
                                    );
                    // i advances for every row, whether or not it was updated, so later rows keep
                    // their sequence.
                    i++;
                }
            }
            else if (tb != null)
            {
                // Passes no fallback sequence; a sanad of 0 takes every voucher. The sort is
                // composed onto the table query before ToList runs it, so the list is fixed before
                // any Update call.
                var ListRowRooz = SelectInTB(sanad, 0, tb, null).OrderBy(p => p.San_no).ThenBy(p => p.Radif).ToList();

                int i = 1;
                decimal prevSan_no = 0;
                foreach (var Row in ListRowRooz)
                {
                    if (prevSan_no == 0 || Row.San_no != prevSan_no)
                    {
                        prevSan_no = Row.San_no;
                        i = 1;
                    }
                    // The database branch renumbers in voucher then row order; the restart at 1
                    // only happens when San_no changes, so rows of one voucher must arrive together.
                    if (Row.Radif != i)
                        Update(clsMath.val_intN(Row.San_no), clsMath.val_intN(Row.San_no), clsMath.val_intN(i), null, null, null, null
                                    , Event_ID: -1
                                    , SWEvent_ID: 0
                                    , radif: clsMath.val_intN(Row.Radif)
                                    , tbl: tb
                                    );
                    i++;
                }
            }

        }
    }//end
}
