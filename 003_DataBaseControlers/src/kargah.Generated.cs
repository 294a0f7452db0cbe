/*
 * Reads, bulk-updates and inserts _kargahs rows through LINQ to SQL; each method takes its own
 * context from clsDAL.SetLinqTransaction and writes to the database only at SubmitChanges.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
namespace DataBaseControlers
{
    public class clsDB_kargah
    {
        public List<DataBaseControlers._kargah> Select()
        {
            DataBaseControlers.LinqDataBaseDataContext db = DataBaseControlers.clsDAL.SetLinqTransaction();

            // ToList loads all rows now, before the method returns.
            List<DataBaseControlers._kargah> list = db._kargahs.Select(tbl_kargah => tbl_kargah).ToList();
            return list;

        }

        public void UpdateParameterKargahAndPeyman(string kargah, string peyman)
        {
            DataBaseControlers.LinqDataBaseDataContext db = DataBaseControlers.clsDAL.SetLinqTransaction();
            IQueryable<DataBaseControlers._kargah> list;
            list = db._kargahs.Select(tbl_kargah => tbl_kargah);

            // Every tracked row gets both values; an empty table leaves nothing to submit.
            foreach (var obj in list)
            {
                obj.ParameterKargah = kargah;
                obj.ParameterPeyman = peyman;
            }

            db.SubmitChanges();
        }

        public void Insert(List<DataBaseControlers._kargah> toInsert)
        {
            DataBaseControlers.LinqDataBaseDataContext db = DataBaseControlers.clsDAL.SetLinqTransaction();
            foreach (var item in toInsert)
                db._kargahs.InsertOnSubmit(item);
            // One call writes every queued row.
            db.SubmitChanges();
        }
    }
}
