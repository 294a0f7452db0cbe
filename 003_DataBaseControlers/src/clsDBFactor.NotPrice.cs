using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// The invoice rows without a price (price 0) of the accounts in ListCode (every account
        /// when empty) between AzTarikh and TaTarikh (an empty bound is not applied), one row per
        /// invoice line: the invoice type and number, its date, the account, the item and the
        /// quantity. With isDateModat the dates are the due dates (date plus modat days). codeExp is
        /// an extra condition on the factor row. Service items are left out unless WithKhadamati is
        /// set; a CodeAnbar above 0 takes only that warehouse.
        /// </summary>
        public bool FactorNotPrice(out DataTable dt, List<decimal> ListCode, string AzTarikh, string TaTarikh, bool isDateModat, string codeExp,
            bool WithKhadamati = false, int CodeAnbar = 0, string DBName = "", long IDUser = 0, byte? IDSubstation = 0)
        {
            dt = new DataTable();
            DBName = new clsUTDataBase().correctDBName(DBName);
            string spliter = DBName == "" ? "" : DBName + ".dbo.";
            var prms = new List<SqlParameter>();
            string expDate = isDateModat ? new clsUTCommon().GetExpDateSarResid() : "factorheader.date";
            string where = "factor.price = 0";
            if (ListCode != null && ListCode.Count > 0)
            {
                var names = new List<string>();
                for (int i = 0; i < ListCode.Count; i++)
                {
                    names.Add("@code" + i);
                    prms.Add(new SqlParameter("@code" + i, ListCode[i]));
                }
                where += " and factor.code_kf in (" + string.Join(",", names) + ")";
            }
            if (clsStaticFunction.ToStringNull(AzTarikh, true).Length > 0)
            {
                where += " and " + expDate + " >= @AzTarikh";
                prms.Add(new SqlParameter("@AzTarikh", AzTarikh));
            }
            if (clsStaticFunction.ToStringNull(TaTarikh, true).Length > 0)
            {
                where += " and " + expDate + " <= @TaTarikh";
                prms.Add(new SqlParameter("@TaTarikh", TaTarikh));
            }
            if (CodeAnbar > 0)
            {
                where += " and factor.anbar = @anbar";
                prms.Add(new SqlParameter("@anbar", CodeAnbar));
            }
            if (!WithKhadamati)
                where += " and isnull(anbar.KHDM,0) = 0";
            if (clsStaticFunction.ToStringNull(codeExp, true).Length > 0)
                where += " and " + codeExp;
            where += " and " + new FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);

            string sql = "select factor.kh_for, title.name as N_kh_for, factor.factor, factorheader.date, factor.code_kf, factor.code_cala, anbar.name, factor.tedad "
                + "from " + spliter + "factor join " + spliter + "factorheader on factor.kh_for = factorheader.kh_for and factor.factor = factorheader.factor "
                + "join " + spliter + "title on ABS(factor.kh_for) = title.Code "
                + "left outer join " + spliter + "anbar on factor.code_cala = anbar.code_cala "
                + "where " + where + " order by factorheader.date, factor.kh_for, factor.factor";
            return clsDAL._Select(ref dt, sql, false, pParameters: prms.ToArray());
        }
    }
}
