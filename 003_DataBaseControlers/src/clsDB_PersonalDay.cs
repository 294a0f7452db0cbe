/*
 * Reads, updates and deletes rows of the _personalday table. It mixes raw SQL through clsDAL with
 * LINQ queries on a data context from clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using Utilities;
namespace DataBaseControlers
{
    public class clsDB_PersonalDay
    {
        #region _تعداد داده
        public int GetCountData()
        {
            #region _انجام جستجو در بانک اطلاعاتی
            DataTable dt = new DataTable();
            // Every row is loaded into the DataTable just to take its count.
            clsDAL._Select(ref dt, "SELECT * FROM _personalday", false, true);
            #endregion
            return dt.Rows.Count;
        }
        #endregion
        #region _منابع روزانه
        public List<_personalday> Select_personalDay(Func<_personalday, bool> func)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            return
                db._personaldays.Where(func).ToList();
        }
        #endregion
        #region _ویرایش منابع روزانه
        public void Update_personalDay(Func<_personalday,bool> func,string value)
        {
            clsDAL._BeginTransaction(true, true, IsolationLevel.ReadCommitted);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var q = db._personaldays.Where(func);

            // Each row matching func gets the same value. SubmitChanges then writes them, and the
            // commit is reached only if SubmitChanges does not throw.
            foreach (var item in q)
                item.Value = value;
            
            db.SubmitChanges();
            
            clsDAL._CommitTransaction(true, true);
        }
        #endregion
        #region _حذف
        public void Delete(int Sal, int Mah, string CodePara)
        {
            // Sal and Mah are integers written inside N'' literals; only CodePara needs its quotes
            // doubled.
            string command = @"DELETE FROM _PersonalDay WHERE Sal = N'" + Sal + "' And Mah = N'" + Mah + "' And CodePara = N'" + (CodePara ?? "").Replace("'", "''") + "'";
            clsDAL._DoCommand(command);
        }
        #endregion
    }
}
