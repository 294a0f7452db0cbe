using System.Data;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// The price of an item returned to a supplier: the last price of the item on that party's
    /// invoices of kind Bargg (2, purchase), newest date first; 0 when there is none.
    /// </summary>
    public class ReturnPurchasePrice : IPrice
    {
        readonly decimal CodeKala;
        readonly decimal Code_kfFactor;
        readonly int Bargg;

        public double GetPrice()
        {
            var dt = new DataTable();
            clsDAL._Select(ref dt, "SELECT TOP (1) price, date FROM factor inner join factorheader" +
                                   " on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor" +
                                   " WHERE CODE_CALA = @code_cala AND CODE_KF = @code_kf AND BARGG = @bargg and PRICE >0" +
                                   " ORDER BY date DESC, factor.recIndex DESC", false,
                pParameters: new[] { new SqlParameter("@code_cala", CodeKala), new SqlParameter("@code_kf", Code_kfFactor), new SqlParameter("@bargg", Bargg) });
            return dt.Rows.Count > 0 ? clsMath.val_double(dt.Rows[0]["price"]) : 0;
        }

        public ReturnPurchasePrice(decimal CodeKala, decimal Code_kfFactor, int Bargg)
        {
            this.CodeKala = CodeKala;
            this.Code_kfFactor = Code_kfFactor;
            this.Bargg = Bargg;
        }
    }
}
