using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// The goods of one period (دوره: the floating level IDLevel, on any of the three level
        /// columns) in one warehouse (a pool, CodeAnbar): per item and second code, the stock on hand
        /// (what came in less what went out, under the stock settings of clsCnf and the titles that
        /// count in stock, as GetTitlesMojoid rules) and the date of its first invoice in the period.
        /// </summary>
        public List<ViewKalaCodeMojodiWithDate> GetDoreKala(long IDLevel, int CodeAnbar)
        {
            clsUTCommon utCommon = new clsUTCommon();
            var prms = new List<SqlParameter> { new SqlParameter("@IDLevel", IDLevel), new SqlParameter("@anbar", CodeAnbar) };
            string inner = "select factor.code_cala,factor.code_kkk,factor.anbar,factorheader.date,"
                + utCommon.CaseTedad(clsCnf.___KMAMND, clsCnf.___KPF, clsCnf.___EMADNM, clsCnf.___EPKH, "")
                + " from factor join factorheader on factor.kh_for=factorheader.kh_for and factor.factor=factorheader.factor"
                + " join title on ABS(factor.kh_for)=title.Code cross join cnf"
                + " where factor.vo_kh>0 and factor.anbar=@anbar"
                + " and (factor.ID_Level1=@IDLevel or factor.ID_Level2=@IDLevel or factor.ID_Level3=@IDLevel)"
                + " and " + new clsDBTitle().GetWherTitlesMojoid();
            string tedad = "(" + utCommon.TedadInput(clsCnf.___EMADNM, clsCnf.___EPKH) + "-" + utCommon.TedadOuput(clsCnf.___KMAMND, clsCnf.___KPF) + ")";
            string sql = "select f.code_cala,isnull(anbar.name,N'') as name,isnull(anbar.vahed,N'') as vahed,f.code_kkk,f.anbar,"
                + tedad + " as tedad,min(f.date) as date"
                + " from (" + inner + ") as f left outer join anbar on f.code_cala=anbar.code_cala"
                + " group by f.code_cala,anbar.name,anbar.vahed,f.code_kkk,f.anbar order by f.code_cala,f.code_kkk";
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, sql, pParameters: prms.ToArray());
            return dt.AsEnumerable().Select(p => new ViewKalaCodeMojodiWithDate
            {
                code_cala = clsMath.val_int(p["code_cala"]),
                name = clsStaticFunction.ToStringNull(p["name"], true),
                vahed = clsStaticFunction.ToStringNull(p["vahed"], true),
                kala2 = clsMath.val_int(p["code_kkk"]).ToString(),
                anbar = clsMath.val_int(p["anbar"]),
                tedad = clsMath.val_double(p["tedad"]),
                date = clsStaticFunction.ToStringNull(p["date"], true),
            }).ToList();
        }
    }
}
