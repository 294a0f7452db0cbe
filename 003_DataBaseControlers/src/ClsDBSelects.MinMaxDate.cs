/*
 * Finds the earliest and latest dates across the day-book headers, the factor records and, when a
 * setting allows, the cheque headers, keeping the extreme value at each step by string comparison.
 * Two methods read the overall minimum and maximum date of RoozHeader and factorHeader in one SQL
 * query; one targets the log tables, and the other can target another database. The last method
 * turns a `TaSan_no` range bound into a list and passes it to the list-based `SelectSand`
 * overload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        public string GetMinDateModat()
        {
            // Dates are compared as strings, so the result is correct only when every source
            // returns dates in the same fixed-width format.
            string minDateRooz = new clsDBRoozHeader().GetMinDate(null);
            string minDateChek, minDateFactor;
            if (clsCnf.___dateModatWithChek)
            {
                // Cheque dates count only when `clsCnf.___dateModatWithChek` is set, and only for
                // the P and B kinds.
                minDateChek = new clsDBChekHeader().GetMinDate_ch(new List<string>() { EnD_P.P.ToString(), EnD_P.B.ToString() });
                if (String.Compare(minDateRooz, minDateChek) > 0)
                    minDateRooz = minDateChek;
            }
            minDateFactor = new clsDBFactor().GetMinModat();
            if (String.Compare(minDateRooz, minDateFactor) > 0)
                minDateRooz = minDateFactor;

            return minDateRooz;
        }

        public string GetMaxDateModat()
        {
            string maxDateRooz = new clsDBRoozHeader().GetMaxDate(0);
            string maxDateChek, maxDateFactor;
            if (clsCnf.___dateModatWithChek)
            {
                maxDateChek = maxDateFactor = new clsDBChekHeader().GetMaxDate_ch(new List<string>() { EnD_P.P.ToString(), EnD_P.B.ToString() });
                if (String.Compare(maxDateRooz, maxDateChek) < 0)
                    maxDateRooz = maxDateChek;
            }
            maxDateFactor = new clsDBFactor().GetMaxModat();
            if (String.Compare(maxDateRooz, maxDateFactor) < 0)
                maxDateRooz = maxDateFactor;
            return maxDateRooz;

        }

        public void SelectMinMaxDateFactorSanad(out string MinD, out string MaxD, string DBName = "")
        {
            string xx = "";
            // With no name given, the tables are read from the current database. Otherwise the
            // corrected name plus ".dbo." is put before each table name, unless the correction
            // yields an empty name.
            if (DBName != "")
            {
                clsUTDataBase B = new clsUTDataBase();
                DBName = B.correctDBName(DBName); ;
                xx = DBName == string.Empty ? "" : DBName + ".dbo.";
            }
            DataTable Dt = new DataTable();
            // Each table gives one min/max row. The outer select reduces their union to a single
            // row holding the overall minimum and maximum.
            clsDAL._Select
            (
                ref Dt,
                "SELECT MIN(MIND) AS MIN, MAX(MAXD) from( " +
                " SELECT MIN(date) AS MIND, MAX(date) AS MAXD FROM " + xx + "RoozHeader " +
                " union " +
                " SELECT MIN(date) AS MIND, MAX(date) AS MAXD FROM " + xx + "factorHeader " +
                ")as fr",
                 false
            );
            if (Dt.Rows.Count > 0)
            {
                // If both tables are empty, MIN and MAX come back as NULL, and `ToString` on
                // `DBNull` gives empty strings.
                MinD = Dt.Rows[0][0].ToString();
                MaxD = Dt.Rows[0][1].ToString();
            }
            else
            {
                MinD = MaxD = clsPublicUtilityVariable.cur_date;
            }
        }

        /// <summary>
        /// Same query as above, but always against the log tables of the current database.
        /// </summary>
        public void SelectMinMaxDateFactorSanadLog(out string MinD, out string MaxD)
        {
            DataTable Dt = new DataTable();
            clsDAL._Select
            (
                ref Dt,
                "SELECT MIN(MIND) AS MIN, MAX(MAXD) from( " +
                " SELECT MIN(date) AS MIND, MAX(date) AS MAXD FROM RoozHeaderlog " +
                " union " +
                " SELECT MIN(date) AS MIND, MAX(date) AS MAXD FROM factorHeaderlog " +
                ")as fr",
                 false
            );

            if (Dt.Rows.Count > 0)
            {
                MinD = Dt.Rows[0][0].ToString();
                MaxD = Dt.Rows[0][1].ToString();
            }
            else
            {
                MinD = MaxD = clsPublicUtilityVariable.cur_date;
            }
        }

        public void SelectSand(ref DstFactor dstFactor, int san_no=0, bool sanadOnly = false, int TaSan_no = 0, int radif_ch = 0, EnD_P ED_P = EnD_P.non, byte doreh = 0, int kh_for = 0, int factor = 0, bool AcceptChangesDST = false, user CurrentUsers = null, int IDVam=0, EnDarParVam EDarParVam = EnDarParVam.هیچکدام, EnAmaliatChek EAmaliatChek = EnAmaliatChek.هیچکدام)
        {
            List<decimal> lst = new List<decimal>();
            // For example, `TaSan_no` 50 with `san_no` 10 gives a list of 50 then 10, and `san_no`
            // becomes 0. When `TaSan_no` is 0, the list stays empty and `san_no` passes through
            // unchanged.
            if (TaSan_no > 0)
            {
                lst.Add(TaSan_no);
                if (san_no > 0)
                    lst.Add(san_no);
                san_no = 0;
            }
            SelectSand(ref dstFactor, san_no, lst, sanadOnly, radif_ch, ED_P, doreh, kh_for, factor, AcceptChangesDST, CurrentUsers, IDVam, EDarParVam, EAmaliatChek);
        }
    }
}
