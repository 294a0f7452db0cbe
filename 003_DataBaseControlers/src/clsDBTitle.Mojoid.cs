/*
 * Selects title rows by a kind-dependent rule keyed on Vo_kh and amat, either as a LINQ query or
 * as a SQL predicate string built from the same branches, and counts titles by Code_ser. The LINQ
 * form takes four booleans; the SQL form reads the matching flags from columns of an alias cnf, so
 * its caller's query must expose aliases title and cnf.
 */
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Linq.Expressions;

namespace DataBaseControlers
{
    public partial class clsDBTitle
    {
        public List<title> GetTitlesMojoid(bool MAMND, bool PF, bool MADNM, bool PKH, LinqDataBaseDataContext db = null)
        {
            #region GetListMvalue
            // A caller's context is reused so the query can share its transaction; otherwise one
            // comes from clsDAL.SetLinqTransaction.
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            // The first matching branch wins: a Khoroj row with amat Amanati depends only on
            // MADNM, never on Tasir. Rows matching no branch are kept, and Code must be positive
            // in every case.
            var result = db.titles.Where(p => p.Code > 0 &&
                    (
                    (p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.Khoroj) && p.amat == clsMath.val_intEnum(EnTypeAmanati.Amanati)) ? (MADNM ? true : false) :
                    (p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.Vorod) && p.amat == clsMath.val_intEnum(EnTypeAmanati.Amanati)) ? (MAMND ? true : false) :
                    ((p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.PishForosh) || p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.CancelPishForosh)) && p.amat == clsMath.val_intEnum(EnTypeAmanati.PishFrosh)) ? (PF ? true : false) :
                    ((p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.PishKharid) || p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.CancelPishKharid)) && p.amat == clsMath.val_intEnum(EnTypeAmanati.PishKharid)) ? (PKH ? true : false) :
                    (p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.Khoroj)) ? (p.Tasir == 1 ? true : false) :
                    (p.Vo_kh == clsMath.val_intEnum(EnVo_Kh.Vorod)) ? (p.Tasir == 1 ? true : false) : true)).ToList();
            #endregion
            return result;
        }

        public string GetWherTitlesMojoid()
        {
            #region GetCaseStringMvalue
            // Branch order mirrors GetTitlesMojoid, mapping ___EMADNM, ___KMAMND, ___KPF and
            // ___EPKH to MADNM, MAMND, PF and PKH, with the trailing "=1" making it a predicate.
            string s_Result = " (case when title.Vo_kh =" + clsMath.val_intEnum(EnVo_Kh.Khoroj) +
        " And title.amat = " + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then cnf.___EMADNM \n      else (case when title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.Vorod) + " And title.amat =" + clsMath.val_intEnum(EnTypeAmanati.Amanati) + " then cnf.___KMAMND \n\t\t  else (case when (title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.PishForosh) + " or title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.CancelPishForosh) + " )\n\t\t\t\tAnd title.amat = " + clsMath.val_intEnum(EnTypeAmanati.PishFrosh) + " then cnf.___KPF " + "\n\t\t\t   else  (case when (title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.PishKharid) + " or title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.CancelPishKharid) + ")\n\t\t\t\t\t\t  And title.amat = " + clsMath.val_intEnum(EnTypeAmanati.PishKharid) + "  then cnf.___EPKH \n\t\t\t\t    else (case when (title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.Khoroj) + " )then title.Tasir \n\t\t\t\t\t   else (case when (title.Vo_kh = " + clsMath.val_intEnum(EnVo_Kh.Vorod) + ")then title.Tasir \n\t\t\t\t\t   else 1 end)\n\t\t\t\t\t   end)\n\t\t\t\t    end)\n\t\t\t   end)\n\t\t  end)\n\t end)=1";

            #endregion
            return s_Result;
        }

        public int Count(decimal? Code_Ser = null)
        {

            #region
            // A null Code_Ser counts every title.
            var result = clsDAL.SetLinqTransaction().titles.Where(t => (Code_Ser == null ? true : (t.Code_ser == Code_Ser)));
            #endregion
            return result.Count();
        }

    }
}
