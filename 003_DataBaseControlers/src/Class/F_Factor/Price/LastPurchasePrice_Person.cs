/*
 * Looks up the latest positive price recorded for one item and one party in rows whose BARGG is 2.
 * It searches the current database first, and only when that finds nothing does it search a
 * previous period's database, if that database exists. The item and party codes are fixed at
 * construction and spliced into the SQL text. GetPrice runs the queries again on every call and
 * returns 0 when neither database has a matching row.
 */
using System.Data;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    internal class LastPurchasePrice_Person : IPrice
    {
        readonly decimal CodeKala;
        readonly decimal Code_kfFactor;

        public double GetPrice()
        {
            double price = 0;

            var dt = new DataTable();
            clsDAL._Select(ref dt, "SELECT TOP (1) price, date FROM factor inner join factorheader" +
                                    " on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor" +
                                    " WHERE CODE_CALA = " + CodeKala + " AND CODE_KF = " + Code_kfFactor +
                                    " AND BARGG = 2 and PRICE >0 " +
                                    " ORDER BY date DESC, factor.recIndex DESC");

            // The fallback runs only when the current database returned no row and ___OldDoreh is
            // not an empty string.
            if (dt.Rows.Count == 0 && clsCnf.___OldDoreh != "")
            {
                if (clsCnf.___OldDoreh != "")
                {
                    var dtPrev = new DataTable();

                    // Checks sys.databases first, so the cross-database query is tried only when a
                    // database named with the fixed prefix plus ___OldDoreh exists.
                    clsDAL._Select(ref dtPrev,
                        "select name from sys.databases where name = N'FennotroDB" + clsCnf.___OldDoreh + "' order by name");

                    if (dtPrev.Rows.Count > 0)
                    {
                        clsUTDataBase UT = new clsUTDataBase();
                        // Fills the same dt, which is still empty at this point, and wraps the
                        // value returned by correctDBName in brackets for both table references.
                        clsDAL._Select(ref dt, "SELECT TOP (3) price, date FROM [" + UT.correctDBName(clsCnf.___OldDoreh) +
                                               "].[dbo].[factor]  inner join [" + UT.correctDBName(clsCnf.___OldDoreh) +
                                               "].[dbo].[factorheader]" +
                                               " on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor" +
                                               " WHERE CODE_CALA = " + CodeKala + " AND CODE_KF = " + Code_kfFactor +
                                               " AND BARGG = 2 and PRICE >0 " +
                                               " ORDER BY date DESC, factor.recIndex DESC");
                    }
                }
            }

            // Both queries sort by date, then recIndex, descending, so row 0 is the latest
            // purchase and any further rows are ignored.
            if (dt.Rows.Count > 0)
            {
                price = clsMath.val_double(dt.Rows[0]["price"]);
            }


            // Stays 0 when no row matched, so callers cannot tell "no purchase found" apart from a
            // price of zero.
            return price;
        }

        public LastPurchasePrice_Person(decimal CodeKala, decimal Code_kfFactor)
        {
            this.CodeKala = CodeKala;
            this.Code_kfFactor = Code_kfFactor;
        }
    }
}
