using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Goods (table anbar) as the view ViewKala shows them: name, unit, prices, accounts, tax
    /// rates, commission and the price pattern of each item.
    /// </summary>
    public class clsDBAnbar
    {
        /// <summary>
        /// The goods of ViewKala that pass the filters given; 0, an empty text, null and false leave
        /// a filter off. code_cala one item, name a part of its name, type_code its group,
        /// hes_codd its sales account, CodeTamin its supplier, ListCodeCala a set of items, fanni
        /// a part of its technical text; FilterCala with PricePattern_ID: items without a price
        /// pattern (بدون_الگو) or with this pattern (این_الگو). OnlyKhadamat keeps the services
        /// (khdm) only, WithKhadamat false leaves them out; OnlyMojoudi keeps the items in stock;
        /// OrderByName sorts by name, else by code.
        /// </summary>
        public List<ViewKala> GetCala(int code_cala, string name, decimal type_code, decimal hes_codd, decimal CodeTamin, List<int> ListCodeCala,
            string fanni, EnFilterCala FilterCala, int PricePattern_ID, bool OnlyKhadamat, bool WithKhadamat, bool OnlyMojoudi, bool OrderByName)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            List<decimal> listCode = ListCodeCala == null ? null : ListCodeCala.Select(p => (decimal)p).ToList();

            IQueryable<ViewKala> q = db.GetTable<ViewKala>().Where(p =>
                (code_cala == 0 || p.code_cala == code_cala)
                && (name == "" || p.name.Contains(name))
                && (type_code == 0 || p.type_code == type_code)
                && (hes_codd == 0 || p.hes_codd == hes_codd)
                && (CodeTamin == 0 || p.CodeTamin == CodeTamin)
                && (listCode == null || listCode.Contains(p.code_cala))
                && (fanni == "" || p.fanni.Contains(fanni))
                && (!OnlyKhadamat || p.khdm > 0)
                && (WithKhadamat || p.khdm == 0)
                && (!OnlyMojoudi || p.tedad > 0));

            if (FilterCala == EnFilterCala.بدون_الگو)
                q = q.Where(p => p.PPID == null);
            else if (FilterCala == EnFilterCala.این_الگو)
                q = q.Where(p => p.PPID == PricePattern_ID);

            return (OrderByName ? q.OrderBy(p => p.name) : q.OrderBy(p => p.code_cala)).ToList();
        }
    }
}
