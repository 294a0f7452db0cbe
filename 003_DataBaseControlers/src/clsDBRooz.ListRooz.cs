using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// The voucher lines of the given accounts whose posting type (typeCodeHesab) is in
        /// ListTypeCodeHesab. An empty ListSanNo takes every voucher; otherwise only those voucher
        /// numbers. An empty code or type list applies no filter on that column.
        /// </summary>
        public List<rooz> SelectListRooz(List<decimal> ListSanNo, List<decimal> ListCodeHesab, List<decimal> ListTypeCodeHesab)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return (from r in db.roozs
                    where (ListSanNo.Any() ? ListSanNo.Contains(r.San_no) : true)
                       && (ListCodeHesab.Any() ? ListCodeHesab.Contains(r.code) : true)
                       && (ListTypeCodeHesab.Any() ? ListTypeCodeHesab.Contains(r.typeCodeHesab) : true)
                    select r).ToList();
        }
    }
}
