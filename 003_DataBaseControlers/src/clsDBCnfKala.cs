/*
 * Manages cnfkala rows, which tag an item code with a type byte. selectViewCnfKala joins these
 * rows to anbars on the item code to attach the item name. insert and Delete each work in two
 * ways. Given a Table, they queue the change for a later SubmitChanges. Given none, they build a
 * SQL string and run it at once through clsDAL._DoCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBCnfKala
    {
        public List<ViewCnfKala> selectViewCnfKala(EnTypeCnfKala ETtpeCnfKala,List<int> ListETypeCnfKala=null, LinqDataBaseDataContext DB = null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            if (ListETypeCnfKala == null) ListETypeCnfKala = new List<int>();


            // The inner join drops cnfkala rows that have no matching anbars row.
            // EnTypeCnfKala.هیچکدام turns off the single-type filter, and an empty list turns off
            // the list filter. When both are active, a row must pass both. For example, with
            // هیچکدام and a list of {1,3}, only rows of Type 1 or 3 are returned.
            var ql = from ck in DB.cnfkalas
                     join a in DB.anbars on ck.Code_cala equals a.code_cala
                     where ((ETtpeCnfKala == EnTypeCnfKala.هیچکدام ? true : (ck.Type == clsMath.val_byteEnum(ETtpeCnfKala)))
                         && (ListETypeCnfKala.Count == 0 ? true : (ListETypeCnfKala.Contains((int)ck.Type))))
                     select new ViewCnfKala
                     {
                         Code_cala = ck.Code_cala,
                         name = a.name,
                         Type =ck.Type
                     };

            return ql.ToList<ViewCnfKala>();

        }

        public void insert(decimal code_cala, EnTypeCnfKala ETypeCnfKala, System.Data.Linq.Table<cnfkala> tb = null)
        {

            cnfkala kala = new cnfkala();
            kala.Code_cala = code_cala;
            kala.Type = clsMath.val_byteEnum(ETypeCnfKala);
            if (tb != null)
            {
                tb.InsertOnSubmit(kala);
            }else
            {
                // This runs immediately and separately from any changes still pending on a LINQ
                // context.
                var sql = "INSERT INTO [CnfKala]([code_cala],[Type])  VALUES (" + code_cala + "," + clsMath.val_byteEnum(ETypeCnfKala) + ")";


                clsDAL._DoCommand(sql);
            }
        }
        public void Delete(decimal code_cala, EnTypeCnfKala ETypeCnfKala, System.Data.Linq.Table<cnfkala> tb = null)
        {


            if (tb != null)
            {
                var ql =
                    from p in tb
                    where (
                          (p.Code_cala == code_cala) &&
                          (((int)(p.Type)) == ((int)(clsMath.val_byteEnum(ETypeCnfKala))))
                          )
                    select p;
                
                // First throws when no row matches, so this path needs the code and type pair to
                // exist.
                tb.DeleteOnSubmit(ql.First());
            }
            else
            {
                // This removes every row matching both the code and the type, and does nothing
                // when none match.
                var sql = "DELETE [CnfKala] where Code_cala = " + code_cala + " And Type=" +  clsMath.val_byteEnum(ETypeCnfKala) +"";
                clsDAL._DoCommand(sql);
            }

        }
    }
    


}
