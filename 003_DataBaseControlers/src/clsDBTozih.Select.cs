using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public partial class clsDBTozih
    {
        /// <summary>
        /// The serial rows (tozih) of goods code_cala whose serial is in ListSeri and whose invoice
        /// row moves the goods in one of the ListVo_kh directions (EnVo_Kh values). Each further
        /// filter applies only when given: the invoice title (kh_for), invoice, row, store,
        /// tracking code, the rows ListRecIndex names, and the row's serial code (code_ser).
        /// </summary>
        public List<tozih> SelectTozih(decimal code_cala, List<string> ListSeri, List<int> ListVo_kh, int? kh_for, int? factor, int? radif, int? anbar,
            string codeRahgiri, List<long> ListRecIndex, LinqDataBaseDataContext db, int? code_ser)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var q = from t in db.tozihs
                    where t.factor1.code_cala == code_cala
                          && ListSeri.Contains(t.seri)
                          && ListVo_kh.Contains((int)t.factor1.vo_kh)
                          && (kh_for == null || t.kh_for == kh_for)
                          && (factor == null || t.factor == factor)
                          && (radif == null || t.Radif == radif)
                          && (anbar == null || t.factor1.anbar == anbar)
                          && (codeRahgiri == null || t.codeRahgiri == codeRahgiri)
                          && (ListRecIndex == null || ListRecIndex.Contains(t.recIndex))
                          && (code_ser == null || t.factor1.code_ser == code_ser)
                    select t;
            return q.ToList();
        }
    }
}
