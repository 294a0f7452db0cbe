using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public partial class clsDBTitle
    {
        /// <summary>
        /// عناوین (جدول title) با فیلترهای داده شده
        /// </summary>
        /// <remarks>
        /// Each filter is an equality on the title column of the same name and is skipped when it
        /// is empty: null or "" for text, 0 for numbers. With every filter empty all titles come
        /// back, ordered by Code.
        /// </remarks>
        public List<title> GetTitles(string Name, int Code, string N_factor, int Vo_kh, int amat, int Tasir, string Ssett, string Nn_anb, int Code_ser)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var result = db.titles.Where(p =>
                    (string.IsNullOrEmpty(Name) || p.Name == Name)
                    && (Code == 0 || p.Code == Code)
                    && (string.IsNullOrEmpty(N_factor) || p.N_factor == N_factor)
                    && (Vo_kh == 0 || p.Vo_kh == Vo_kh)
                    && (amat == 0 || p.amat == amat)
                    && (Tasir == 0 || p.Tasir == Tasir)
                    && (string.IsNullOrEmpty(Ssett) || p.Ssett == Ssett)
                    && (string.IsNullOrEmpty(Nn_anb) || p.Nn_anb == Nn_anb)
                    && (Code_ser == 0 || p.Code_ser == Code_ser))
                .OrderBy(p => p.Code).ToList();
            return result;
        }
    }
}
