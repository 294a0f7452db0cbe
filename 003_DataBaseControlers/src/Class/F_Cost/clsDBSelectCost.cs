/*
 * Reads cost data two ways: through a LINQ to SQL context from clsDAL.SetLinqTransaction, and
 * through raw SQL strings that clsDAL._Select runs into a DataTable passed by ref. The LINQ path
 * sums factor line values for materials tied to a control account within one cost domain. The SQL
 * paths return factor rows matched by a serial value and the child titles of a parent title.
 */
using Utilities;
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq.Dynamic;
using DataBaseControlers.Class.F_Cost.View;
using DataBaseControlers.Class.F_Cost;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {

        public List<clsViewCostKalaRelationHesab> GetKalaRelationHesab(decimal CostDomain_ID, decimal codeKala, decimal codeHesab, EnTypeCnfHesab ETtpeCnfHesab, decimal NumberDay = 1, decimal Capacity = 1, int mah = 1, int day = 1, bool CheckhaveMablag = false, LinqDataBaseDataContext DB = null)
        {
            return null;
        }

        /// <summary>
        /// Sums tedad times price over factor lines whose title code is in either configured title
        /// list, whose header belongs to CostDomain_ID, and whose goods code is registered for
        /// CodeHesabControl. For example, lines of 3 at 10 and 2 at 5 give 40. It returns 0 when
        /// nothing qualifies.
        /// </summary>
        internal double GetTotalPriceKalaMasrafi(long CostDomain_ID, decimal CodeHesabControl)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            // Title codes set up for indirect material use in finished cost.
            List<decimal> lstCnfTitle1 = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_مصرف_غیرمستقیم_مواد_در_بهای_تمام_شده, 0).ToList();
            // Title codes set up for waste in finished cost.
            List<decimal> lstCnfTitle2 = new clsDBCnfTitle().GetQueryableCode(DB, EnTitleOperationType.بهای_تمام_شده, EnTitleType.تنظیمات_ضایعات_در_بهای_تمام_شده, 0).ToList();
            double x = 0;
            // Goods codes are pulled into a local list so that Contains below becomes an IN list
            // in the generated SQL.
            var w = (from cekm in DB.costestimatekalamasrafis
                     where cekm.CodeHesabControl == CodeHesabControl
                     select cekm.Code_cala2).ToList();
            // The query is skipped, and 0 returned, when no goods are registered or neither title
            // list has entries.
            if (w.Any() && (lstCnfTitle1.Any() || lstCnfTitle2.Any()))
            {
                // A header is found by the pair of title code and factor number, so both parts are
                // joined on.
                var q = from f in DB.factors
                        join fh in DB.factorheaders on
                            new { f.kh_for, factor = f.factor1 } equals
                            new { fh.kh_for, fh.factor }

                        where
                                          ((lstCnfTitle1.Any() ? lstCnfTitle1.Contains(f.kh_for) : false) ||
                                            (lstCnfTitle2.Any() ? lstCnfTitle2.Contains(f.kh_for) : false)) &&
                                                   fh.CostDomain_ID == CostDomain_ID
                                                   && w.Contains(f.code_cala)
                        select (double)f.tedad * (double)f.price;
                        

                // Checking for rows first keeps Sum from running over an empty set, so x stays 0
                // in that case.
                if (q.Any())
                {
                    x = q.Sum();
                }
            }

            return x;
        }

        public List<clsviewCostMahsolatInCostDomain> SelectViewCostMahsolatInCostDomain(long CostDomain_ID, int codeGroupKala, decimal codeAnbarFrosh)
        {
            return null;
        }

        public List<clsViewPointSarBSar> SelectViewPointSarBSar(long CostDomainID, EnExpenseTypeInCostDomain EExpenseType)
        {
            return null;
        }

        /// <summary>
        /// Returns factor lines whose tozih row has seri equal to serialKala, with goods, header
        /// and title columns. The quantity expression comes from GetTedad. Grouping on every
        /// selected column folds identical rows, and rows are ordered by goods type, goods code,
        /// date and header row index. A null serial is matched as an empty string, and single
        /// quotes in it are doubled.
        /// </summary>
        public DataTable SelectKalaFactorBaseSerialKala_T4(string serialKala)
        {
            DataTable dataTable = new DataTable();

            clsDAL._Select(ref dataTable,
                            @"select a.code_cala, a.name, factor.kh_for, title.Name, factor.factor, factorheader.date, factor.anbar, title.Bargg, title.pricc, fh.RowIndex, " +
                             new clsUTCommon().GetTedad() +  " tedad, factor.cost, title.vo_kh, title.ttoll, title.amat " +
                            " from (select * from tozih where seri=N'" + (serialKala ?? "").Replace("'", "''") + @"') tozih
                              inner join factor on tozih.kh_for=factor.kh_for and tozih.factor=factor.factor and tozih.Radif=factor.Radif
                             inner join factorheader on factorheader.kh_for=factor.kh_for and factorheader.factor=factor.factor " +
                            " inner join (select code_cala, name, type_code from anbar) a on a.code_cala = factor.code_cala" +
                            " inner join factorheader fh on factor.kh_for = fh.kh_for and " +
                            " factor.factor = fh.factor inner join title on factor.kh_for = title.code" +
                             " group by a.type_code, a.code_cala, a.name, factor.kh_for, factorheader.date," +
                            " factor.anbar, title.Name, title.Bargg,factor.factor, fh.RowIndex, factor.tedad, factor.cost, title.pricc, title.vo_kh, title.ttoll, title.amat," +
                            " title.N_factor,factor.tull ,factor.arzz,factor.mass,title.Ssett,factor.gotr,factor.ZaribGotr,title.TypeGotr"+
                            " order by a.type_code, a.code_cala, factorheader.date, fh.RowIndex");
            return dataTable;
        }

        /// <summary>
        /// Returns titles listed as children of kh_for_Masraf whose N_factor equals the name of
        /// EN_Factor.Moshtarian. The integer is placed directly into the SQL text.
        /// </summary>
        public DataTable SelectTitleTolid_T4(int kh_for_Masraf)
        {
            DataTable dataTable = new DataTable();

            clsDAL._Select(ref dataTable,
                            "select * from title where code in(select Title_Code from titlechild where Parent_Title_Code=" + kh_for_Masraf +
                            ") and N_factor=N'" + EN_Factor.Moshtarian.ToString() + "'"
                            );
            return dataTable;
        }
    }
}
