using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBTolidMasraf
    {
        /// <summary>
        /// The components of product codeKala in its structure (anbar2) of kind TypeFormul, with
        /// the quantity of each per unit of product and its price pattern (0 without one). A
        /// CodeFormul above 0 takes that formula's rows only.
        /// </summary>
        public List<ListSubKala> SelectSubCodekala(decimal codeKala, EnTypeFormul TypeFormul = EnTypeFormul.تولید, string DBName = null, long CodeFormul = 0)
        {
            string db = string.IsNullOrEmpty(DBName) ? "" : new clsUTDataBase().correctDBName(DBName) + ".dbo.";
            var prms = new List<SqlParameter>
            {
                new SqlParameter("@cod_a", codeKala),
                new SqlParameter("@TypeFormul", clsMath.val_byteEnum(TypeFormul)),
            };
            string sql = "select anbar2.cod_b as code_cala, anbar2.ttedd, isnull(pricepattern.BahaType,0) as BahaType from " + db + "anbar2"
                + " left outer join " + db + "pricepatterncala on pricepatterncala.Code_Cala=anbar2.cod_b"
                + " left outer join " + db + "pricepattern on pricepattern.ID=pricepatterncala.PricePattern_ID"
                + " where anbar2.cod_a=@cod_a and anbar2.TypeFormul=@TypeFormul";
            if (CodeFormul > 0)
            {
                sql += " and anbar2.CodeFormul=@CodeFormul";
                prms.Add(new SqlParameter("@CodeFormul", CodeFormul));
            }
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, sql, false, pParameters: prms.ToArray());
            return dt.AsEnumerable().Select(p => new ListSubKala
            {
                code_cala = clsMath.val_Decimal(p["code_cala"]),
                ttedd = clsMath.val_double(p["ttedd"]),
                BahaType = clsMath.val_int(p["BahaType"]),
            }).ToList();
        }
    }
}
