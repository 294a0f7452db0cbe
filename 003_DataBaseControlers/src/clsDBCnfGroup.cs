/*
 * Adds, removes and reads rows of the cnfgroups table through a LINQ to SQL data context. Each
 * method takes an optional context and, when none is passed, obtains one from
 * clsDAL.SetLinqTransaction. Insert and both delete methods only queue changes with InsertOnSubmit
 * or DeleteOnSubmit. None of these methods calls SubmitChanges, so the caller must submit on the
 * same context for the changes to reach the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBCnfGroup
    {
  
        /// <summary>
        /// The caller supplies ID; nothing here checks it against existing rows.
        /// </summary>
        public void Insert(int ID, byte OperationType , int TypeCode, byte  Type, LinqDataBaseDataContext db=null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            cnfgroup cnf = new cnfgroup();
            cnf.ID = ID;
            cnf.OperationType = OperationType;
            cnf.TypeCode = TypeCode;
            cnf.Type = Type;
            db.cnfgroups.InsertOnSubmit(cnf);
        }
        public void Delete(int ID,LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var ql = db.cnfgroups.Where(p => p.ID == ID);
            // Only the first matching row is queued for deletion; when nothing matches, the call
            // does nothing.
            if (ql.Any())
                db.cnfgroups.DeleteOnSubmit(ql.First());
        }
        public void DeleteOperationType(byte OperationType, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            var ql = db.cnfgroups.Where(p => p.OperationType == OperationType);
            // Unlike Delete, this queues every row with the given operation type.
            if (ql.Any())
                db.cnfgroups.DeleteAllOnSubmit(ql);
        }
        
        public int GetMax(LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            int val = 0;
            // The Any check avoids calling Max on an empty table, so the method returns 0 when
            // there are no rows.
            if (db.cnfgroups.Any())
                val = db.cnfgroups.Max(p=>p.ID);
            return val;

        }


        public List<cnfgroup> GetOperationTypeTitle(EnTypeOperationType OT,LinqDataBaseDataContext db =null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // The enum is turned into a byte by clsMath.val_byteEnum so it can be compared with
            // the stored byte column.
            return db.cnfgroups.Where(p => p.OperationType ==clsMath.val_byteEnum(OT)).ToList<cnfgroup>();
        }
        public List<cnfgroup> GetTypeCode(EnTypeOperationType OT, EnTypeType TT, LinqDataBaseDataContext db = null)
        {
            if (db == null) db = clsDAL.SetLinqTransaction();
            // Both conditions must hold: rows need the given operation type and the given Type.
            return db.cnfgroups.Where(p => p.OperationType == clsMath.val_byteEnum(OT) && p.Type ==clsMath.val_byteEnum(TT)).ToList<cnfgroup>();
        }


        
    }

}
