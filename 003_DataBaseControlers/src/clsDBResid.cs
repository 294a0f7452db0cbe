/*
 * Reads and writes rows of the resid table, each keyed by numberResid, radifResid and Type. Reads
 * go through the LINQ data context from clsDAL.SetLinqTransaction. Writes build SQL text and pass
 * it to clsDAL._DoCommand. Text values go through EscapeSql before being placed inside N'...'
 * literals. In the reads, a zero number or zero type means no filter on that column; in Update,
 * zero or null means leave that column unchanged.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq.SqlClient;
    using System.Linq;
    using Utilities;

    /// <summary>
    /// Holds no state; each method builds its own data context or command string, so calls can be
    /// made in any order.
    /// </summary>
    public class clsDBResid
    {
        public List<resid> Select(long numberResid, EnTypeResid ETypeResid)
        {
            LinqDataBaseDataContext dt = clsDAL.SetLinqTransaction(null, null, "");
            // A zero argument turns its condition into true. So Select(0, 0) returns every row,
            // and Select(5, 0) returns all rows numbered 5 of any type.
            List<resid> af = dt.resids
               .Where(p => ((numberResid == 0) ? true : (p.numberResid == numberResid)) &&
                           ((ETypeResid == 0) ? true : (p.Type == clsMath.val_intEnum(ETypeResid)))).ToList();
            return af;
        }
       
        public List<ClsViewResid> SelectViewResid(long numberResid, EnTypeResid ETypeResid)
        {
            LinqDataBaseDataContext dt = clsDAL.SetLinqTransaction(null, null, "");

            var af = dt.resids
                .Where(p => ((numberResid == 0) ? true : (p.numberResid == numberResid)) &&
                            ((ETypeResid == 0) ? true : (p.Type == clsMath.val_intEnum(ETypeResid))))
                .Select(p => new ClsViewResid(p.numberResid, p.radifResid, p.Type,
                                              p.date, p.Time, p.NumberChek,
                                              p.shobeChek, p.mablagChek,
                                              p.Babat, p.Tahvil, p.IdUser, p.date_ch, 
                                              p.SayadNumber.ToString(),p.San_no)).ToList();
            return af;
        }

        public long MaxNumberResid(EnTypeResid ETypeResid)
        {
            LinqDataBaseDataContext dt = clsDAL.SetLinqTransaction(null, null, "");
            // Every matching row is loaded into memory before taking the maximum. An empty table,
            // or a type with no rows, gives 0 rather than an exception from Max.
            var af = dt.resids
                .Where(p => ((ETypeResid == 0) ? true : (p.Type == clsMath.val_intEnum(ETypeResid))))
                .ToList();
            if (af.Count > 0)
                return af.Max(z => z.numberResid);
            else
                return 0;
        }

        /// <summary>
        /// When the check-related arguments are left out, they are written as 0 or an empty string,
        /// not NULL.
        /// </summary>
        public void insert(long numberResid, int radifResid, EnTypeResid ETypeResid, string date, int Time,
                            long IdUser, string Babat, string Tahvil,
                            decimal mablagChek = 0, decimal NumberChek = 0, decimal SayadNumber = 0, string shobeChek = "",
                            string date_ch = "", decimal San_no = 0)
        {
            // Numbers and decimals are placed in the text as the runtime formats them. Strings are
            // wrapped in N'...' after their single quotes are doubled.
            string sh = "INSERT INTO [resid] (numberResid ,[radifResid] ,[Type] ,[date] ,[Time] ,[NumberChek] ,[shobeChek] ,[mablagChek]" +
                        " ,[Babat] ,[Tahvil] ,[IdUser] ,[SayadNumber],[date_ch],[San_no]) VALUES( " + numberResid + "," + radifResid + "," +
                        clsMath.val_intEnum(ETypeResid) + ",N'" + EscapeSql(date) + "'," + Time + "," + NumberChek + ",N'" + EscapeSql(shobeChek) + "'," + mablagChek + ",N'" +
                        EscapeSql(Babat) + "',N'" + EscapeSql(Tahvil) + "'," + IdUser + "," + SayadNumber + ",N'" + EscapeSql(date_ch) + "'," + San_no + ")";
            clsDAL._DoCommand(sh);
        }

        public void Update(long OldNumberRisid, int OldOradifResid, EnTypeResid OldETypeResid,
                            long numberResid = 0, int radifResid = 0, EnTypeResid ETypeResid = 0, string date = null,
                           int Time = 0, long IdUser = 0, string Babat = null,
                           string Tahvil = null, decimal mablagChek = 0, decimal? NumberChek = null,
                            decimal? SayadNumber = null, string shobeChek = null, string date_ch = null,
                           decimal? San_no = null)
        {
            // Each non-default argument adds a ", column = value" piece. So a value of 0 or null
            // cannot be written through this method, because it means "keep the current value".
            string h = (numberResid == 0) ? "" : ",[numberResid] = " + numberResid;
            h += (radifResid == 0) ? "" : ",[radifResid] = " + radifResid;
            h += (ETypeResid == 0) ? "" : ",[Type] = " + clsMath.val_intEnum(ETypeResid);
            h += (date == null) ? "" : ",[date] = N'" + EscapeSql(date) + "'";
            h += (Time == 0) ? "" : ",[Time] = " + Time;
            h += (NumberChek == null) ? "" : ",[NumberChek] = " + NumberChek;
            h += (shobeChek == null) ? "" : ",[shobeChek] = N'" + EscapeSql(shobeChek) + "'";
            h += (mablagChek == 0) ? "" : ",[mablagChek] = " + mablagChek;
            h += (Babat == null) ? "" : ",[Babat] = N'" + EscapeSql(Babat) + "'";
            h += (Tahvil == null) ? "" : ",[Tahvil] = N'" + EscapeSql(Tahvil) + "'";
            h += (IdUser == 0) ? "" : ",[IdUser] = " + IdUser;
            h += (date_ch == null) ? "" : ",[date_ch] = N'" + EscapeSql(date_ch) + "'";
            h += (SayadNumber == null) ? "" : ",[SayadNumber] = " + SayadNumber;
            h += (San_no == null) ? "" : ",[San_no] = " + San_no;

            // Remove(0, 1) drops the leading comma of the first piece. At least one column must be
            // supplied, because an empty h makes Remove throw. The old number, row and type pick
            // the row to change.
            string s = "UPDATE [dbo].[resid] SET " + h.Remove(0, 1) + " WHERE [numberResid] = " + OldNumberRisid +
                       " And [radifResid] = " + OldOradifResid + " And [Type] = " + clsMath.val_intEnum(OldETypeResid);
            clsDAL._DoCommand(s);
        }

        public void Delete(EnTypeResid ETypeResid, decimal numberResid)
        {
            // Only type and number are matched, so every radifResid line of that receipt is
            // removed together.
            string cmd = "DELETE FROM Resid  WHERE type = " + clsMath.val_intEnum(ETypeResid) + " AND numberResid = " + numberResid;
            clsDAL._DoCommand(cmd);
        }

        public void GetMinMaxDate(EnCalendarType CalendarType, out string AzTarikh, out string TaTarikh, EnTypeResid TypeResid)
        {
            LinqDataBaseDataContext dt = clsDAL.SetLinqTransaction(null, null, "");

            // Grouping on the constant 1 puts all rows of the type into one group, so the minimum
            // and maximum come back from a single query. Dates are strings, so they are compared
            // as text.
            var af = dt.resids
                .Where(p => p.Type == clsMath.val_intEnum(TypeResid))
                .GroupBy(p => 1)
                .Select(grp => new { MinD = grp.Min(z => z.date), MaxD = grp.Max(z => z.date) }).ToList();
            if (af.Any())
            {
                AzTarikh = af[0].MinD;
                TaTarikh = af[0].MaxD;
            }
            else
            {
                // With no rows of this type, both outputs get the same value from
                // clsDBDateTime.pjts.
                AzTarikh = TaTarikh = clsDBDateTime.pjts(CalendarType, true);
            }
        }

        public void Correct1300Date_ch()
        {
            // Only 8-character values are changed, and they become 10 characters long. A second
            // run therefore leaves already-corrected values alone.
            string s = @"update resid set Date_ch='13'+Date_ch where len(Date_ch)=8 ";
            clsDAL._DoCommand(s);
        }

        private static string EscapeSql(string value)
        {
            // Doubling each quote keeps the value inside its SQL literal, for example O'Neil
            // becomes O''Neil. A null input stays null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
