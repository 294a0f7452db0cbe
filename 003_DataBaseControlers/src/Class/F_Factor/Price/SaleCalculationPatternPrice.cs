/*
 * Looks up an item's sale price for an account and invoice date from the pricing-pattern table.
 * Each matching pattern row multiplies the latest daily price on or before the date by its factor,
 * then adds its tolerance when TypeTelorance is 1 and subtracts it otherwise. The constructor
 * stores the three keys and GetPrice runs a single query, keeping only the first row.
 */
using System.Data;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price
{
    //برای محاسبه فروش اصلی این الگو
    internal class SaleCalculationPatternPrice : IPrice
    {
        readonly decimal CodeKala;
        readonly long Code_kfFactor;
        readonly string DateFactor;

        public double GetPrice()
        {

            DataTable dt = new DataTable();
            long PriceKala = 0;
            clsUtHesab clsH = new clsUtHesab();

            // Rows may match the full item code or its first four digits, for the account itself,
            // its GetMoin and GetKolCode codes, or account 0. The descending sort picks the
            // winner: for one account, code 12345678 outranks its prefix 1234. An empty DateFactor
            // becomes 1=1, taking the newest daily price.
            clsDAL._Select(ref dt, @"select CodeHesab, CodeCala, zarib*(select TOP (1) price from priceroozaneh where "

                                  + (DateFactor != "" ? "date<=N'" + (DateFactor ?? "").Replace("'", "''") + "'" : "1=1") + " order by date DESC)" +
                                  "+(case  when TypeTelorance = 1 then Telorance else -1*Telorance end) as price from priceroozaneholgo " +
                                   "where CodeHesab=" + Code_kfFactor + " and CodeCala=" + CodeKala +
            				" or CodeHesab=" + Code_kfFactor + " and CodeCala=" + CodeKala.ToString().Substring(0, 4) +
                                 " or CodeHesab=" + clsH.GetMoin(Code_kfFactor.ToString()) + " and CodeCala=" + CodeKala +
            				" or CodeHesab=" + clsH.GetMoin(Code_kfFactor.ToString()) + " and CodeCala=" + CodeKala.ToString().Substring(0, 4) +
                                 " or CodeHesab=" + clsH.GetKolCode(Code_kfFactor.ToString()) + " and CodeCala=" + CodeKala +
            				" or CodeHesab=" + clsH.GetKolCode(Code_kfFactor.ToString()) + " and CodeCala=" + CodeKala.ToString().Substring(0, 4) +
                                 " or CodeHesab= " + 0 + " and CodeCala=" + CodeKala +
            				" or CodeHesab= " + 0 + " and CodeCala=" + CodeKala.ToString().Substring(0, 4) +
                                 " order by CodeHesab desc,CodeCala desc ", false, true);

            // No matching pattern row leaves the price at 0.
            if (dt.Rows.Count > 0)
                PriceKala = clsMath.val_long(dt.Rows[0]["price"]);

            return PriceKala;
        }

        public SaleCalculationPatternPrice(decimal CodeKala, long Code_kfFactor, string DateFactor)
        {
            this.CodeKala = CodeKala;
            this.Code_kfFactor = Code_kfFactor;
            this.DateFactor = DateFactor;
        }
    }
}
