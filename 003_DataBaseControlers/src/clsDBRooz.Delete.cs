using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// Keys (San_no, Radif) already queued for deletion in a data context by DeleteRooz.
        /// </summary>
        private readonly List<Tuple<decimal, decimal>> ListRoozQueuedForDelete = new List<Tuple<decimal, decimal>>();

        /// <summary>
        /// Deletes an invoice's removed voucher rows, each keyed by its San_no and Radif, among the
        /// accounts of ListRooz (a row of another account now standing at that key stays).
        /// IsDeleteInDRuz false: with db the rows (stored ones, else ones still pending insert) are
        /// queued for deletion in db and remembered; without db nothing is deleted yet.
        /// IsDeleteInDRuz true: each key this object has not queued is deleted in the database at once.
        /// </summary>
        public void DeleteRooz(List<rooz> ListRooz, List<clsRowRoozForDelete> ListRowRoozForDelete, bool IsDeleteInDRuz, Table<rooz> db = null)
        {
            if (ListRowRoozForDelete == null || ListRowRoozForDelete.Count == 0)
                return;
            List<decimal> ListCode = (ListRooz ?? new List<rooz>()).Select(p => p.code).Distinct().ToList();
            foreach (clsRowRoozForDelete item in ListRowRoozForDelete)
            {
                var key = Tuple.Create(item.San_on, item.Radif);
                if (!IsDeleteInDRuz)
                {
                    if (db == null)
                        continue;
                    var rows = SelectInTB(item.San_on, item.Radif, db, db.Context.GetChangeSet().Inserts.OfType<rooz>())
                        .Where(p => ListCode.Contains(p.code)).ToList();
                    foreach (rooz row in rows)
                        db.DeleteOnSubmit(row);
                    ListRoozQueuedForDelete.Add(key);
                }
                else if (!ListRoozQueuedForDelete.Contains(key))
                {
                    var Params = new ArrayList { "@San_no", item.San_on, "@Radif", item.Radif };
                    var codes = new List<string>();
                    for (int i = 0; i < ListCode.Count; i++)
                    {
                        codes.Add("@code" + i);
                        Params.Add("@code" + i);
                        Params.Add(ListCode[i]);
                    }
                    if (codes.Count == 0)
                        continue;
                    clsDAL._DoCommand("DELETE FROM [rooz] WHERE [San_no] = @San_no AND [Radif] = @Radif AND [code] IN (" + string.Join(",", codes) + ")",
                        false, true, Params);
                }
            }
        }
    }
}
