/*
 * Builds the selects behind a grouped invoice report, an account list and two lookups, all as
 * methods of one partial class that share no state. GetSelectReportAmarFactor and
 * selectCodeBedonehSanad build raw SQL text and read it into a DataTable through clsDAL._Select.
 * SelectLastBarg and SelectViewTreeParam query a LINQ data context obtained from
 * clsDAL.SetLinqTransaction.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Utilities;
using System.Data;
using System.Linq.Expressions;
namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        #region گزارش تجمیعی فروش
        /// <summary>
        /// Always returns true and fills the list from the result rows. A zero codeAnbar or
        /// codeHesab drops that filter, and an empty ListTitleCode drops the item filter.
        /// codeLevelAfloat is appended unchanged as an extra SQL condition and is trimmed, so it
        /// must not be null. ListTitleCode must not be null either. The date strings are compared
        /// as text after any single quote is doubled.
        /// </summary>
        public bool GetSelectReportAmarFactor(out List<viewReportAmarFactor> ListRepAmarFactor, long codeHesab,int codeAnbar, string AzTarikh, string TaTarikh, List<int> ListTitleCode, string codeLevelAfloat, long User_ID, byte IDSubstation)
        {
            // Gets a sub-station condition on factorheader, which is pasted into the WHERE clause
            // as it stands.
            string exp_SubStation = new Utilities.FilterSearch<TFRoozWithDetailResult>().GetExpSubStation(IDSubstation, typeof(factorheader).Name);
            #region SQL
            // The inner query makes one row per code_kf, invoice and item. Each row holds its
            // summed takkh and a line value: the quantity from dbo.gettedad times price, floored,
            // then summed. The mm flag passed to gettedad is 1 when title.Ssett contains 'mm'. The
            // outer query joins ledger rows for discount accounts, which are the title's C_takh or
            // the sales and purchase discount codes from cnfhesab. It keeps only invoice-type
            // documents and groups by code_kf and onvan. sumtakkh is the ledger bedeh+bestan
            // total, or the line takkh total when that is null. For code_kf 1, onvan comes from
            // the first mem3 found for that invoice and item. Example: sumPrice 1000 and sumtakkh
            // 150 give mablagFac 850.
            string sql = " with selFac as ("+
                            " select code_kf,(case when code_kf=1 then (select top 1 mem3 from factor as fac where fac.factor= factor And fac.kh_for= kh_for) else onvan end)as onvan,count(factor.factor)as tedatFac,"+
                            " SUM(tedatPricFac)as sumPrice ,isNull(SUM(bedeh+bestan),SUM(takhFac)) as sumtakkh "+
                            " from "+
                            " (select "+
                            /*1*/" code_kf, factor.factor,factor.kh_for," +
                            /*2*/" Sum(takkh) as takhFac ," +
                            /*3*/" SUM(floor(dbo.gettedad(factor.tedad,factor.tull,factor.arzz,factor.mass,(case when CHARINDEX('mm', Title.Ssett)>0 then 1 else 0 end), Title.N_factor,factor.gotr,factor.ZaribGotr ,Title.TypeGotr , 0)*price)) as tedatPricFac" +
                            " from factor " +
                            " join factorheader on factor.kh_for=factorheader.kh_for And factor.factor=factorheader.factor " +
                            " left outer join title on Abs(factor.kh_for)=title.code " +
                            " where code_kf > 0" +
                            " And " + exp_SubStation +
                            " And factorheader.Date >= N'" + (AzTarikh ?? "").Replace("'", "''") + "' " +
                            " And factorheader.Date <= N'" + (TaTarikh ?? "").Replace("'", "''") + "' " +
                            (codeAnbar != 0 ? " And factor.anbar = " + codeAnbar + " " : " ") +
                            (codeHesab != 0 ? " And factor.code_kf=" + codeHesab + " " : " ") +
                            (codeLevelAfloat.Trim() != "" ? " And " + codeLevelAfloat : "") +
                            (ListTitleCode.Count != 0 ? " And factor.kh_for in(" + string.Join(",", ListTitleCode) + ") " : " ") +
                              " group by code_kf,factor.factor,factor.kh_for )as factor" +
                              " join title on Abs(factor.kh_for)=title.Code" +
                              " left outer join hesab on hesab.code =factor.code_kf" +
                              " left outer join factorroozh on factor.kh_for=factorroozh.kh_for" +
                              " And factor.factor=factorroozh.factor" +
                              " left outer join roozheader on factorroozh.san_no = roozheader.san_no" +
                              " left outer join rooz on factorroozh.san_no =rooz.san_no" +
                              " And (rooz.CODE=(case when title.C_takh <> 0 then title.C_takh else 0 end)" +
                              " Or rooz.CODE in(select Hesab_Code from cnfhesab where type in(" +
                              clsMath.val_intEnum(EnTypeCnfHesab.تخفیفات_فروش) + "," + clsMath.val_intEnum(EnTypeCnfHesab.تخفیفات_خرید) + ")))" +
                              " where roozheader.TypeSanad = " + clsMath.val_byteEnum(EnSanadType.سند_فاکتور) +
                              " group by code_kf,onvan " +
                            " ) " +
                            
                            
                            " select row_number() over(order by code_kf) as RNumber, * , (sumPrice-sumtakkh) as mablagFac from selfac order by code_kf ";
            #endregion

            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, sql, false);
            // Converts each column with the clsMath helpers. RNumber is the row position in
            // code_kf order.
            ListRepAmarFactor = (from p in dt.AsEnumerable() select new viewReportAmarFactor
            {
                RNumber = clsMath.val_int(p["RNumber"]),
                code_kf = clsMath.val_long(p["code_kf"]),
                onvan = p["onvan"].ToString(),
                tedatFac =clsMath.val_int(p["tedatFac"]),
                sumPrice =clsMath.val_double( p["sumPrice"]),
                sumtakkh =clsMath.val_double(p["sumtakkh"]),
                mablagFac =clsMath.val_double(p["mablagFac"])
                


            }).ToList();

            return true;
        }
        #endregion
        #region ایجاد سند حساب بدهکار
        /// <summary>
        /// Returns the hesab rows whose code appears nowhere in chekamaliathesab.CodeHesab,
        /// rooz.code or rooz.kol. It also excludes any code equal to the first tpl1+tpl2 characters
        /// of a rooz code. Example: with tpl1+tpl2 = 4, a ledger code starting 1001 excludes
        /// account 1001. The vv column is ' X ' only for code -1 and blank otherwise.
        /// </summary>
        public DataTable selectCodeBedonehSanad()
        {
            DataTable dt = new DataTable();
            string sql = "with selrooz as(SELECT kol,code FROM rooz group by kol,code ) select " +
                " hesab.recIndex, hesab.onvan as onvan, hesab.code as code, (case when not CODE in(-1) then '   ' else N' X ' end) as vv  " +
                 " from " +
                    " hesab " +
                    " where " +
                        " code NOT IN (SELECT distinct CodeHesab FROM " + typeof(chekamaliathesab).Name + " ) " +
                        " AND code NOT IN (SELECT distinct code FROM selrooz ) " +
                        " AND code NOT IN (SELECT distinct kol FROM selrooz ) " +
                        " and code NOT IN (SELECT distinct left(code," + (clsCnf.tpl1 + clsCnf.tpl2) + ") FROM selrooz ) " +
 " order by kol,moin,code ";
            clsDAL._Select(ref dt, sql,false);
            return dt;
        }
        #endregion

        #region SelectLastBarg
        /// <summary>
        /// Returns every matching invoice line, newest header date first and then highest recIndex.
        /// Each filter is skipped when its argument is left at 0 or false. codeKala2 is compared
        /// with code_kkk as text. bargBargasti is compared through its byte value. pcon is passed
        /// to SetLinqTransaction to get the context.
        /// </summary>
        public List<factor> SelectLastBarg(SqlConnection pcon = null, int codeKala=0, bargg bargBargasti = 0, int codeKala2=0, long codeHesab=0,bool PriceGreaterZero = false,bool TakhGreaterZero = false)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(pcon);

            var r= from f in db.factors
                           where (
                           (PriceGreaterZero == true ? f.price > 0.00 : true) &&
                           (TakhGreaterZero == true ? f.takkh > 0.00m : true) &&
                            (codeKala == 0 ? true : f.code_cala == codeKala) &&
                            (codeKala2 == 0 ? true : f.code_kkk == codeKala2.ToString()) &&
                            (codeHesab == 0 ? true : f.code_kf == codeHesab) &&
                            (bargBargasti == 0 ? true : f.bargg == clsMath.val_byteEnum(bargBargasti))
                            )
                           orderby f.factorheader.date descending, f.recIndex descending
                           select f;
            return r.ToList();
        }
        #endregion

        /// <summary>
        /// Joins each value with its text-box type. A null txtBoxType_ID or a CtrlType of 0 drops
        /// that filter. PresentState 0 or همه keeps every value. آخرین_سطح keeps only leaves,
        /// meaning values that no row names as Parent_ID. Any other state yields an empty list.
        /// Example: with values 1 and 2 where 2 has Parent_ID 1, آخرین_سطح returns only 2.
        /// </summary>
        public List<ViewTreeParam> SelectViewTreeParam(EnTreeParamPresentState PresentState, ENCtrlType CtrlType, int? txtBoxType_ID = null)
        {
            IQueryable<ViewTreeParam> r;

            var db = clsDAL.SetLinqTransaction();
            r = from p in db.tbltxtboxtypevalues
                join t in db.tbltxtboxtypes
                on p.txtBoxType_ID equals t.txtBoxType_ID
                where
                    (txtBoxType_ID == null ? true : t.txtBoxType_ID == txtBoxType_ID)
                    && (CtrlType == 0 ? true : t.CtrlType == clsMath.val_byteEnum(CtrlType))
                    &&
                    (
                        (PresentState == 0 || PresentState == EnTreeParamPresentState.همه) ? true : (PresentState == EnTreeParamPresentState.آخرین_سطح ? (db.tbltxtboxtypevalues.Any(z => z.Parent_ID == p.ID) ? false : true) : false)
                    )
                select new ViewTreeParam
                {
                    // Parent carries Parent_ID so callers can rebuild the tree from the flat list.
                    ID = p.ID,
                    Parent = p.Parent_ID,
                    Value = p.Value
                };

            return r.ToList();
        }
    }
}
