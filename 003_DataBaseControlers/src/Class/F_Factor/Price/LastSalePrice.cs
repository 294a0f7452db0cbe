/*
 * Returns the newest positive price for one item code from factor rows joined to factorheader,
 * filtered on BARGG = 1 and ordered by date, then recIndex, both descending. If the current
 * database gives no row and clsCnf.___OldDoreh is non-empty, it looks in sys.databases for a
 * database named from that value. If that database exists, it runs a similar query there into the
 * same table. The price comes from the first row of whichever query filled the table, or is 0 when
 * neither did.
 */
using System.Data;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    class LastSalePrice : IPrice
    {
        /// <summary>
        /// Set once by the constructor; its text is placed directly into both WHERE clauses.
        /// </summary>
        private readonly decimal CodeKala;

        public double GetPrice()
        {
            var price = (double)0;
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, "SELECT TOP (1) price, date FROM factor inner join factorheader on " +
                                    "factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor " +
                                    " WHERE CODE_CALA = " + CodeKala + " AND BARGG = 1 and PRICE >0 " +
                                    " ORDER BY date DESC, factor.recIndex DESC",
                                    false, true, null);
            // The fallback runs only when the first query found nothing, so a price in the current
            // database always takes precedence.
            if (dt.Rows.Count == 0 && clsCnf.___OldDoreh != "")
                if (clsCnf.___OldDoreh != "")
                {
                    DataTable dtDataBases = new DataTable();
                    clsDAL._Select(ref dtDataBases,
                      "select name from sys.databases where name = N'FennotroDB" + clsCnf.___OldDoreh + "' order by name",
                      false, true);

                    if (dtDataBases.Rows.Count > 0)
                    {
                        var reportingQuery = new clsUTDataBase();
                        clsDAL._Select(ref dt, "SELECT TOP (3) price, date FROM [" +
                                                            reportingQuery.correctDBName(clsCnf.___OldDoreh)
                                                            + "].[dbo].[factor]  inner join [" +
                                                            reportingQuery.correctDBName(clsCnf.___OldDoreh) +
                                                            "].[dbo].[factorheader] on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor WHERE CODE_CALA = " + CodeKala + " AND BARGG = 1 and PRICE >0  ORDER BY date DESC, factor.recIndex DESC",
                                                            false, true, null);
                    }
                }

            // Row 0 is the newest match under either query's ordering; with no rows the result
            // stays 0.
            if (dt.Rows.Count > 0)
                price = clsMath.val_double(dt.Rows[0]["price"]);

            return price;

        }

        public LastSalePrice(decimal CodeKala)
        {
            this.CodeKala = CodeKala;
        }
    }
}
