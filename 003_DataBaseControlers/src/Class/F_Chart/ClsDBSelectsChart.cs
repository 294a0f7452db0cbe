/*
 * Builds the data series for charts. Each public method turns report filters into a list of
 * clsView1SeriesChart points, each carrying an Argument label and up to four numeric values, and
 * returns a caption through strParam. Some methods compose SQL text from the filters and run it
 * through clsDAL._Select. Others delegate to ClsDBSelects, clsDBSelectCost, the fishery report
 * lists or clsDBSelectsElleza and only reshape what those return. Month and day charts pad the
 * query result to a full calendar axis with zeros, and most methods end with FillEmpty so the
 * chart receives a minimum number of points.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Utilities;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
using DataBaseControlers.Class.F_Analiz;
using DataBaseControlers.DbFisheryReports;
using DataBaseControlers.DbFisheryReports.General;
using DataBaseControlers.Class.F_Cost;
using DataBaseControlers.Class.F_Cost.View;
using DataBaseControlers.Class.F_Elleza;

namespace DataBaseControlers.Class.F_Chart
{
   /// <summary>
   /// Holds no fields and creates its own helper objects inside each method, so one instance can
   /// serve any number of calls.
   /// </summary>
   public class ClsDBSelectsChart
    {
        /// <summary>
        /// Passes every filter straight to ClsDBSelects.SelectForoushMahaneh and returns that
        /// series unchanged. strParam is filled by that call. The DataTable that call also fills
        /// through dt is not used here.
        /// </summary>
        public List<clsView1SeriesChart> SelectForoushMahaneh(int sal, string DBName, string nameSalMali, long Code_Kf, string nameKf, int CodeGorouhKala, string nameKala, int CodeAnbar, string nameAnabr, string Code_kkk, string nameKala2, string codeLevelAfloat, string TitleLevelAfloat, string AzTarikh, string TaTarikh, out string strParam, bool Ryial, byte? IDSubStaion, long IDCurrentUsers, bool WithKala2, bool WithPishForosh)
        {
            DataTable dt;
            List<clsView1SeriesChart> ListViewChar= new ClsDBSelects().SelectForoushMahaneh(sal, DBName, nameSalMali, Code_Kf, nameKf, CodeGorouhKala, nameKala, CodeAnbar,
                    nameAnabr, Code_kkk, nameKala2, codeLevelAfloat, TitleLevelAfloat, AzTarikh, TaTarikh, out strParam,out dt,Ryial,IDSubStaion,IDCurrentUsers,WithKala2,WithPishForosh);

            return ListViewChar;
      
        }

        public List<clsView1SeriesChart> SelectMinMaxForoushKala(bool Ryial, string DBName, string nameSalMali, long Code_Kf, string nameKf, int CodeGorouhKala, string nameKala, int CodeAnbar, string nameAnabr, string Code_kkk, string nameKala2, string codeExpLevelAfloat, string TitleLevelAfloat, string AzTarikh, string TaTarikh, out string strParam, bool OrderbyDesc,
          byte? IDSubStaion, long IDCurrentUsers)
        {
            // The caption starts with the fiscal-period name. It gains one labelled piece for each
            // filter that is actually applied below, so it stays in step with the WHERE text built
            // alongside it.
            strParam = "   دوره مالی : " + nameSalMali;
            // The WHERE text starts with the sub-station condition from FilterSearch and keeps
            // only invoice lines whose bargg equals the sales value of the bargg enum. Every later
            // filter is appended with a leading AND.
            string exp = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion)+" And (factor.bargg = " + clsMath.val_intEnum(bargg.Forosh) + ")";
            if (AzTarikh.Trim().Length > 0)
            {
                // A blank or empty date bound is skipped. A given bound is compared as text
                // against date, with single quotes doubled so a quote inside the value stays
                // within the N'...' literal.
                exp = exp + " AND date >= N'" + AzTarikh.Replace("'", "''") + "' ";
                strParam = strParam + "  از تاریخ : " + AzTarikh;
            }
            if (TaTarikh.Trim().Length > 0)
            {
                exp = exp + " AND date <= N'" + TaTarikh.Replace("'", "''") + "' ";
                strParam = strParam + "  تا تاریخ : " + TaTarikh;
            }

            // A store code of zero or below adds no store condition, so all stores are included.
            if (CodeAnbar > 0)
            {
                exp += " AND factor.Anbar =" + CodeAnbar.ToString();
                strParam = strParam + "  کالا " + nameAnabr;
            }
            // When the code denotes a group, its sub-codes are loaded so the goods condition can
            // cover the whole group. Otherwise the list stays empty, and a positive single-item
            // code only changes the caption.
            List<decimal> codeGorouhKala = new List<decimal>();
            if (new clsUtAnbar().IsGroupCala(CodeGorouhKala))
            {
                codeGorouhKala = new clsDBType().SelectSubCodeGorouh(CodeGorouhKala);
                strParam = strParam + "  گروه کالا : " + nameKala;
            }
            else
                if (CodeGorouhKala > 0)
                {
                    strParam = strParam + "   کالا : " + nameKala;
                }

            // GetExpCodeGroupKala receives both the single code and the sub-code list and returns
            // the condition for the factor table. It is appended without a check, whatever the
            // value of CodeGorouhKala.
            string ExpCodeGorouhKala = new clsUTCommon().GetExpCodeGroupKala(CodeGorouhKala, codeGorouhKala, typeof(factor).Name);
            exp = exp + " AND " + ExpCodeGorouhKala;
            if (Code_Kf > 0)
            {
                // Matches customer accounts by prefix. For Code_Kf = 123 the length is 3 and the
                // condition becomes left(code_kf,3)='123', so codes such as 123 or 12345 pass but
                // 124 does not.
                exp = exp + " AND left(code_kf," + Code_Kf.ToString().Length + ")='" + Code_Kf + "'"; ;
                strParam = strParam + "  فروش به : " + nameKf;
            }

            // A blank floating-level goods code means no filter. Otherwise an exact match on
            // code_kkk is required, with quotes doubled.
            if (Code_kkk.Trim() != string.Empty)
            {
                exp = exp + " AND code_kkk  = N'" + Code_kkk.Replace("'", "''") + "' ";
                strParam = strParam + "  سطح شناور کالا : " + nameKala2;
            }

            // codeExpLevelAfloat is treated as a ready SQL condition and appended as it stands.
            // Only an exactly empty string skips it.
            if (codeExpLevelAfloat != string.Empty)
            {
                exp = exp + " AND " + codeExpLevelAfloat;
                strParam = strParam + "  " + TitleLevelAfloat;
            }
            DataTable dt = new DataTable();
            // The name goes through correctDBName before it is used as the database prefix of the
            // three-part table names in the query.
            DBName = new clsUTDataBase().correctDBName(DBName);
            clsUTCommon ut = new clsUTCommon();
            // The inner query totals each goods code and name. With Ryial set it sums price times
            // the expression from ut.GetTedad, otherwise that expression alone, and floors the
            // sum. Only anbar rows with khdm = 0 are joined. The outer query prefixes each name
            // with its rank by descending total, so the largest becomes '1-NAME'. The final ORDER
            // BY is ascending unless OrderbyDesc is set, so the rank numbers stay the same when
            // the order flips.
            string cmdtxt = @" SELECT Expr1,LTRIM(RTRIM(STR(row_number() over (ORDER BY Expr1  DESC)))) + '-' + LTRIM(RTRIM(NAME)) as name  FROM  (SELECT floor(SUM(" + (Ryial ? "price * " : string.Empty) + ut.GetTedad(-9999999d, -9999999d, -9999999d, -9999999d, -9999999, "factor", "title") + ") " +
               @") Expr1, anbar.name FROM " + DBName + ".dbo.factor INNER JOIN  " + DBName + ".dbo.factorHeader on factor.kh_for= factorHeader.kh_for And factor.factor = factorHeader.factor INNER JOIN (select * from " + DBName + ".dbo.anbar Where khdm = 0 ) as anbar ON factor.code_cala = anbar.code_cala " +
               @"INNER JOIN (select * from " + DBName + ".dbo.title ) as title ON ABS(factor.kh_for) = title.Code" +
               @" WHERE  " + exp +
               @" GROUP BY factor.code_cala, anbar.name  ) AS FF ORDER BY Expr1 " + (OrderbyDesc ? " DESC" : string.Empty);
            // clsDAL._Select fills dt by reference with the result of the composed query.
            clsDAL._Select(ref dt, cmdtxt);
            // Each result row becomes one point: the ranked name is the Argument and the floored
            // total is douValue1. An empty result gives an empty list.
            List<clsView1SeriesChart> ListViewChar = (from DataRow p in dt.AsEnumerable() select new clsView1SeriesChart() { Argument = clsStaticFunction.ToStringNull(p["name"]), douValue1 = clsMath.val_double(p["Expr1"]) }).ToList();
            return ListViewChar;
        }

        /// <summary>
        /// مانده وجوه دریافت
        /// </summary>
        public List<clsView1SeriesChart> SelectChekDaryaftiChart(EnD_P ED_P ,EnActive Active , EnActive DeActive , string DBName ,string nameSalMali, int Year , string titleHesab, long Code_Kf ,string nameKf , string codeExpLevelAfloat ,string TitleLevelAfloat ,out string  strParam ,byte?  IDSubStaion ,long IDCurrentUsers)
        {
            // When both status filters are non, this list is returned unfilled, so the caller gets
            // no months at all.
            List<clsView1SeriesChart> ListViewChar = new  List<clsView1SeriesChart>();
            strParam = string.Empty;
            // Rows are limited to the requested direction ED_P and to checks whose date_ch starts
            // with the given year. The SUBSTRING positions expect date text with the year in
            // characters 1–4 and the month in 6–7.
            string exp = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion)+  " And (d_p = N'" + ED_P + "')  AND (SUBSTRING(date_ch, 1, 4) = '" + Year + "') " ;
            // Status filtering works in three cases. If both values are non, the empty list is
            // returned before any query. If exactly one is non, a condition on Active's value is
            // added. If neither is non, no status condition is added, so checks of every status
            // are summed.
            if (Active == EnActive.non || DeActive == EnActive.non)
            {
                if (Active == EnActive.non && DeActive == EnActive.non)
                {
                    return ListViewChar;
                }
                else
                {
                    exp = exp + " AND active =" + clsMath.val_intEnum(Active); strParam = strParam + "  چکهای " + clsFenvoTia.GetNameESetrr(Active);
                }
            }
            strParam = "سال :" + Year;
            
            if (Code_Kf > 0)
            {
                // Prefix match on the counterpart account code, as in the sales chart: Code_Kf =
                // 45 gives left(CodeHesabDarPar,2)='45'.
                exp = exp + " AND left(CodeHesabDarPar," + Code_Kf.ToString().Length + ")" + "  ='" + Code_Kf + "'";
                strParam = strParam + "  " + titleHesab + " : " + nameKf;
            }
            if (codeExpLevelAfloat != string.Empty)
            {
                exp = exp + " AND " + codeExpLevelAfloat;
                strParam = strParam + "  " + TitleLevelAfloat;
            }
            strParam = "     دوره مالی : " + nameSalMali;
            DataTable dt = new DataTable();
            DBName = new clsUTDataBase().correctDBName(DBName);
            // Sums mablag per month of date_ch from TFViewAmaliatChek, called with the all-checks
            // value of EnISOldChek. Only months that have checks come back, ordered by their
            // two-digit month text.
            string cmdtxt = "SELECT SUBSTRING(date_ch, 6, 2) AS Expr1, SUM(mablag) AS Expr2, COUNT(mablag) AS Expr3 FROM " + DBName + ".dbo.TFViewAmaliatChek(1," + clsMath.val_intEnum(EnISOldChek.همه_چک_ها) + ") WHERE " + exp +
                           " GROUP BY SUBSTRING(date_ch, 6, 2) ORDER BY Expr1";
            clsDAL._Select(ref dt, cmdtxt);
            // Each point keeps the two-digit month text, for example '03', as its Argument so the
            // loop below can match it.
            List<clsView1SeriesChart> lst = (from DataRow p in dt.AsEnumerable() select new clsView1SeriesChart() { Argument = clsStaticFunction.ToStringNull(p["Expr1"]), douValue1 = clsMath.val_double(p["Expr2"]) }).ToList();
            
            // Builds a fixed twelve-point axis. Month i is matched by its zero-padded text (i = 3
            // looks for '03') and takes that month's sum, or 0 when absent. It is then relabelled
            // with the name from getMonthName, so months without checks still appear as zero bars.
            for (int i = 1; i <= 12; i++)
            {
                clsView1SeriesChart p = new clsView1SeriesChart();
                var ss=lst.Where(z=>z.Argument==i.ToString("00"));
                if (ss.Any())
                p.douValue1 = ss.First().douValue1;
                else
                    p.douValue1 = 0;
                p.Argument=clsUtDateTime.getMonthName(i,false);
                ListViewChar.Add(p);
            }
            return ListViewChar;
            
        }

        /// <summary>
        /// مانده وجوه پرداختی ماه
        /// </summary>
        public List<clsView1SeriesChart> ChartChekPardakhtiBDay(EnD_P ED_P, EnActive Active, EnActive DeActive, string DBName, string nameSalMali, int Year, int Month, string NameMonth, string titleHesab, long Code_Kf, string nameKf, string codeExpLevelAfloat, string TitleLevelAfloat, out string strParam,out int countDayInMoth, byte? IDSubStaion, long IDCurrentUsers)
        {
            // The number of days for the axis comes from GetMaxDayInMonth for the given month and
            // year. It is also returned through countDayInMoth.
            countDayInMoth = clsUtDateTime.GetMaxDayInMonth(Month, Year);
            List<clsView1SeriesChart> ListViewChar = new List<clsView1SeriesChart>();
            // Unlike the monthly chart, the caption is set once here and only extended below, so
            // it keeps the year, month and period together.
            strParam = "سال مالی :" + Year + "     ماه : " + NameMonth + "     دوره مالی : " + nameSalMali;
            // Limits rows to the direction, the year in characters 1–4 of date_ch and the month in
            // characters 6–7. Month is padded, so 7 becomes '07' to match the text.
            string exp = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion)+ " And d_p = N'" + ED_P + "'  AND SUBSTRING(date_ch, 1, 4) = '" + Year + "'  AND SUBSTRING(date_ch, 6, 2) = '" + Month.ToString("00") + "' ";
            if (Code_Kf > 0)
            {
                exp = exp + " AND left(CodeHesabDarPar," + Code_Kf.ToString().Length + ") " + "='" + Code_Kf + "'";
                strParam = strParam + "  " + titleHesab + " : " + nameKf;
            }
            if (codeExpLevelAfloat != string.Empty)
            {
                exp = exp + " AND " + codeExpLevelAfloat;
                strParam = strParam + "  " + TitleLevelAfloat;
            }
            // Same three-case status rule as the monthly check chart, applied here after the
            // account and level filters. Both non returns an empty list, exactly one non adds the
            // Active condition, and neither adds none.
            if (Active == EnActive.non || DeActive == EnActive.non)
            {
                if (Active == EnActive.non && DeActive == EnActive.non)
                {
                    return ListViewChar;
                }
                else
                {
                    exp = exp + " AND active =" + clsMath.val_intEnum(Active); strParam = strParam + "  چکهای " + clsFenvoTia.GetNameESetrr(Active);
                }
            }

            DataTable dt = new DataTable();
            DBName = new clsUTDataBase().correctDBName(DBName);
            // Groups by the day part of date_ch (characters 9–10). Expr2 is the sum passed through
            // dbo.addcama, and clsMath.val_double turns it back into a number when it is read.
            string cmdtxt = "SELECT SUBSTRING(date_ch, 9, 2) AS Expr1, dbo.addcama(SUM(mablag)) AS Expr2, COUNT(mablag) AS Expr3 FROM " + DBName + ".dbo.TFViewAmaliatChek(1," + clsMath.val_intEnum(EnISOldChek.همه_چک_ها) + ") WHERE " + exp + 
                " GROUP BY SUBSTRING(date_ch, 9, 2)  ORDER BY Expr1";
            clsDAL._Select(ref dt, cmdtxt);
            List<clsView1SeriesChart> lst = (from DataRow p in dt.AsEnumerable() select new clsView1SeriesChart() { Argument = clsStaticFunction.ToStringNull(p["Expr1"]), douValue1 = clsMath.val_double(p["Expr2"]) }).ToList();

            // Creates one point per day from 1 to countDayInMoth. A day is matched by its padded
            // text (5 finds '05') and takes 0 when missing. It is labelled with the unpadded
            // number, for example '5'.
            for (int i = 1; i <= countDayInMoth; i++)
            {
                clsView1SeriesChart p = new clsView1SeriesChart();
                var ss = lst.Where(z => z.Argument == i.ToString("00"));
                if (ss.Any())
                    p.douValue1 = ss.First().douValue1;
                else
                    p.douValue1 = 0;

                p.Argument = i.ToString();
                ListViewChar.Add(p);
            }
            return ListViewChar;

        }

        /// <summary>
        /// چارت  مقایسه چک های پرداختی و دریافت ماه
        /// </summary>
        public List<clsView1SeriesChart> SelectChartMogChekDarPar(EnActive Active, string DBName, string nameSalMali, int Year, int Month, string NameMonth, string titleHesab, long Code_Kf, string nameKf, string codeExpLevelAfloat, string TitleLevelAfloat, string AzTarikh, string TaTarikh, out string strParam, byte? IDSubStaion, long IDCurrentUsers)
        {
            List<clsView1SeriesChart> ListViewChar = new List<clsView1SeriesChart>();
            List<string> CodeHesabPardakht;
            DataTable dtChekPardakht;
            // ClsDBSelects builds the caption and a table with one row per month. Each row holds
            // strMonth, the received total mablag_D and the paid total mablag_P.
            bool r = new ClsDBSelects().SelectChartMogChekDarPar(titleHesab, codeExpLevelAfloat, TitleLevelAfloat, Active, Code_Kf, nameKf,
                NameMonth, Year, DBName, nameSalMali, AzTarikh, TaTarikh, out strParam, out CodeHesabPardakht, out dtChekPardakht, IDSubStaion,IDCurrentUsers);
            // Each month row becomes a two-value point, with received checks in douValue1 and paid
            // checks in douValue2, so both sit on the same argument.
            ListViewChar = (from DataRow p in dtChekPardakht.AsEnumerable() select new clsView1SeriesChart() { Argument = clsStaticFunction.ToStringNull(p["strMonth"]), douValue1 = clsMath.val_double(p["mablag_D"]), douValue2 = clsMath.val_double(p["mablag_P"]) }).ToList();

            return ListViewChar;

        }

        /// <summary>
        /// مانده وجوه دریافت بر اساس سررسید
        /// </summary>
        public List<clsView1SeriesChart> ChartChekDaryaftiSodoor(EnD_P ED_P, EnActive Active, string DBName, string nameSalMali, int Year, string titleHesab, long Code_Kf, string nameKf, string codeExpLevelAfloat, string TitleLevelAfloat, out string strParam, byte? IDSubStaion ,long IDCurrentUsers)
        {
            List<clsView1SeriesChart> ListViewChar = new List<clsView1SeriesChart>();
            // The caption is fixed to the year and period first; account, level and status pieces
            // are appended only when those filters apply.
            strParam = "سال مالی :" + Year + "     دوره مالی : " + nameSalMali;
            // This chart filters and groups by date_so instead of date_ch, using the same
            // character positions: year in 1–4 and month in 6–7.
            string exp = new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubStaion)+ " And (d_p = N'" + ED_P + "')  AND SUBSTRING(date_so, 1, 4) = '" + Year + "' ";
            if (Code_Kf > 0)
            {
                exp = exp + " AND left(CodeHesabDarPar," + Code_Kf.ToString().Length + ")" + "  ='" + Code_Kf + "'";
                strParam = strParam + "  " + titleHesab + " : " + nameKf;
            }
            if (codeExpLevelAfloat != string.Empty)
            {
                exp = exp + " AND " + codeExpLevelAfloat;
                strParam = strParam + "  " + TitleLevelAfloat;
            }
            // Uses a single status filter: non adds no condition, and any other value keeps only
            // checks whose active equals it.
            if (Active != EnActive.non)
            {
                exp = exp + " AND active =" + clsMath.val_intEnum(Active); strParam = strParam + "  چکهای " + clsFenvoTia.GetNameESetrr(Active);
            }
            DataTable dt = new DataTable();
            DBName = new clsUTDataBase().correctDBName(DBName);
            // Sums mablag per date_so month. Months without checks are absent from the result and
            // are filled in by the loop below.
            string cmdtxt = "SELECT SUBSTRING(date_so, 6, 2) AS Expr1, dbo.addcama(SUM(mablag)) AS Expr2, COUNT(mablag) AS Expr3 FROM " + DBName + ".dbo.TFViewAmaliatChek(1," + clsMath.val_intEnum(EnISOldChek.همه_چک_ها) + ") WHERE " + exp +
                           "GROUP BY SUBSTRING(date_so, 6, 2) ORDER BY Expr1";
            clsDAL._Select(ref dt, cmdtxt);
            for (int i = 1; i <= 12; i++)
            {
                clsView1SeriesChart p = new clsView1SeriesChart();
                // Reads the DataTable directly instead of projecting it first. Each month's padded
                // text is compared with Expr1, and a missing month gets 0 before being relabelled
                // with its month name.
                EnumerableRowCollection<DataRow> drs = dt.AsEnumerable().Where(z => clsStaticFunction.ToStringNull(z["Expr1"]) == i.ToString("00"));
                if (drs.Any())
                    p.douValue1 = clsMath.val_double(drs.First()["Expr2"]);
                else
                    p.douValue1 = 0;
                p.Argument = clsUtDateTime.getMonthName(i, false);
                ListViewChar.Add(p);
            }
            return ListViewChar;
        }
        /// <summary>
        /// فروش کالاهای خاص به تفکیک انواع کالا
        /// </summary>
        public List<clsView1SeriesChart> SelectCharkhForInTypeCala(string DBName, string nameSalMali, bool isForosh,
            long Code_Kf, string nameKf, int CodeGorouhKala, string nameKala, int CodeAnbar, string nameAnabr, string Code_kkk, string nameKala2,
            List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, string AzTarikh, string TaTarikh, out string strParam, bool onlyTedad, byte? IDSubStaion, long IDCurrentUsers, bool WithKala2)
        {
            // The rows come from ClsDBSelects.SelectCharkhForInTypeCala, which receives all goods,
            // store, level and date filters together with the onlyTedad and WithKala2 switches.
            List<clsViewCharTypeKalaKharidForosh> ListView = new ClsDBSelects().SelectCharkhForInTypeCala(DBName, isForosh, Code_Kf, nameKf, CodeGorouhKala, nameKala, CodeAnbar,
                     nameAnabr, Code_kkk.ToString(), nameKala2, ListIDLevel1, ListIDLevel2, ListIDLevel3, AzTarikh, TaTarikh, onlyTedad, IDSubStaion,IDCurrentUsers,WithKala2);
            // The caption states only whether the chart is by count (onlyTedad) or in rials, and
            // whether it covers sales (isForosh) or purchases. It does not list the filters.
            strParam = "نمودار ";
            if (onlyTedad)
                strParam = strParam + "تعدای ";
            else
                strParam = strParam + "ريالی ";
            if (isForosh)
                strParam = strParam + "فروش ";
            else
                strParam = strParam + "خرید ";

            // The label joins Type_Code and NameKala2 with two spaces and trims the result, so an
            // empty part leaves no outer spaces. SumPrice becomes douValue1.
            List<clsView1SeriesChart> ListViewChar = (from p in ListView select new clsView1SeriesChart { Argument = (clsStaticFunction.ToStringNull(p.Type_Code) + "  " + clsStaticFunction.ToStringNull(p.NameKala2)).Trim(), douValue1 = clsMath.val_double(p.SumPrice) }).ToList();
            // Pads to at least ten points; see FillEmpty.
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }
        /// <summary>
        /// مقایسه فروش کالا در دو سال
        /// </summary>
        public List<clsView1SeriesChart> SelectChartForoshCalaToYear(int Year1, string DBName1, string nameSalMali1, int Year2, string DBName2, string nameSalMali2, bool isForosh,
           long Code_Kf, string nameKf, int CodeGorouhKala, string nameKala, int CodeAnbar, string nameAnabr, string Code_kkk, string nameKala2,
          List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, out string strParam, bool onlyTedad, byte? IDSubStaion, long IDCurrentUsers)
        {
            List<clsView1SeriesChart> ListViewChar = new List<clsView1SeriesChart>();
            strParam = "فروش سال " + Year1 + " فروش سال " + Year2;
            // Each year is read through the per-year overload against its own database. The
            // matching below expects those points to carry two-digit month text as Argument.
            List<clsView1SeriesChart> ListViewChar1 = SelectChartForoshCalaToYear(DBName1, Year1, Code_Kf, CodeGorouhKala, Code_kkk, CodeAnbar, ListIDLevel1, ListIDLevel2, ListIDLevel3,
                ListViewChar, IDSubStaion ,IDCurrentUsers);
            List<clsView1SeriesChart> ListViewChar2 = SelectChartForoshCalaToYear(DBName2, Year2, Code_Kf, CodeGorouhKala, Code_kkk, CodeAnbar, ListIDLevel1, ListIDLevel2, ListIDLevel3,
                ListViewChar, IDSubStaion ,IDCurrentUsers);
            // Merges the two years on a twelve-month axis. Month i takes the first-year value as
            // douValue1 and the second-year value as douValue2, with 0 where a year has no point.
            // If only the second year has a '05' point, month 5 gets douValue1 = 0 and douValue2
            // from that point.
            for (int i = 1; i <= 12; i++)
            {
                clsView1SeriesChart p = new clsView1SeriesChart();
                p.Argument = clsUtDateTime.getMonthName(i,false);
                p.douValue1 = ListViewChar1.Any(z => z.Argument == i.ToString("00")) ? ListViewChar1.FirstOrDefault(z => z.Argument == i.ToString("00")).douValue1 : 0;
                p.douValue2 = ListViewChar2.Any(z => z.Argument == i.ToString("00")) ? ListViewChar2.FirstOrDefault(z => z.Argument == i.ToString("00")).douValue1 : 0;
                ListViewChar.Add(p);
            }
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت بر آورد قیمت تمام شده کالا در کارگاه
        /// </summary>
        public List<clsView1SeriesChart> SelectChartCostEstimate(decimal Code_cala,string DBName, string NameDBName, bool IsCostStonVersion,
            out string strParam)
        {
            // The caption uses DBName itself and spans two lines through Environment.NewLine.
            strParam = "در دوره " + DBName + " " + Environment.NewLine + " یک روز کاری ";
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, DBName);
            // Estimated cost per expense type comes from clsDBSelectCost. Each type's
            // NameTypeHazineh becomes the label and Mablag the value.
            List<clsViewChartCost> ListView = new clsDBSelectCost().SelectChartCostEstimate(DBName,Code_cala,IsCostStonVersion);
            List<clsView1SeriesChart> ListViewChar = (from p in ListView select new clsView1SeriesChart { Argument = p.NameTypeHazineh, douValue1 = p.Mablag }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت واقعی قیمت تمام شده یک استان در کارگاه
        /// </summary>
        public List<clsView1SeriesChart> SelectChartCostReal(string DBName, string NameDBName,  long CostDomain_ID,decimal Code_cala, 
            bool IsCostStonVersion, out string strParam)
        {
            strParam = "در دوره " + DBName + " ";
            // Real costs for one cost domain and goods code. The label joins the domain name with
            // the display name of TypeHazineh cast to EnCostRelationHesabTypeHazineh. douValue2 is
            // set to 0 so only the first series carries data.
            List<clsViewChartCost> ListView =  new clsDBSelectCost().SelectCostMozdSarbarMasrafReal(DBName, CostDomain_ID,Code_cala);
            List<clsView1SeriesChart> ListViewChar = (from p in ListView
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.DomainName + " " + clsFenvoTia.GetNameESetrr((EnCostRelationHesabTypeHazineh)p.TypeHazineh),
                                                          douValue1 =(double) p.Mablag,
                                                          douValue2=0
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت بر آورد واقعی قیمت تمام شده کالا در کارگاه
        /// </summary>
        public List<clsView1SeriesChart> SelectChartCostEstimateReal(decimal Code_cala,string DBName, string NameDBName, bool IsCostStonVersion,
            out string strParam, long CostDomain_ID)
        {
            strParam = "در دوره " + DBName + " ";
            // Estimate rows are left-joined to real rows on TypeHazineh. Every estimate type
            // yields at least one point, with douValue2 = 0 when no real row shares its type. Real
            // types without an estimate do not appear, and a type matched by several real rows
            // yields one point per match.
            List<clsViewChartCost> CostList = new clsDBSelectCost().SelectChartCostEstimate(DBName, Code_cala, IsCostStonVersion);
            List<clsViewChartCost> RealList = new clsDBSelectCost().SelectCostMozdSarbarMasrafReal(DBName, CostDomain_ID,Code_cala);
            List<clsView1SeriesChart> ListViewChar = (from e in CostList
                                                      join r in RealList on e.TypeHazineh equals r.TypeHazineh into lf_er
                                                      from p in lf_er.DefaultIfEmpty()
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = e.NameTypeHazineh,
                                                          douValue1 = e.Mablag,
                                                          douValue2 = p == null ? 0 : p.Mablag
                                                      }).ToList();
            // Pads to eleven points rather than ten.
            FillEmpty(ListViewChar, 11);
            return ListViewChar;
        }
        /// <summary>
        /// چارت بر آورد قیمت تمام شده کالا در کارگاه به تفکیک محدوده
        /// </summary>
        public List<clsView1SeriesChart> SelectChartCostEstimateBRiz(decimal Code_cala,string nameKala ,string DBName, string NameDBName,
            out string strParam, long CostDomainID, string CostDomainName)
        {
            // The goods name is added to the caption only when a goods code above zero is given.
            strParam = "در دوره " + DBName + " بازه زمانی :" + CostDomainName + " " + (Code_cala > 0 ? "نام کالا  :" + nameKala : "");

            List<clsViewChartCostBriz> ListView = new clsDBSelectCost().SelectChartCostEstimateBRiz(Code_cala, CostDomainID, DBName);
            // Each account row is labelled onvanHesab[codeHesab][CostDomain_ID]. For example,
            // account code 8101 in domain 3 gives 'title[8101][3]', which keeps equal titles from
            // different domains apart.
            List<clsView1SeriesChart> ListViewChar = (from p in ListView select new clsView1SeriesChart { Argument = p.onvanHesab + "[" + p.codeHesab + "][" + p.CostDomain_ID + "]", douValue1 = p.Mablag }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت واقعی قیمت تمام شده یک استان در کارگاه به تفکیک محدوده
        /// </summary>
        public List<clsView1SeriesChart> SelectChartCostRealBRiz(string DBName, string NameDBName, decimal Code_cala,string nameKala , 
            long CostDomainID,string CostDomainName,out string strParam)
        {
            strParam = "در دوره " + DBName + " بازه زمانی :" + CostDomainName;
            // Real per-account costs for the domain and goods code. Labels carry the account title
            // and code only, and douValue2 is zeroed.
            List<clsViewChartCostBriz> ListView = new clsDBSelectCost().SelectCostMozdSarbarBRizReal(DBName, CostDomainID, Code_cala);
            List<clsView1SeriesChart> ListViewChar = (from p in ListView
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.onvanHesab + " [" + p.codeHesab + "] ",
                                                          douValue1 = p.Mablag,
                                                          douValue2 = 0
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت بر آورد واقعی قیمت تمام شده کالا در کارگاه به تفکیک محدوده
        /// </summary>
        public List<clsView1SeriesChart> SelectChartCostEstimateRealBRiz(long CostDomainID, string CostDomainName, decimal Code_cala, string nameKala,
            string DBName, string NameDBName, out string strParam)
        {
            strParam = "در دوره " + DBName + " بازه زمانی :" + CostDomainName;

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null,DBName);
            // Pairs each top-level relation row (parentID null) with its child rows whose
            // TypeHesab is the real value. Each pair gives the estimate account code, the real
            // account code and the real account title. A parent without such a child is dropped,
            // and one with several children yields several pairs. ToList runs the query
            // immediately.
            var ListHesabRelVa = ((from c in db.costrelationhesabs
                                 where c.parentID == null
                                 join r in db.costrelationhesabs.Where(z=>z.TypeHesab==clsMath.val_byteEnum(EnCostRelationHesabTypeHesab.واقعی)) on c.ID  equals r.parentID
                                 select new { CodeHesabEstimate = c.CodeHesab, CodeHesabReal = r.CodeHesab, onvanHesabReal = r.hesab.onvan })).ToList();
            
            List<clsViewChartCostBriz> CostList = new clsDBSelectCost().SelectChartCostEstimateBRiz(Code_cala, CostDomainID,DBName);
            List<clsViewChartCostBriz> RealList = new clsDBSelectCost().SelectCostMozdSarbarBRizReal(DBName, CostDomainID, Code_cala);
            // Starting from those pairs, estimate rows are left-joined on the estimate account
            // code and real rows on the real account code. Every pair therefore yields a point
            // labelled with the real account title, even when one or both sides have no amount.
            List<clsView1SeriesChart> ListViewChar = (from e in ListHesabRelVa
                                                      join he in CostList on e.CodeHesabEstimate equals he.codeHesab into lf_er
                                                      from he in lf_er.DefaultIfEmpty()
                                                      join r in RealList on  e.CodeHesabReal equals r.codeHesab into lf_Er 
                                                      from p in lf_Er.DefaultIfEmpty()
                                                      select new clsView1SeriesChart
                                                      {
                                                          // Amounts are split by expense type into four
                                                          // series: estimate Hazineh in douValue1, estimate
                                                          // مواد_مصرفی in douValue2, real Hazineh in douValue3
                                                          // and real مواد_مصرفی in douValue4. A real row of
                                                          // type Hazineh with Mablag 500 sets douValue3 = 500
                                                          // and douValue4 = 0. A missing row sets both of its
                                                          // values to 0.
                                                          Argument = e.onvanHesabReal,
                                                          douValue1 =  he == null ? 0 : he.TypeHazineh == clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.Hazineh) ? he.Mablag : 0,
                                                          douValue2 = he == null ? 0 : he.TypeHazineh == clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.مواد_مصرفی) ? he.Mablag : 0,
                                                          douValue3 = p == null ? 0 : p.TypeHazineh == clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.Hazineh) ? p.Mablag : 0,
                                                          douValue4 = p == null ? 0 : p.TypeHazineh == clsMath.val_intEnum(EnCostRelationHesabTypeHazineh.مواد_مصرفی) ? p.Mablag : 0
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت کف فروشی و خط کش یک سال واقعی
        /// </summary>
        public List<clsView1SeriesChart> SelectChartKupToStoneValueEstimateReal(string DBName, string NameDBName, long WorkStationID, string WorkStationName, out string strParam)
        {
            List<clsView1SeriesChart> ListViewChar = new List<clsView1SeriesChart>();
            strParam = "در دوره " + DBName + " ";
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null,DBName);
            // Zayat rows are taken for the given work station, with the other two filters passed
            // as 0.
            List<clsViewZayatKupInCostDomain> ListViewZayat = new clsDBSelectCost().SelectViewZayatKupInCostDomain(0, WorkStationID, 0, db);
            foreach (clsViewZayatKupInCostDomain item in ListViewZayat)
            {
                // For each Kup row, the label is the code followed by the name in brackets and
                // douValue1 is sangFromKup. douValue2 is Tolid_Sang divided by Ton_Kup, passed
                // through val_double3; for example, 30 over 12 gives 2.5.
                ListViewChar.Add(new clsView1SeriesChart { Argument = item.Kup_code +"["+ item.Kup_Name+"]", douValue1 = (double)item.sangFromKup, douValue2 = Utilities.clsMath.val_double3(item.Tolid_Sang / item.Ton_Kup) });
            }
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }
        /// <summary>
        /// چارت سودسازی کف فروشان در استان
        /// </summary>
        public List<clsView1SeriesChart> SelectViewSoodOfKupInCostDomain(string DBName, string NameSalMali, long CostDomain_ID,
            int codeGroupKala , decimal codeAnbarFrosh, out string strParam)
        {
            strParam = "   دوره مالی : " + NameSalMali+"  ";
            LinqDataBaseDataContext db =  clsDAL.SetLinqWithoutTransaction(DBName);
            // SelectViewKupSoodVaZiyanInCostDomain receives only the context, opened without a
            // transaction, so the rows depend on DBName alone.
            List<clsViewKupSoodVaZiyanInCostDomain> ListView = new clsDBSelectCost().SelectViewKupSoodVaZiyanInCostDomain(db);
            
            List<clsView1SeriesChart> ListViewChar = (from p in ListView
                                                      select new clsView1SeriesChart
                                                      {
                                                          // The label joins nameKala and serialKala. Points
                                                          // are ordered by SooodKup from highest to lowest
                                                          // before padding, so padding points always come
                                                          // last.
                                                          Argument = (p.nameKala + " " + p.serialKala).Trim(),
                                                          douValue1 = Utilities.clsMath.val_double(p.SooodKup)
                                                      }).OrderByDescending(z => z.douValue1).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت درصد زایات کف فروشان در استان
        /// </summary>
        public List<clsView1SeriesChart> SelectViewZayatKupInCostDomain(string DBName, string NameSalMali, long CostDomain_ID,long WorkStationID, out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";
            List<clsViewZayatKupInCostDomain> ListView = new clsDBSelectCost().SelectViewZayatKupInCostDomain(CostDomain_ID,WorkStationID,0, db);
            // Rows are sorted by Darsad_Zayat from highest to lowest before projection, and each
            // value is passed through val_double3.
            List<clsView1SeriesChart> ListViewChar = (from p in ListView.OrderByDescending(z => z.Darsad_Zayat)
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.Kup_Name + "  " + p.Kup_code,
                                                          douValue1 = clsMath.val_double3(p.Darsad_Zayat)
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }
        /// <summary>
        /// چارت مصرف مواد مصرفی
        /// </summary>
        public List<clsView1SeriesChart> SelectViewMizanMavadMasrafi(string DBName, string NameSalMali, long CostDomain_ID, bool Ryial,
            out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";
            List<clsViewMizanMavadMasrafiInCostDomain> ListView = new clsDBSelectCost().SelectViewMizanMavadMasrafi(CostDomain_ID, db);
            // Ryial picks one measure for both sorting and value: SumPriceKolMasraf when true,
            // SumTedadMasraf otherwise, largest first.
            List<clsView1SeriesChart> ListViewChar = (from p in ListView.OrderByDescending(z=> Ryial ? z.SumPriceKolMasraf : z.SumTedadMasraf)
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.nameKala,
                                                          douValue1 = Ryial ? p.SumPriceKolMasraf : p.SumTedadMasraf
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت  گزارش تلفات سید و کاهش و افزایش
        /// </summary>
        public List<clsView1SeriesChart> SelectViewReportTalafatSeidElleza(string DBName, string NameSalMali, EnTitleType ETitleType, bool Ryial,
                List<decimal> ListCodeGorouhKala, int codeKala2, int codeAnbar, string azTarikh, string taTarikh,
         List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3, out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";
            clsDBFishery DbFishery = new clsDBFishery();
            // The fishery report list is filtered by group codes, codeKala2, store, date range,
            // title type and the three level ID lists.
            List<clsViewReportTalafatSeidKasriAzafi> ListView = new clsDBFisheryReports.clsViewReportTalafatSeidKasriAzafiList().selectViewReportTalafatSeidKasriAzafi(ListCodeGorouhKala, codeKala2, codeAnbar,
                            azTarikh, taTarikh, ETitleType,ListIDLevel1, ListIDLevel2, ListIDLevel3).ToList();
            // Rows are grouped by the text CodeAnbar + ' ' + NameAnbar, so one code with two
            // different names becomes two points. Each group's value is the sum of PriceKol when
            // Ryial is set, otherwise the sum of Tedad.
            List<clsView1SeriesChart> ListViewChar = (from p in ListView.GroupBy(p => new { Argument = p.CodeAnbar + " " + p.NameAnbar })
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.Key.Argument,
                                                          douValue1 = p.Sum(z=> Ryial ? z.PriceKol : z.Tedad)
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar; 
        }

        /// <summary>
        /// چارت مصرف داروو غذا در حوضچه
        /// </summary>
        public List<clsView1SeriesChart> SelectViewMasrafeGhazaVaDaroo(string DBName, string NameSalMali, bool Ryial, clsDBFisheryReports.ReportType reportType, 
            string fromDate, string toDate, decimal poolID,long pursuitID, long periodID, clsDBFishery.ObjectType foodOrMedicine, int foodOrMedicineID,
            out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";

            clsDBFisheryReports.PoolReportPropertiesList poolReportList;
            // Only the FeedingAndMedicine report applies the food-or-medicine filter. Every other
            // report type is built with ObjectType.None and ID 0.
            if (reportType == clsDBFisheryReports.ReportType.FeedingAndMedicine)
                poolReportList = new clsDBFisheryReports.PoolReportPropertiesList(reportType, fromDate, toDate, poolID, pursuitID, periodID,
                    foodOrMedicine, foodOrMedicineID);
            else
                poolReportList = new clsDBFisheryReports.PoolReportPropertiesList(reportType, fromDate, toDate, poolID, pursuitID, periodID,
                clsDBFishery.ObjectType.None, 0);

            // Groups the report rows by affected pool ID and name and sums Count for each pool.
            List<clsView1SeriesChart> ListViewChar = (from p in poolReportList.GroupBy(p => new { Argument = p.EffectedPool_ID + " " + p.EffectedPool_Name })
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.Key.Argument,
                                                          douValue1 = p.Sum(z => z.Count)
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// Charts the biometry history of one pool, period and pursuit. Rows are grouped by
        /// BiometryName together with LastOccurrenceDate, and each group's
        /// FoodConvertionCoefficient values are summed.
        /// </summary>
        public List<clsView1SeriesChart> SelectViewReportPoolHistoryElleza(string DBName, string NameSalMali, 
            decimal poolID, long pursuitID, long periodID, out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";

            List<clsViewReportBiometryHistory> ListView = new clsDBSelectsElleza().SelectViewReportBiometryHistory(poolID, periodID, pursuitID);
            List<clsView1SeriesChart> ListViewChar = (from p in ListView.GroupBy(p => new { Argument = p.BiometryName+" "+p.LastOccurrenceDate})
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.Key.Argument,
                                                          douValue1 = p.Sum(z => z.FoodConvertionCoefficient)
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// Charts Kup efficiency for a cost domain and work station. Rows are labelled with
        /// DomainName plus ID and keep the order in which they are returned. RealeSton, passed
        /// through val_double3, is the value.
        /// </summary>
        public List<clsView1SeriesChart> SelectViewEfflciencyKup(string DBName, string NameSalMali, long CostDomain_ID, clsViewCostWorkStation ViewCostWorkStation,
            out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";

            List<Class.F_Cost.clsViewEfflciencyKup> list = new clsDBSelectCost().SelectViewEfflciencyKup(CostDomain_ID, ViewCostWorkStation, db);
            List<clsView1SeriesChart> ListViewChar = (from p in list 
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.DomainName+" "+p.ID.ToString(),
                                                          douValue1 = clsMath.val_double3(p.RealeSton)
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// چارت متوسط هزینه های کارگاه
        /// </summary>
        public List<clsView1SeriesChart> selectViewCostInWorkStation(string DBName, string NameSalMali, long CostDomain_ID, out string strParam)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqWithoutTransaction(DBName);
            strParam = "   دوره مالی : " + NameSalMali + "  ";

            // Work stations of the domain are read with the هیچکدام type value. Each is labelled
            // by name and ID, with CostPercentArea2 through val_double3 as the value.
            List<clsViewCostInWorkStation> list = new clsDBSelectCost().selectViewCostInWorkStation(CostDomain_ID, EnEnCostWorkStationType.هیچکدام, db);
            List<clsView1SeriesChart> ListViewChar = (from p in list
                                                      select new clsView1SeriesChart
                                                      {
                                                          Argument = p.WorkStationName + " " + p.WorkStationID.ToString(),
                                                          douValue1 = clsMath.val_double3(p.CostPercentArea2)
                                                      }).ToList();
            FillEmpty(ListViewChar, 10);
            return ListViewChar;
        }

        /// <summary>
        /// Pads ListViewChar in place until it holds DefualtCount points. Each padding point has
        /// zero values and an Argument made only of spaces, one space longer than the previous, so
        /// no two padding labels are equal. For example, 7 points with DefualtCount 10 gain ' ', '
        /// ' and '   '. A list already at or above DefualtCount is left unchanged.
        /// </summary>
        public void FillEmpty(List<clsView1SeriesChart> ListViewChar, int DefualtCount)
        {
            string Empty = " ";
            for (int i = ListViewChar.Count; i < DefualtCount; i++)
            {
                ListViewChar.Add(new clsView1SeriesChart { Argument = Empty, douValue1 = 0, douValue2 = 0 });
                Empty = Empty + " ";                
            }
        }
    }
}
