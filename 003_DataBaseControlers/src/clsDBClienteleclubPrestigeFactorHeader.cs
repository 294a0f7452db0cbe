/*
 * Stores header rows that tie a CCP_ID to a kh_for and factor pair with a UsePrice. Insert writes
 * each row to exactly one target: a typed in-memory DataTable, a LINQ to SQL table for later
 * submission, or the database through a SQL string. Delete and Select build their WHERE clauses
 * from whichever arguments are set. GetMinID hands out descending IDs for rows held only in
 * memory, and GetMaxID reads the largest ID already stored in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Transactions;
using Utilities;
using System.Windows.Forms;
using System.ServiceProcess;


namespace DataBaseControlers
{
    public partial class clsDBClienteleclubPrestigeFactorHeader
    {
        /// <summary>
        /// The targets are checked in order: a supplied DataTable wins, then tb, and direct SQL
        /// runs only when both are null.
        /// </summary>
        public void Insert(long ID, long CCP_ID, decimal kh_for, decimal factor,double UsePrice
                             , DstFactor.ClienteleclubPrestigeFactorHeaderDataTable dtClienteleclubprestigefactor = null
                             , Table<clienteleclubprestigefactorheader> tb = null)
        {
            clienteleclubprestigefactorheader _clienteleclubprestigefactor = new clienteleclubprestigefactorheader();
            _clienteleclubprestigefactor.CCP_ID = CCP_ID;
            _clienteleclubprestigefactor.kh_for = kh_for;
            _clienteleclubprestigefactor.factor = factor;
            _clienteleclubprestigefactor.UsePrice = UsePrice;

            if (dtClienteleclubprestigefactor != null)
            {
                DstFactor.ClienteleclubPrestigeFactorHeaderRow _drClienteleclubPrestigeFactorHeader = dtClienteleclubprestigefactor.NewClienteleclubPrestigeFactorHeaderRow();
                _drClienteleclubPrestigeFactorHeader.CCP_ID = CCP_ID;
                // The row columns take int, so any fraction is cut off. For example, 12.7 is
                // stored as 12.
                _drClienteleclubPrestigeFactorHeader.kh_for = (int)kh_for;
                _drClienteleclubPrestigeFactorHeader.factor = (int)factor;
                _drClienteleclubPrestigeFactorHeader.UsePrice = UsePrice;
                // GetMinID returns one below the lowest live ID. An empty table gives -1, and the
                // next row added then gets -2.
                _drClienteleclubPrestigeFactorHeader.ID = GetMinID(dtClienteleclubprestigefactor, true);
                dtClienteleclubprestigefactor.Rows.Add(_drClienteleclubPrestigeFactorHeader);
            }
            else
                if (tb != null)
                {
                    // InsertOnSubmit only queues the entity. It reaches the database when the
                    // caller submits the context that owns tb.
                    tb.InsertOnSubmit(_clienteleclubprestigefactor);
                }
                else
                {
                    string qry =
                         "INSERT INTO [dbo].[clienteleclubprestigefactorHeader] ( " +
                         "   [CCP_ID],[kh_for],[factor],[UsePrice]) " +
                         " VALUES ( " +
                                    CCP_ID + "," +
                                    kh_for.ToString(CultureInfo.InvariantCulture) + "," +
                                    factor.ToString(CultureInfo.InvariantCulture) + "," +
                                    UsePrice.ToString(CultureInfo.InvariantCulture) + ")";

                    clsDAL._DoCommand(qry);
                }
        }

        /// <summary>
        /// A condition is added only for a positive argument. With all three at zero or below, 1=1
        /// is the only condition and every row is deleted.
        /// </summary>
        public void Delete(int kh_for, int factor, long id = 0)
        {
            clsDAL._DoCommand("delete from [dbo].[clienteleclubprestigefactorHeader] where 1=1 "
                + (kh_for > 0 ? " and kh_for =" + kh_for : "")
                + (factor > 0 ? " and Factor =" + factor : "")
                + (id > 0 ? " and ID =" + id : "")
            );
        }
        /// <summary>
        /// Works on the clienteleclubprestige table, not the header table. An id of 0 matches every
        /// row that is not already marked deleted.
        /// </summary>
        public void DeleteByID(long id, DstFactor.clienteleclubprestigeDataTable dtClienteleclubprestige)
        {
            var DeletedIDs = from f in dtClienteleclubprestige
                                       where (f.RowState != System.Data.DataRowState.Deleted)
                                       where (id == 0 || f.ID == id)
                                       select f;
                // The query runs again on each pass. A deleted row either leaves the table or is
                // marked Deleted, so it drops out of the filter and the loop ends.
                while (DeletedIDs.Count() > 0)
                {
                    DeletedIDs.First().Delete();
                }
        }
        /// <summary>
        /// Here only zero skips a filter, so a negative value still adds a condition.
        /// </summary>
        public System.Data.DataTable Select(long id = 0, int kh_for = 0, int factor = 0)
        {
            System.Data.DataTable dtST = new System.Data.DataTable();


            clsDAL._Select(ref dtST
                , "SELECT * FROM clienteleclubprestigefactorHeader where 1=1 "
                + (id == 0 ? "" : " AND ID=" + id)
                + (kh_for == 0 ? "" : " AND kh_for=" + kh_for)
                + (factor == 0 ? "" : " AND factor=" + factor)
                );
            return dtST;
        }

        public long GetMaxID(bool withAdd)
        {
            long res = 0;
            LinqDataBaseDataContext _dbLinqDataContext = clsDAL.SetLinqTransaction(null);

            // Grouping on a constant key puts every row in one group, so Max is computed in the
            // query. An empty table yields no group, and res stays 0.
            List<long> IDs = _dbLinqDataContext.clienteleclubprestigefactorheaders.GroupBy(p => 1).Select(grp => grp.Max(z => z.ID)).ToList();
            if (IDs.Any())
            {
                res = IDs.First();
            }
            // withAdd gives the next free ID. A stored maximum of 41 returns 42, and an empty
            // table returns 1.
            if (withAdd)
                res++;

            return res;
        }
        public long GetMinID(DstFactor.ClienteleclubPrestigeFactorHeaderDataTable dtClienteleclubprestigefactorHeader, bool withDecc)
        {
            long res = 0;
            LinqDataBaseDataContext _dbLinqDataContext = clsDAL.SetLinqTransaction(null);

            // Rows marked Deleted are left out, so their IDs cannot hold down the minimum.
            List<long> IDs = dtClienteleclubprestigefactorHeader.Where(p => p.RowState != DataRowState.Deleted).GroupBy(p => 1).Select(grp => grp.Min(z => z.ID)).ToList();
            if (IDs.Any())
            {
                res = IDs.First();
            }
            if (withDecc)
                res--;

            return res;
        }
    }
}
