using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// The next free cheque row number (radif_ch) of cheques of kind TypeChek in period doreh:
        /// one more than the highest stored or held in the DataSet table. Error stays empty.
        /// </summary>
        public int GetMaxRadifChek(out List<string> Error, EnD_P TypeChek, byte doreh, DstFactor.chekheaderDataTable dtChekHeader, LinqDataBaseDataContext db = null)
        {
            Error = new List<string>();
            if (db == null) db = clsDAL.SetLinqTransaction();
            string d_p = TypeChek.ToString();
            int maxDB = db.chekheaders.Where(p => p.d_p == d_p && p.doreh == doreh).Select(p => (int?)p.radif_ch).Max() ?? 0;
            int maxDT = dtChekHeader == null ? 0 : dtChekHeader.Where(p => p.RowState != System.Data.DataRowState.Deleted && p.d_p == d_p && p.doreh == doreh)
                                                                 .Select(p => p.radif_ch).DefaultIfEmpty(0).Max();
            return Math.Max(maxDB, maxDT) + 1;
        }
    }
}
