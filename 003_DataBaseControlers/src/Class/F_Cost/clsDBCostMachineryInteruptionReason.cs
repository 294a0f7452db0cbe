/*
 * Adds, removes and reads interruption-reason records through LINQ to SQL. Each method works
 * either on a context's Table, where changes wait for a submit, or on an EntitySet collection.
 * Every lookup uses the same ID test from GetFunc or GetExpression, in which ID 0 matches every
 * row, so Delete with id 0 removes every record in the chosen source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Linq;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Common;
using System.ServiceProcess;
using System.Data.Entity;

namespace DataBaseControlers.Class.F_Cost 
{
 public class clsDBCostMachineryInteruptionReason
    {


        /// <summary>
        /// Only one target is used: when tb is null the new record goes straight into entitySet,
        /// which must then be non-null; otherwise InsertOnSubmit queues it, and it reaches the
        /// database only when the context submits. ID is not set here.
        /// </summary>
        public static void Insert(byte isNormal, bool blameMachinery, string description, EntitySet<costmachineryinteruptionreason> entitySet, Table<costmachineryinteruptionreason> tb)
        {
            costmachineryinteruptionreason oCostMachineryInteruptionReason = new costmachineryinteruptionreason();

            oCostMachineryInteruptionReason.BlameMachinery = blameMachinery;
            oCostMachineryInteruptionReason.Description = description;
            oCostMachineryInteruptionReason.IsNormal = isNormal;

            if (tb == null)
                entitySet.Add(oCostMachineryInteruptionReason);
            else
                tb.InsertOnSubmit(oCostMachineryInteruptionReason);

        }


        public static void Delete(int id, EntitySet<costmachineryinteruptionreason> entitySet = null, Table<costmachineryinteruptionreason> tb = null)
        {
            // The table branch wins when both targets are given; when both are null nothing is
            // deleted.
            if (tb != null)
            {
                Func<costmachineryinteruptionreason, bool> exp = GetExpression(id);
                // Because the filter is a delegate, this Where runs in memory over the table's
                // rows and is not translated to SQL.
                var oCostMachineryInteruptionReasons = from p in tb.Where(exp)
                                                       select p;



                foreach (costmachineryinteruptionreason oCostMachineryInteruptionReason in oCostMachineryInteruptionReasons)
                {
                    tb.DeleteOnSubmit(oCostMachineryInteruptionReason);
                }
            }
            else
                if (entitySet != null)
                {
                    Func<costmachineryinteruptionreason, bool> func = GetFunc(id);
                    var oCostMachineryInteruptionReasons = from p in entitySet.Where(func)
                                                           select p;

                    // The query is lazy, so each pass re-runs the filter and removes one match,
                    // which keeps the set from changing while it is enumerated; with id 0 and
                    // three items it loops three times.
                    while (oCostMachineryInteruptionReasons.Count() > 0)
                    {
                        entitySet.Remove(oCostMachineryInteruptionReasons.First());
                    }
                }
        }

        /// <summary>
        /// When entitySet is null the context's table is read instead, so db must then be supplied.
        /// </summary>
        internal List<costmachineryinteruptionreason> Select(int ID, EntitySet<costmachineryinteruptionreason> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<costmachineryinteruptionreason, bool> func = GetFunc(ID);
            var CostMachineryInteruptionReasons = from p in entitySet == null ? db.costmachineryinteruptionreasons.Where(func) : entitySet.Where(func)
                                                  select p;
            return CostMachineryInteruptionReasons.ToList();
        }


        public static List<costmachineryinteruptionreason> SelectCostMachineryInteruptionReason(int ID)
        {
            Func<costmachineryinteruptionreason, bool> func = GetFunc(ID);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Each match is copied into a new object carrying only ID, BlameMachinery, Description
            // and IsNormal.
            var CostMachineryInteruptionReasons = from p in db.costmachineryinteruptionreasons.Where(func)
                                                  select new costmachineryinteruptionreason
                                                  {
                                                      ID = p.ID,
                                                      BlameMachinery = p.BlameMachinery,
                                                      Description = p.Description,
                                                      IsNormal = p.IsNormal,
                                                  };
            return CostMachineryInteruptionReasons.ToList();
        }



        public static Func<costmachineryinteruptionreason, bool> GetFunc(int ID = 0)
        {
            Func<costmachineryinteruptionreason, bool> func;
            // ID 0 matches every record; ID 7 matches only the record whose ID is 7.
            func = delegate(costmachineryinteruptionreason p)
                {
                    return ID == 0 || p.ID == ID;
                };
            return func;
        }


        /// <summary>
        /// Same test as GetFunc; despite the name it returns a delegate, not an expression tree.
        /// </summary>
        public static Func<costmachineryinteruptionreason, bool> GetExpression(int ID = 0)
        {
            Func<costmachineryinteruptionreason, bool> exp;
            exp = delegate(costmachineryinteruptionreason p)
                {
                    return ID == 0 || p.ID == ID;
                };

            return exp;
        }

    }

}
