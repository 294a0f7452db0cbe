/*
 * Reads and aggregates per-employee parameter values stored in SQL tables keyed by year (Sal),
 * month (Mah), day (Rooz), employee code (CodeKar) and parameter code (CodePara), building each
 * query by concatenating values into N'...' literals. Lookups return the stored Value as a string,
 * falling back to "0", and GetDaysInMounth turns a relationDetail day filter into day numbers
 * using PersianDate and the calendar rows from ClsDBcalendar. Formul.Day evaluates user formulas
 * by replacing tokens such as a12 or c3 with looked-up values and having the database compute the
 * resulting text through the one-row ztemp scratch table, while Formul.Sum counts the days of a
 * category. Relation rolls daily values up into the monthly parameters that declare a relation to
 * a day parameter, reusing the GetDaysInMounth lists, and CheckDemoDate reports whether stored
 * data belongs to a different year and month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DataBaseControlers;

namespace DataBaseControlers
{
    public static class clsDBHoghough
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal without
        /// ending it early; a null value is passed through as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the Value of the first _PersonalMonth row for this year, month, employee and
        /// parameter, or "0" when there is no row or the Value is empty. A Value containing ':' is
        /// a colon-separated time and is converted through clsHoghough.saat2Real before returning;
        /// any other Value is returned exactly as stored. Formul.Day uses it to resolve a, A, d and
        /// D tokens.
        /// </summary>
        public static string searchIn_PersonalMonth(string codePara, string codeKar, string year, string month)
        {
            DataTable dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Value FROM _PersonalMonth WHERE (Sal = N'" + SqlEscape(year) + "') AND (Mah = N'" + SqlEscape(month) + "') AND (CodeKar = N'" + SqlEscape(codeKar) + "') AND (CodePara = N'" + SqlEscape(codePara) + "')");
            if (dt1.Rows.Count > 0)
            {
                // Only the first matching row is read, so any further duplicate rows for the same
                // key are ignored.
                if (dt1.Rows[0]["Value"].ToString() != "")
                    if (dt1.Rows[0]["Value"].ToString().IndexOf(':') > -1)
                        return clsHoghough.saat2Real(dt1.Rows[0]["Value"].ToString());
                    else
                        return dt1.Rows[0]["Value"].ToString();
                else
                    return "0";
            }
            else
                return "0";
        }

        /// <summary>
        /// Same lookup as searchIn_PersonalMonth but against _PersonalDay, adding the day (Rooz) to
        /// the key. Its signature matches Formul.Day.SearchIn_PersonalDay, so it can be passed as
        /// the searchC callback.
        /// </summary>
        public static string searchIn_PersonalDay(string codePara, string codeKar, string year, string month, string day)
        {
            DataTable dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Value FROM _PersonalDay WHERE (Sal = N'" + SqlEscape(year) + "') AND (Mah = N'" + SqlEscape(month) + "') AND (Rooz = N'" + SqlEscape(day) + "') AND (CodeKar = N'" + SqlEscape(codeKar) + "') AND (CodePara = N'" + SqlEscape(codePara) + "')");
            if (dt1.Rows.Count > 0)
            {
                if (dt1.Rows[0]["Value"].ToString() != "")
                    if (dt1.Rows[0]["Value"].ToString().IndexOf(':') > -1)
                        return clsHoghough.saat2Real(dt1.Rows[0]["Value"].ToString());
                    else
                        return dt1.Rows[0]["Value"].ToString();
                else
                    return "0";
            }
            else
                return "0";
        }

        /// <summary>
        /// Returns the day numbers of the given Persian month that meet dayCondition; for example,
        /// a 31-day month with همه yields 1 through 31. Relation calls it once per condition and
        /// checks day rows against the resulting lists.
        /// </summary>
        public static List<int> GetDaysInMounth(relationDetail dayCondition, short year, byte month)
        {
            List<int> daysList = new List<int>();
            PersianDate pd = new PersianDate(year, month, 1);
            int daysInMounth = pd.GetDaysInMonth();

            switch (dayCondition)
            {
                case relationDetail.همه:
                    for (int i = 1; i <= daysInMounth; i++)
                        daysList.Add(i);
                    break;
                // Steps from the first Friday by seven days, so a first Friday on day 3 of a
                // 30-day month gives 3, 10, 17, 24. The do-while adds the first Friday before any
                // comparison with the month length.
                case relationDetail.جمعه:
                    int tmpFridays = pd.GetFirstFridayInMounth();
                    do
                    {
                        daysList.Add(tmpFridays);
                        tmpFridays += 7;
                    } while (tmpFridays <= daysInMounth);
                    break;
                default:
                    // Every condition other than همه and جمعه is answered from the month's
                    // calendar rows; each row carries Details whose IsHoliday flag or DayStatus
                    // bits (1 and 2) decide which days are picked.
                    ClsDBcalendar.CalendarPropertiesList tmpDaysList = new ClsDBcalendar.CalendarPropertiesList(null, year, month, null);
                    List<ClsDBcalendar.CalendarPropertiesSet> tmp = new List<ClsDBcalendar.CalendarPropertiesSet>();
                    switch (dayCondition)
                    {
                        case relationDetail.تعطیل:
                        // Both conditions use the same holiday filter; غیر_تعطیل takes its
                        // complement further down.
                        case relationDetail.غیر_تعطیل:
                            tmp = tmpDaysList.Where(w => w.Details.Any(a => a.IsHoliday)).ToList();//has Holiday Day
                            break;
                        case relationDetail.HolidayOnly:
                            tmp = tmpDaysList.Where(w => w.Details.Any(a => ((a.DayStatus & 1) > 0))).ToList();//has Holiday Day
                            break;
                        case relationDetail.مناسبت_رسمی:
                            tmp = tmpDaysList.Where(w => w.Details.Any(a => ((a.DayStatus & 2) > 0))).ToList();//has Official Event Day
                            break;
                    }
                    // The complement starts from every day of the month and removes each day that
                    // has a holiday detail, so a 30-day month with holiday rows on days 1 and 13
                    // gives 28 days. Fridays without a holiday detail stay in this list.
                    if (dayCondition == relationDetail.غیر_تعطیل)
                    {
                        for (int i = 1; i <= daysInMounth; i++)
                            daysList.Add(i);
                        foreach (ClsDBcalendar.CalendarPropertiesSet cps in tmp)
                            daysList.Remove((int)cps.Day);
                    }
                    else
                    {
                        // Conditions that the inner switch does not list leave tmp empty, so they
                        // return an empty list.
                        foreach (ClsDBcalendar.CalendarPropertiesSet cps in tmp)
                            daysList.Add((int)cps.Day);
                    }
                    break;
            }
            return daysList;
        }

        /// <summary>
        /// Loads the MarkazRoozHoghough rows for this employee and date, removes every one of them
        /// from the list and submits the removals. It returns true on success; on failure it
        /// rethrows the exception reported by SubmitChanges, or returns false when none is
        /// reported.
        /// </summary>
        public static bool DeleteMarkazRoozHoghough(string codeKar, string year, string month, string day)
        {
            clsDB_MarkazRoozHoghough.MarkazRoozHoghoughPropertiesList markazRoozHoghoughPropertiesList = new clsDB_MarkazRoozHoghough.MarkazRoozHoghoughPropertiesList(codeKar, year, month, day);
            int tmpInt = markazRoozHoghoughPropertiesList.Count;
            // Removing from the last index down keeps the remaining indexes valid while the list
            // shrinks.
            while (tmpInt > 0)
            {
                markazRoozHoghoughPropertiesList.RemoveAt(--tmpInt);
            }
            clsDB_MarkazRoozHoghough.MarkazRoozHoghoughPropertiesSet.PropertiesName propertiesName = clsDB_MarkazRoozHoghough.MarkazRoozHoghoughPropertiesSet.PropertiesName.codeKar;
            if (markazRoozHoghoughPropertiesList.SubmitChanges(ref propertiesName, out Exception exception) == false)
            {
                if (exception != null)
                {
                    throw exception;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Walks a fixed sequence of tables and looks for any stored (Sal, Mah) pair that differs
        /// from the given year and month. At the first table holding such a pair, year and month
        /// are overwritten with that table's first grouped row and ExistAndNotEqual is returned at
        /// once, so later tables are not checked. Example: given 1402/5, when _vam holds only
        /// 1402/5 but _roozhoghough holds 1401/12, the caller receives 1401/12 and
        /// ExistAndNotEqual. Rows[0] is not required to be the differing pair.
        /// </summary>
        public static CheckDemoDateResult CheckDemoDate(ref int year, ref int month)
        {
            CheckDemoDateResult result = CheckDemoDateResult.NotExist;
            DataTable dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _vam GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                // The DataTable filter matches a row when either its year or its month differs
                // from the ref values.
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            // Each of the remaining blocks repeats the same check on another table; when a table
            // is empty, result keeps whatever an earlier table set.
            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _roozhoghough GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _personalmonth GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _personalday GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _perfdesign GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }
            //قسمت پارامترها
            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _parameter GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            //قسمت دوره
            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _markazroozhoghough GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            //قسمت ساخت گزارش
            //قسمت مشخصات گزارش
            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _columnreport2 GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            dt1 = new DataTable();
            clsDAL._Select(ref dt1, "SELECT Sal, Mah FROM _columnreport1 GROUP BY Mah,Sal");
            if (dt1.Rows.Count > 0)
            {
                result = CheckDemoDateResult.ExistAndEqual;
                if (dt1.Select("Sal <> " + year + " or Mah <> " + month).Length > 0)
                {
                    year = int.Parse(dt1.Rows[0]["Sal"].ToString().Trim());
                    month = int.Parse(dt1.Rows[0]["Mah"].ToString().Trim());
                    return CheckDemoDateResult.ExistAndNotEqual;
                }
            }

            // Reached only when no table held a differing pair: ExistAndEqual if any table had
            // rows, otherwise NotExist.
            return result;
        }

        public class Formul
        {
            public class Sum
            {
                /// <summary>
                /// Reduces the formula to a relationDetail name by removing "sum" and the
                /// parentheses, trimming, and turning spaces into underscores, so "sum(غیر تعطیل)"
                /// becomes غیر_تعطیل. Enum.Parse throws when the remaining text is not an enum
                /// member name. The day count for that category is returned as a string.
                /// </summary>
                public string computeSum(string formul, short year, byte month, byte day)
                {
                    int res = 0;

                    string factoryName = formul.Replace("sum", "");
                    factoryName = factoryName.Replace("(", "");
                    factoryName = factoryName.Replace(")", "");
                    factoryName = factoryName.Trim();
                    factoryName = factoryName.Replace(" ", "_");
                    relationDetail computeConditionDetail = (relationDetail)Enum.Parse(typeof(relationDetail), factoryName);

                    ClsDBcalendar.CalendarPropertiesList tmpDaysList = new ClsDBcalendar.CalendarPropertiesList(null, year, month, null);
                    List<ClsDBcalendar.CalendarPropertiesSet> tmp;
                    switch (computeConditionDetail)
                    {
                        // همه returns the month length directly; the day argument is used only
                        // here.
                        case relationDetail.همه:
                            PersianDate pd = new PersianDate(year, month, day);
                            return pd.GetDaysInMonth().ToString();
                        case relationDetail.تعطیل:
                        case relationDetail.غیر_تعطیل:
                            tmp = tmpDaysList.Where(w => w.Details.Any(a => (bool)a.IsHoliday == true)).ToList();//has Holiday Day
                            break;
                        case relationDetail.HolidayOnly:
                            tmp = tmpDaysList.Where(w => w.Details.Any(a => ((a.DayStatus & 1) > 0))).ToList();//has Holiday Day
                            break;
                        case relationDetail.مناسبت_رسمی:
                            tmp = tmpDaysList.Where(w => w.Details.Any(a => ((a.DayStatus & 2) > 0))).ToList();//has Official Event Day
                            break;
                        // Conditions without their own filter, جمعه among them, keep every
                        // calendar row; this count of rows is not used in their result.
                        default:
                            tmp = tmpDaysList.ToList();
                            break;
                    }

                    // fridays counts every Friday of the month, and computedFridays counts the
                    // selected calendar days that fall on a Friday, so a Friday that is also a
                    // flagged holiday is counted only once.
                    PersianDate pdTmp = new PersianDate(year, month, 1);
                    int fridays = pdTmp.GetFridaysCountInMounth();
                    int days = pdTmp.GetDaysInMonth();
                    int computedFridays = 0;
                    foreach (ClsDBcalendar.CalendarPropertiesSet cps in tmp)
                    {
                        pdTmp = new PersianDate(year, month, (int)cps.Day);
                        if (pdTmp.DayOfWeek == DayOfWeek.Friday)
                            computedFridays++;
                    }
                    switch (computeConditionDetail)
                    {
                        // Example: two flagged holidays, one of them a Friday, in a month with
                        // four Fridays gives 2 + 4 - 1 = 5 days off, and a 30-day month then has
                        // 30 - 5 = 25 for غیر_تعطیل.
                        case relationDetail.تعطیل:
                            res = tmp.Count + fridays - computedFridays;
                            break;
                        case relationDetail.غیر_تعطیل:
                            res = days - (tmp.Count + fridays - computedFridays);
                            break;
                        case relationDetail.جمعه:
                            res = fridays;
                            break;
                        case relationDetail.HolidayOnly:
                        case relationDetail.مناسبت_رسمی:
                            res = tmp.Count;
                            break;
                        // sum and any value this switch does not list return "0".
                        case relationDetail.sum: break;
                    }

                    return res.ToString();
                }

            }
            public class Day
            {
                /// <summary>
                /// Resolves c/C tokens; searchIn_PersonalDay has this exact signature.
                /// </summary>
                public delegate string SearchIn_PersonalDay(string codePara, string codeKar, string year, string month, string day);
                /// <summary>
                /// A formula without "if" is computed as a single expression. Otherwise it is cut
                /// into segments, for example "if a1&gt;0 then a1*2 else 0" becomes "_if a1&gt;0
                /// _then a1*2 _else 0". Remove(0,1) then drops the leading underscore, which
                /// requires the text to start with "if", and the split gives ["if a1&gt;0 ", "then
                /// a1*2 ", "else 0"]. A false condition skips the next segment through i++, and the
                /// first then or else segment reached is computed and returned. If no segment is
                /// computed, "" is returned.
                /// </summary>
                public string compute(string formul, string codeKar, string year, string month, string day, SearchIn_PersonalDay searchC)
                {
                    string res = "";
                    if (formul.IndexOf("if") > -1)
                    {
                        // Existing underscores are removed so that the only underscores left are
                        // the separators inserted below.
                        while (formul.IndexOf("_") > -1)
                            formul = formul.Replace("_", "");

                        // Turning "else if" into "if" makes each further branch a separate
                        // condition segment that is followed by its own then segment.
                        formul = formul.Replace("else if", "if");

                        formul = formul.Replace("if", "_if");
                        formul = formul.Replace("then", "_then");
                        formul = formul.Replace("else", "_else");
                        formul = formul.Remove(0, 1);

                        string[] formuls = formul.Split('_');

                        for (int i = 0; i < formuls.Length; i++)
                        {
                            if (formuls[i].IndexOf("if") > -1)
                            {
                                // Remove(0,2) drops "if"; the segment test finds "if" anywhere in
                                // the segment, not only at its start.
                                if (!computeCondition(formuls[i].Remove(0, 2).Trim(), codeKar, year, month, day, searchC))
                                    i++;
                            }
                            else if (formuls[i].IndexOf("else") > -1 || formuls[i].IndexOf("then") > -1)
                            {
                                // Remove(0,4) drops "then" or "else", since both are four
                                // characters long.
                                res = computeFormul(formuls[i].ToString().Remove(0, 4).Trim(), codeKar, year, month, day, searchC);
                                break;
                            }
                        }
                    }
                    else
                    {
                        res = computeFormul(formul, codeKar, year, month, day, searchC);
                    }
                    return res;
                }

                /// <summary>
                /// Scans the condition character by character. Each a, A, c, C, d or D plus the
                /// digits and dots that follow it forms a token that is replaced by its value:
                /// a/A/d/D from searchIn_PersonalMonth and c/C from searchC. Every other character
                /// is copied unchanged. With a3 = 5 and c12 = 2, "a3&gt;c12" becomes "5&gt;2",
                /// which SQL then evaluates inside a CASE expression.
                /// </summary>
                private bool computeCondition(string condition, string codeKar, string year, string month, string day, SearchIn_PersonalDay searchC)
                {
                    string res_computeCondition = "";

                    int i = 0;
                    while (i < condition.Length)
                    {
                        char c = condition[i];
                        if ((c == 'a') || (c == 'A') || (c == 'c') || (c == 'C') || (c == 'd') || (c == 'D'))
                        {
                            string str = c.ToString(), num = "";
                            while (true)
                            {
                                if ((i + 1) < condition.Length)
                                {
                                    char c1 = condition[i + 1];
                                    if (((c1 >= 48 && c1 <= 57) || c1 == '.'))
                                    {
                                        num = num + c1;
                                        i++;
                                    }
                                    else break;
                                }
                                else
                                    break;
                            }

                            // A lone letter with no digits still forms a token and is looked up
                            // with just that letter as the parameter code.
                            if ((str == "a") || (str == "A") || (str == "d") || (str == "D"))
                            {
                                str = str + num;
                                res_computeCondition = res_computeCondition + searchIn_PersonalMonth(str, codeKar, year, month);
                            }
                            else if ((str == "c") || (str == "C"))
                            {
                                str = str + num;
                                res_computeCondition = res_computeCondition + searchC(str, codeKar, year, month, day);
                            }
                        }
                        else
                        {
                            res_computeCondition = res_computeCondition + c;
                        }
                        i++;
                    }

                    // Conditions are written with & and |, and these are turned into SQL and/or
                    // only after the scan; if the words were already present, their a and d
                    // letters would be read as tokens.
                    res_computeCondition = res_computeCondition.Replace("&", " and ");
                    res_computeCondition = res_computeCondition.Replace("|", " or ");

                    // ztemp is cleared, given one row, and updated with the evaluated expression
                    // before being read back. The steps must run in this order so that exactly one
                    // row holds the result read below.
                    clsDAL._DoCommand("DELETE FROM ztemp");
                    clsDAL._DoCommand("INSERT INTO ztemp(helpMe) VALUES(1)");
                    clsDAL._DoCommand("UPDATE ztemp SET helpMe = (case when " + res_computeCondition + " then 1 else 0 end)");

                    DataTable dt1 = new DataTable();
                    clsDAL._Select(ref dt1, "SELECT helpMe FROM ztemp");
                    // A stored 0 means the condition is false; any other value counts as true.
                    int tmp = clsMath.val_int(dt1.Rows[0][0].ToString());
                    if (tmp == 0)
                        return false;
                    else
                        return true;
                }

                /// <summary>
                /// Uses the same token substitution as computeCondition, then has SQL evaluate the
                /// arithmetic. A blank formula returns "" without touching ztemp.
                /// </summary>
                private string computeFormul(string formul, string codeKar, string year, string month, string day, SearchIn_PersonalDay searchC)
                {
                    if (formul.Trim() != "")
                    {
                        string beforMakeSum = formul.ToString();
                        string res_computeFormul = "";

                        int i = 0;
                        while (i < beforMakeSum.Length)
                        {
                            char c = beforMakeSum[i];
                            if ((c == 'a') || (c == 'A') || (c == 'c') || (c == 'C') || (c == 'd') || (c == 'D'))
                            {
                                string str = c.ToString(), num = "";
                                while (true)
                                {
                                    if ((i + 1) < beforMakeSum.Length)
                                    {
                                        char c1 = beforMakeSum[i + 1];
                                        if (((c1 >= 48 && c1 <= 57) || c1 == '.'))
                                        {
                                            num = num + c1;
                                            i++;
                                        }
                                        else break;
                                    }
                                    else
                                        break;
                                }

                                if ((str == "a") || (str == "A") || (str == "d") || (str == "D"))
                                {
                                    str = str + num;
                                    res_computeFormul = res_computeFormul + searchIn_PersonalMonth(str, codeKar, year, month);
                                }
                                else if ((str == "c") || (str == "C"))
                                {
                                    str = str + num;
                                    res_computeFormul = res_computeFormul + searchC(str, codeKar, year, month, day);
                                }
                            }
                            else
                            {
                                res_computeFormul = res_computeFormul + c;
                            }
                            i++;
                        }

                        clsDAL._DoCommand("DELETE FROM ztemp");
                        clsDAL._DoCommand("INSERT INTO ztemp(helpMe) VALUES(1)");
                        // The expression is scaled by 1000.0 before it is stored in ztemp; the
                        // value read back is divided by 1000.0 again, so "1.5*2" stores 3000 and
                        // returns "3".
                        clsDAL._DoCommand("UPDATE ztemp SET helpMe = 2147483648-2147483648+(" + res_computeFormul + ")*1000.0");

                        DataTable dt2 = new DataTable();
                        clsDAL._Select(ref dt2, "SELECT helpMe FROM ztemp");
                        double tmp = (clsMath.val_double(dt2.Rows[0][0].ToString())) / 1000.0;
                        return tmp.ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates, for one fixed year and month, the monthly parameters that are derived from
        /// daily values.
        /// </summary>
        public class Relation
        {
            private short year;
            private byte month;

            public Relation(short yearToEdit, byte monthToEdit)
            {
                year = yearToEdit;
                month = monthToEdit;
            }

            /// <summary>
            /// For every employee that has _PersonalMonth rows in the month, recomputes each
            /// related parameter. The query is limited to codes starting with B (CHARINDEX = 1), to
            /// three type values, and to parameters with a non-empty relation. If there is no such
            /// parameter, nothing is touched.
            /// </summary>
            public void UpdateRelatedMonthParameters()
            {
                DataTable tbPersonalsList = new DataTable();
                clsDAL._Select(ref tbPersonalsList, "SELECT CodeKar FROM _PersonalMonth WHERE (Sal = N'" + year + "') AND (Mah = N'" + month + "') GROUP BY CodeKar");
                DataTable parameters = new DataTable();
                clsDAL._Select(ref parameters, "SELECT code, paraName, [type], relation, relationDetail FROM _Parameter WHERE (Sal = N'" + year + "') AND (Mah = N'" + month + "') AND (CHARINDEX(N'B', code) = 1) AND (type = N'Riyal' OR type = N'ساعتی' OR type = N'عددی') AND (LEN(relation) > 0) ORDER BY code");
                if (parameters.Rows.Count > 0)
                {
                    foreach (DataRow rowPersonal in tbPersonalsList.Rows)
                    {
                        UpdateRelatedMonthParameters(rowPersonal["CodeKar"].ToString(), parameters);
                    }
                }
            }

            /// <summary>
            /// With relatedDayParameterCode set, only parameters whose relation equals that code
            /// are recomputed; null or empty selects every related parameter. A null or empty
            /// codeKar processes every employee who has _PersonalMonth rows in the month.
            /// </summary>
            public void UpdateRelatedMonthParameters(string codeKar, string relatedDayParameterCode)
            {
                string selectString;
                if (string.IsNullOrEmpty(relatedDayParameterCode))
                    selectString = "(LEN(relation) > 0)";
                else
                    selectString = "(relation = N'" + SqlEscape(relatedDayParameterCode) + "')";

                DataTable parameters = new DataTable();
                string commandText = "SELECT code, paraName, [type], relation, relationDetail FROM _Parameter WHERE (Sal = N'" + year + "') AND (Mah = N'" + month + "') AND (CHARINDEX(N'B', code) = 1) AND (type = N'Riyal' OR type = N'ساعتی' OR type = N'عددی') AND " + selectString + " ORDER BY code";
                clsDAL._Select(ref parameters, commandText);
                if (parameters.Rows.Count > 0)
                {
                    DataTable personalList = new DataTable();
                    if (string.IsNullOrEmpty(codeKar))
                    {
                        clsDAL._Select(ref personalList, "SELECT CodeKar FROM _PersonalMonth WHERE (Sal = N'" + year + "') AND (Mah = N'" + month + "') GROUP BY CodeKar");
                        foreach (DataRow rowPersonal in personalList.Rows)
                        {
                            UpdateRelatedMonthParameters(rowPersonal["CodeKar"].ToString(), parameters);
                        }
                    }
                    else
                        UpdateRelatedMonthParameters(codeKar, parameters);
                }
            }

            /// <summary>
            /// Loads all of the employee's day rows for the month once, then sums each parameter's
            /// related day values over the days its relationDetail allows. Each total is written
            /// into that parameter's _PersonalMonth row.
            /// </summary>
            private void UpdateRelatedMonthParameters(string codeKar, DataTable parameters)
            {
                DataTable days = new DataTable();
                string commandText = "SELECT CodePara, Value, Rooz FROM _PersonalDay WHERE (Sal = N'" + year + "') AND (Mah = N'" + month + "') AND (CodeKar = N'" + SqlEscape(codeKar) + "') ";
                clsDAL._Select(ref days, commandText);

                // The four day lists are built once per employee instead of once per day row.
                List<int> tmpDaysFriday = GetDaysInMounth(relationDetail.جمعه, year, month);
                List<int> tmpDaysHoliday = GetDaysInMounth(relationDetail.تعطیل, year, month);
                List<int> tmpDaysHolidayDay = GetDaysInMounth(relationDetail.HolidayOnly, year, month);
                List<int> tmpDaysOfficialEvent = GetDaysInMounth(relationDetail.مناسبت_رسمی, year, month);

                foreach (DataRow row in parameters.Rows)
                {
                    // The stored relationDetail number is converted to the enum; a number with no
                    // named member reaches the default case and counts every day.
                    relationDetail rDetail = (relationDetail)Enum.ToObject(typeof(relationDetail), row["relationDetail"]);
                    string tmpValue = "";
                    // One type value marks time parameters, whose Values are colon-separated and
                    // are summed as hours and minutes instead of as integers.
                    bool saatTest = (row["type"].ToString() == "ساعتی");
                    int tmpValueCounter = 0;
                    int tmpSaatCounter = 0;
                    int tmpDaqiqCounter = 0;
                    // Picks the day rows whose CodePara equals the parameter's relation code.
                    DataRow[] dr1 = days.Select("CodePara = '" + row["relation"].ToString().Trim() + "'");
                    foreach (DataRow row1 in dr1)
                    {
                        int rooz = int.Parse(row1["rooz"].ToString());
                        switch (rDetail)
                        {
                            case relationDetail.همه:
                                break;
                            // تعطیل keeps a day that is a Friday or a holiday; غیر_تعطیل keeps
                            // only days that are neither. The remaining cases require membership
                            // in their own list, and همه keeps every day.
                            case relationDetail.تعطیل:
                                if (!tmpDaysFriday.Contains(rooz) && !tmpDaysHoliday.Contains(rooz))
                                    continue;
                                break;
                            case relationDetail.غیر_تعطیل:
                                if (tmpDaysFriday.Contains(rooz) || tmpDaysHoliday.Contains(rooz))
                                    continue;
                                break;
                            case relationDetail.جمعه:
                                if (!tmpDaysFriday.Contains(rooz))
                                    continue;
                                break;
                            case relationDetail.HolidayOnly:
                                if (!tmpDaysHolidayDay.Contains(rooz))
                                    continue;
                                break;
                            case relationDetail.مناسبت_رسمی:
                                if (!tmpDaysOfficialEvent.Contains(rooz))
                                    continue;
                                break;
                            default:
                                break;
                        }
                        if (!saatTest)
                        {
                            tmpValueCounter += clsMath.val_int(row1["Value"].ToString());
                        }
                        else
                        {
                            // Hours and minutes are summed separately; a Value without ':' adds 0
                            // minutes.
                            string[] tmpValuesArray = row1["Value"].ToString().Split(':');
                            tmpSaatCounter += clsMath.val_int(tmpValuesArray[0].ToString());
                            tmpDaqiqCounter += (tmpValuesArray.Length < 2 ? 0 : clsMath.val_int(tmpValuesArray[1].ToString()));
                        }
                    }
                    if (!saatTest)
                    {
                        tmpValue = tmpValueCounter.ToString();
                    }
                    else
                    {
                        // Minutes carry into hours through integer division, so 3:40 plus 2:35
                        // gives 5 hours and 75 minutes, which becomes "6:15" before correctSaat is
                        // applied.
                        tmpValue = (tmpSaatCounter + (tmpDaqiqCounter / 60)).ToString() + ":" + (tmpDaqiqCounter % 60).ToString();
                        tmpValue = clsUtDateTime.correctSaat(tmpValue);
                    }
                    // This only updates an existing _PersonalMonth row; when no row exists for the
                    // parameter, nothing is written.
                    string sqlstrquery = "UPDATE _PersonalMonth SET Value = N'" + SqlEscape(tmpValue) + "'" + "WHERE (Sal = N'" + year + "') And (Mah = N'" + month + "') And (CodeKar = N'" + SqlEscape(codeKar) + "') And (CodePara = N'" + SqlEscape(row["code"].ToString()) + "')";
                    clsDAL._DoCommand(sqlstrquery);
                }
            }
        }


        /// <summary>
        /// Results of CheckDemoDate; only ExistAndNotEqual also changes the caller's year and
        /// month.
        /// </summary>
        public enum CheckDemoDateResult
        {
            ExistAndEqual,
            ExistAndNotEqual,
            NotExist
        }
    }
}
