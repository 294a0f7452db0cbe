/*
 * Adds, changes and removes factorheadertel rows keyed by kh_for, factor and Tel_ID. Each method
 * either edits a DstFactor DataTable passed by the caller or, without one, builds SQL text that
 * runs at once through clsDAL._DoCommand. Insert can also queue the entity on a LINQ to SQL table
 * until its DataContext submits changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBFactorHeaderTel
    {
        /// <summary>
        /// A given DataTable takes priority, then the LINQ table; only when neither is given is the
        /// row written straight to the database.
        /// </summary>
        public void Insert(int kh_for, int factor, Int64 tel_Id,DstFactor.factorheadertelDataTable dtfactorheadertel = null, System.Data.Linq.Table<factorheadertel> tb = null)
        {
            factorheadertel _factorheadertel = new factorheadertel();
            _factorheadertel.kh_for = kh_for;
            _factorheadertel.factor = factor;
            _factorheadertel.Tel_ID = tel_Id;
            if (dtfactorheadertel != null)
            {
                DstFactor.factorheadertelRow _factorheadertelRow = dtfactorheadertel.NewfactorheadertelRow();
                _factorheadertelRow.kh_for = kh_for;
                _factorheadertelRow.factor = factor;
                _factorheadertelRow.Tel_ID = tel_Id;
                dtfactorheadertel.Rows.Add(_factorheadertelRow);
            }
            else if (tb != null)
            {
                tb.InsertOnSubmit(_factorheadertel);
            }
            else
            {
                string sqlcommand = "INSERT INTO [dbo].[factorheadertel] ([kh_for],[factor],[tel_Id]) VALUES ( " + kh_for + "," + factor + "," + tel_Id + ")";
                clsDAL._DoCommand(sqlcommand);
            }
        }

        public void Update(int OldKh_for, int OldFactor, Int64 OldTel_Id, int? kh_for, int? factor, Int64? tel_Id,DstFactor.factorheadertelDataTable dtfactorheadertel = null)
        {
            if (dtfactorheadertel == null)
            {
                string sqlcommand = "";
                // Each non-null new value adds a comma-led assignment; for kh_for=5, factor null,
                // tel_Id=9 this gives ",kh_for=5,tel_Id=9 where ...", and Remove(0, 1) drops the
                // first comma.
                sqlcommand += (kh_for == null ? "" : ",kh_for=" + kh_for);
                sqlcommand += (factor == null ? "" : ",factor=" + factor);
                sqlcommand += (tel_Id == null ? "" : ",tel_Id=" + tel_Id) + " where  kh_for=" + OldKh_for + " And factor=" + OldFactor + " And tel_Id=" + OldTel_Id + "";
                clsDAL._DoCommand("UPDATE [dbo].[factorheadertel] SET " + sqlcommand.Remove(0, 1));
            }
            else
            {
                // Rows already marked Deleted are skipped, because reading their columns would
                // throw.
                foreach (DstFactor.factorheadertelRow _factorheadertelRow in dtfactorheadertel.Where(f => f.RowState != DataRowState.Deleted).Where(f => f.kh_for == OldKh_for && f.factor == OldFactor && f.Tel_ID == OldTel_Id))
                {
                    if (kh_for != null) if (_factorheadertelRow.kh_for != (kh_for ?? 0)) _factorheadertelRow.kh_for = (int) (kh_for ?? 0);
                    if (factor != null) if (_factorheadertelRow.factor != (factor ?? 0)) _factorheadertelRow.factor = (int) (factor ?? 0);
                    if (tel_Id != null) if (_factorheadertelRow.Tel_ID != (tel_Id ?? 0)) _factorheadertelRow.Tel_ID = tel_Id ?? 0;
                }
            }
        }

        public void Delete(int kh_for, int factor, Int64 tel_Id, DstFactor.factorheadertelDataTable dtFactorHeaderTel = null)
        {
            // A key value of zero or less leaves its condition out, so that key matches any value;
            // with all three at zero the where clause is only 1=1.
            if (dtFactorHeaderTel == null) clsDAL._DoCommand("delete from [dbo].[factorheadertel]  where 1=1 " + (kh_for > 0 ? " And kh_for=" + kh_for : "") +( factor > 0 ? " And factor=" +factor : "") + (tel_Id > 0 ? " And tel_Id=" + tel_Id : ""));
            else
            {
                // The query is lazy, so each Count reruns it; a deleted row fails the RowState
                // filter, which lets the loop end.
                var _rows = dtFactorHeaderTel.Where(f => f.RowState != DataRowState.Deleted).Where(f => f.kh_for == kh_for && f.factor == factor && f.Tel_ID == tel_Id);
                while (_rows.Count() > 0)  _rows.First().Delete();
            }
        }
    }
}
