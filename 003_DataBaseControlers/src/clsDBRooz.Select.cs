/*
 * Counts, reads and renumbers rows of the rooz voucher table, either in the database through a
 * LINQ to SQL data context or in a DstFactor.rooz DataTable held in memory. Most filters follow
 * one rule: a zero, null or non value switches that condition off, so the same method can serve
 * one voucher or all of them. Methods that take no context, or get a null one, open their own
 * through clsDAL.SetLinqTransaction(null). sortRadifInDT ties the rest together: it reads rows in
 * voucher-then-radif order through SelectInDT or SelectInTB, and passes each row whose radif is
 * out of sequence to Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// تعداد سطر های مغایر با کد حساب را در و جدول دارد
        /// </summary>
        public int getCountRecordSabti(long codeHesab,long IDLevel1,long IDLevel2,long IDLevel3,bool withSubCode=true
            ,LinqDataBaseDataContext DB=null)
        {
            int SumCount;
            clsLinq myLinq;
            // Predicate over rooz that grows step by step. Each active filter is joined to it with
            // AndAlso, so the final query needs all conditions to hold.
            System.Linq.Expressions.Expression<Func<DataBaseControlers.rooz, bool>> myExp;
            IQueryable<long> res;
            string kk;//برای دیباگ استفاده شده 
            //-------
            var vars = new
            {
                codeHesab = codeHesab,
                IDLevel1 = IDLevel1,
                IDLevel2 = IDLevel2,
                IDLevel3 = IDLevel3,
            };

            // A caller inside a transaction can pass its own context so the count sees its
            // uncommitted rows; without one, a context is opened here.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null);

            var objUtHesab = new clsUtHesab();

            //-------
            SumCount = 0;

            myLinq = new clsLinq();
            // Starting from an always-true predicate gives every AndAlso combination a left
            // operand; with every filter off, all rows of rooz are counted.
            myExp = f => true;
            // Each level ID of 0 leaves that level unfiltered; for example IDLevel1=7, IDLevel2=0
            // keeps only rows with ID_Level1 7, whatever their level 2.
            if (vars.IDLevel1 != 0)
                myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, myExp, p => p.ID_Level1 == vars.IDLevel1);
            if (vars.IDLevel2 != 0)
                myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, myExp, p => p.ID_Level2 == vars.IDLevel2);
            if (vars.IDLevel3 != 0)
                myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, myExp, p => p.ID_Level3 == vars.IDLevel3);

            // The account code's kind sets how wide the match is. A kol code matches every row
            // under that kol, and a moin code matches rows whose kol and moin both equal the parts
            // taken from the code. A tafzil code matches only rows with exactly that code. The
            // three checks are not chained with else, so each one that holds adds its own
            // condition, and a code that passes none adds no account filter.
            if (withSubCode) // اگر باید همه کد های مغایر برگردد
            {
                //-----کد حساب از نوع کل است
                if (objUtHesab.CodeIsKol(vars.codeHesab))
                    myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso,myExp, p => p.kol == vars.codeHesab);

                //-----کد حساب از نوع معین است
                if (objUtHesab.CodeIsMoin(vars.codeHesab))
                    myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, myExp, p => p.kol == objUtHesab.GetKolCode(vars.codeHesab.ToString()) && p.moin == objUtHesab.GetMoinCode(vars.codeHesab.ToString()));

                //-----کد حساب از نوع تفضیل است
                if (objUtHesab.CodeIsTafzil(vars.codeHesab))
                    myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, myExp, p => p.code == vars.codeHesab);
            }
            else //اگر فقظ کد حساب خاصی برگردد
                myExp = myLinq.CombainExpressions(clsLinq.CombineOperand.AndAlso, myExp, p => p.code == vars.codeHesab);

            // Only recIndex is projected, and Count on this IQueryable is turned into a SQL COUNT,
            // so no rows are loaded into memory.
            res = DB.roozs.Where(myExp)
            .Select(p => p.recIndex);

            kk = DB.GetCommand(res).CommandText;

            SumCount = res.Count();
            return SumCount;
        }


        


        /// <summary>
        ///تعداد سطر و حداکثر
        /// </summary>
        public void GetCountRadifAndMaxEventIDInSanad(out long MaxEventIDIn, out int countRowIn, int s_no)
        {
            DataTable dt = new DataTable();
            // An aggregate with no GROUP BY always returns exactly one row, so Rows[0] exists even
            // for a voucher with no rows; countRow is then 0 and maxEvent_ID is NULL.
            clsDAL._Select(ref dt, @"select count(*) as countRow ,max(Event_ID) as maxEvent_ID from rooz where san_no=" + s_no, false, true, null, null, true, EnAdapterfillMode.جدول, null);
            countRowIn = clsMath.val_int(dt.Rows[0]["countRow"]);
            MaxEventIDIn = clsMath.val_long(dt.Rows[0]["maxEvent_ID"]);
        }

        /// <summary>
        /// تعداد کل سطر ها را برمی گرداند
        /// </summary>
        public int getCountRecord(int san_no = 0)
        {
            LinqDataBaseDataContext DB;
            // Opens a new context on each call, so the count reflects what is in the database, not
            // rows still held in a DataTable.
            DB = clsDAL.SetLinqTransaction(null);
            var vars = new
            {
                san_no = san_no
            };
            Table<rooz> tb;
            int countRow;
            tb = DB.roozs;
            // The san_no test sits inside the expression, so san_no 0 becomes an always-true
            // condition and the whole table is counted.
            IQueryable<long> roozLinq = tb
                .Where(p =>vars.san_no ==0? true:p.San_no == vars.san_no)
               .Select(p => p.recIndex);

            countRow = roozLinq.Count();
            return countRow;
        }

        /// <summary>
        /// تاریخ سند مورد نظر را از جدول روز می خواند
        /// </summary>
        public string GetDate(decimal san_no)
        {
            // Returns an empty string when the voucher has no row in rooz.
            string res;
            var vars = new { san_no = san_no };
            res = string.Empty;
            LinqDataBaseDataContext DB;
            DB = clsDAL.SetLinqTransaction(null);
            Table<rooz> tbl;
            IQueryable<string> myLinq;
            tbl = DB.roozs;
            // The date comes from the header each row links to through roozheader, so one date is
            // read per matching row, not one per voucher.
            myLinq = tbl
                .Where(p => p.San_no == vars.san_no)
                .Select(p => p.roozheader.date);

            // Any and First each run a query; First takes the date of whichever matching row the
            // database returns first.
            if (myLinq.Any())
                res = myLinq.First();
            return res;
        }
        /// <summary>
        /// سطر های دیتیل را از جدول فاکتور بر می گرداند
        /// </summary>
        /// <param name="Bedeh">بدهکار</param>
        /// <param name="Bestan">بستانکار</param>
        public List<DstFactor.roozRow> SelectInDT(DstFactor.roozDataTable roozDataTable
            , decimal san_no = 0
            , int radif = 0
            , List<DstFactor.chekroozRow> ListRowchekRooz = null
            , decimal minRadif = 0
            , decimal maxRadif = 0
            , List<DstFactor.VamDarParDetailRoozRow> ListRowVamDarParDetailRooz = null
            , EnTypeCodeHesab ETypeCodeHesab = EnTypeCodeHesab.non
            , decimal code = 0
            , long ID_Level1 = 0
            , long ID_Level2 = 0
            , long ID_Level3 = 0
            , decimal? Bedeh = null
            , decimal? Bestan = null)
        {
            // The list holds the DataRow objects themselves, so changing a returned row changes
            // roozDataTable too.
            List<DstFactor.roozRow> res;
            // Worked radif range: minRadif 3, maxRadif 0 keeps radif 3, 4, 5 and so on; minRadif
            // 3, maxRadif 5 keeps 3 to 5; minRadif 0, maxRadif 5 keeps every radif. Bedeh and
            // Bestan filters need an exact amount match.
            var vars = new
            {
                san_no = san_no,
                radif = radif,
                ListRowchekRooz = ListRowchekRooz,
                minRadif = minRadif,
                maxRadif = maxRadif,
                ListRowVamDarParDetailRooz = ListRowVamDarParDetailRooz,
                ETypeCodeHesab = ETypeCodeHesab,
                code = code,
                ID_Level1 = ID_Level1,
                ID_Level2 = ID_Level2,
                ID_Level3 = ID_Level3,
                Bedeh = Bedeh,
                Bestan = Bestan,
            };
            // Deleted rows are left out, because their values cannot be read. A zero or null
            // argument disables its filter. minRadif alone gives an open upper
            // bound, and maxRadif is ignored unless minRadif is set. A non-empty ListRowchekRooz
            // keeps only rows whose Event_ID appears as some cheque row's Event_ID. The result is ordered by
            // san_no, then radif, so each voucher's rows are consecutive; sortRadifInDT relies on
            // this.
            res = roozDataTable.Where
                    (p => p.RowState != DataRowState.Deleted &&
                        (vars.san_no == 0 ? 1 == 1 : p.san_no == vars.san_no) &&
                        (vars.radif == 0 ? 1 == 1 : p.radif == vars.radif) &&
                        (vars.ListRowchekRooz == null || vars.ListRowchekRooz.Count == 0 ? 1 == 1 : vars.ListRowchekRooz.Where(pCheck => pCheck.Event_ID == p.Event_ID).Any() == true) &&
                        (vars.minRadif == 0 ? 1 == 1 :
                            vars.maxRadif == 0 ? p.radif >= vars.minRadif :
                                                 (p.radif >= vars.minRadif && p.radif <= vars.maxRadif)
                        ) &&
                        (vars.ID_Level1 == 0 ? true : p.ID_Level1 == vars.ID_Level1) &&
                        (vars.ID_Level2 == 0 ? true : p.ID_Level2 == vars.ID_Level2) &&
                        (vars.ID_Level3 == 0 ? true : p.ID_Level3 == vars.ID_Level3) &&
                        (vars.Bedeh == null ? 1 == 1 : p.bedeh == vars.Bedeh) &&
                        (vars.Bestan == null ? 1 == 1 : p.bestan == vars.Bestan) 
                    )
                .OrderBy(p => p.san_no)
                .ThenBy(p => p.radif)
                .ToList();

            return res;
        }

        /// <summary>
        /// سطر های موجود در دیتایبل را از جدول فاکتور بر می گرداند
        /// </summary>
        public List<long> SelectEventIDInDT(DstFactor.roozDataTable roozDataTable)
        {
            List<long> res;
            // Keeps only rows whose code is above zero and skips rows marked Deleted. Event_IDs
            // come in table order, and duplicates are not removed.
            res = roozDataTable
                .Where(p => p.RowState !=DataRowState.Deleted && p.code>0)
                .Select(p => p.Event_ID).ToList();

            return res;
        }

        /// <summary>
        ///  سطر های موجود در خود فاکتور را از جدول فاکتور بر می گرداند
        /// </summary>
        public List<long> SelectEventIDInDB(decimal San_no,LinqDataBaseDataContext DB)
        {
            List<long> res;
            var vars = new
            {
                San_no = San_no
            };
            //ایجاد کانکش در صورت لزوم
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null);
            // Reads what is stored in the database for the voucher, as opposed to
            // SelectEventIDInDT, which reads the DataTable; an empty list means the voucher has no
            // stored rows.
            res = DB.roozs
                .Where(p => p.San_no == vars.San_no)
                .Select(p => p.Event_ID).ToList();

            return res;
        }

        /// <summary>
        /// سطر مورد نظر را از جدول مورد نظر بر می گرداند
        /// </summary>
        /// <param name="tb">ممکن است تیبل باشد یا آی تیبل</param>
        /// <param name="itbl">ممکن است تیبل باشد یا آی تیبل</param>
        private IEnumerable<DataBaseControlers.rooz> SelectInTB
             (decimal san_no
            , decimal Radif
            , Table<rooz> tb
            , IEnumerable<DataBaseControlers.rooz> itbl
            , EnTypeCodeHesab ETypeCodeHesab = EnTypeCodeHesab.non)
        {
            // Tries the database table first and falls back to the in-memory sequence itbl when tb
            // is null or its query matches nothing.
            IEnumerable<DataBaseControlers.rooz> res;
            var vars = new
            {
                san_no = san_no,
                Radif = Radif,
                ETypeCodeHesab = ETypeCodeHesab,
            };
            // Stays null when both tb and itbl are null.
            res = null;
            if (tb != null)
            {

                res = tb
                            .Where(p => (vars.san_no > 0 ? p.San_no == vars.san_no : 1 == 1) &&
                                        (vars.Radif > 0 ? p.Radif == vars.Radif : 1 == 1) &&
                                        (vars.ETypeCodeHesab == EnTypeCodeHesab.non ? 1 == 1 : p.typeCodeHesab == clsMath.val_intEnum(vars.ETypeCodeHesab))
                            );
            }

            // Any runs the tb query once here. The query returned is deferred, so the caller runs
            // it again when it enumerates it.
            if ((res == null || res.Any() == false) && itbl != null)
            {
                res = itbl.Where(p =>
                            (san_no == 0 ? 1 == 1 : p.San_no == san_no) &&
                            (Radif == 0 ? 1 == 1 : p.Radif == Radif) &&
                            (vars.ETypeCodeHesab == EnTypeCodeHesab.non ? 1 == 1 : clsMath.val_intEnum(p.typeCodeHesab) == clsMath.val_intEnum(vars.ETypeCodeHesab))
                            );
            }

            return res;
        }

        /// <summary>
        /// اصلاح شماره سطر های فاکتور
        /// </summary>
        public void sortRadifInDT(DstFactor DstBodySanad, Table<rooz> tb = null, decimal sanad = 0)
        {
            // Renumbers radif within each voucher as 1, 2, 3 and so on, keeping the rows' current
            // order. For example, voucher 5 with radif 1, 3, 4 becomes 1, 2, 3: row 3 is updated
            // to 2, row 4 to 3, and row 1 is left alone.
            List<DstFactor.roozRow> rows;
            int radif; decimal San_noOlde;
            IEnumerable<rooz> LinqROW;
            // When a DataSet is given, only its rooz DataTable is renumbered and tb is ignored.
            if (DstBodySanad != null)
            {
                // With no filters, this returns every row that is not Deleted, sorted by voucher
                // and then by radif.
                rows = SelectInDT(DstBodySanad.rooz);
                // radif is the number the next row of the current voucher should have.
                radif = 1;
                San_noOlde = 0;

                foreach (DstFactor.roozRow row in rows)
                {
                    // San_noOlde 0 marks that no voucher has been seen yet. A change of san_no
                    // restarts the count at 1; this works because the rows arrive grouped by
                    // voucher.
                    if (San_noOlde == 0 || row.san_no != San_noOlde)
                    {
                        San_noOlde = row.san_no;
                        radif = 1;
                    }

                    // Only rows whose radif differs from the expected number are sent to Update.
                    // Update gets the san_no twice, the new radif, the row's current radif as an
                    // int, and the in-memory rooz table; the other arguments are left empty, zero
                    // or non.
                    if (row.radif != radif)
                        Update
                            ((int)row.san_no,
                             (int)row.san_no,
                             radif,
                             null,
                             null,
                             null,
                             null,
                             -1,
                             0,
                             (int)row.radif,
                             null,
                             null,
                             EnChecked.non,
                             null,
                             null,
                             EnTypeCodeHesab.non,
                             EnTypeCodeHesab.non,
                             null,
                             "", "", "",
                             0, 0, 0,
                             "", "", "",
                             null,
                             "", "", "",
                             0, 0, 0,
                             "", "", "",
                             null,
                             "", "", "",
                             0, 0, 0,
                             "", "", "", "", "", "",
                             0,
                             DstBodySanad.rooz,
                             null,
                             null,
                             "",
                             "");
                    // The counter moves on for every row, updated or not, so later rows are
                    // numbered by position.
                    radif++;
                }
            }
            else if (tb != null)
            {
                // Radif 0 means no row filter, and sanad 0 renumbers every voucher in the table.
                // No in-memory fallback is passed. The rows are ordered by voucher then radif, so
                // each voucher's rows come together.
                LinqROW = SelectInTB(sanad, 0, tb, null).OrderBy(p => p.San_no).ThenBy(p => p.Radif).ToList();
                // LinqROW was materialised with ToList, so the loop walks a fixed snapshot, and
                // Update calls made during the loop do not change which rows it visits.
                radif = 1;
                San_noOlde = 0;

                foreach (var row in LinqROW)
                {
                    // Same voucher-change test as in the DataTable branch, here on the entity's
                    // San_no.
                    if (San_noOlde == 0 || row.San_no != San_noOlde)
                    {
                        San_noOlde = row.San_no;
                        radif = 1;
                    }

                    // Same update as the DataTable branch, except that tb is passed instead of the
                    // in-memory rooz table, so the new radif is applied to the database table.
                    if (row.Radif != radif)
                        Update
                            ((int)row.San_no,
                             (int)row.San_no,
                             radif,
                             null,
                             null,
                             null,
                             null,
                             -1,
                             0,
                             (int)row.Radif,
                             null,
                             null,
                             EnChecked.non,
                             null,
                             null,
                             EnTypeCodeHesab.non,
                             EnTypeCodeHesab.non,
                             null,
                             "", "", "",
                             0, 0, 0,
                             "", "", "",
                             null,
                             "", "", "",
                             0, 0, 0,
                             "", "", "",
                             null,
                             "", "", "",
                             0, 0, 0,
                             "", "", "", "", "", "",
                             0,
                             null,
                             null,
                             tb,
                             "",
                             "");
                    // Counts every row, whether it was updated or not.
                    radif++;
                }
            }
        }
    }
}
