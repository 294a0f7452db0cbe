/*
 * Keeps rows of pricepatterncala, each linking a PricePattern_ID to a Code_Cala. Changes are made
 * with SQL text built from integer arguments and run through clsDAL with ExecuteOnTransaction set,
 * or are queued on a LINQ table when the caller passes one. GetMax reads the largest ID. The two
 * GetConditionCopy overloads build SQL fragments that pick pattern IDs for a list of codes,
 * optionally from a named database.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBPricePatternCala
    {
        /// <summary>
        /// When tb is given, the row is only queued with InsertOnSubmit and is written when the
        /// caller later calls SubmitChanges on its context. Otherwise an INSERT runs at once
        /// through clsDAL.
        /// </summary>
        public void Insert(int PricePattern_ID, int Code_Cala, Table<pricepatterncala> tb = null)
        {
            
            if (tb != null)
            {
                pricepatterncala pattern = new pricepatterncala();
                pattern.PricePattern_ID = PricePattern_ID;
                pattern.Code_Cala = Code_Cala;
                tb.InsertOnSubmit(pattern);
            }
            else
            {
                string command = "INSERT INTO [dbo].[pricepatterncala]" +
                            " ([PricePattern_ID],[Code_Cala])"
                            + "VALUES(" + PricePattern_ID + "," + Code_Cala + ")";
                bool _Error = false;
                bool ExecuteOnTransaction = true;

                clsDAL._DoCommand(command, _Error, ExecuteOnTransaction);
            }
        }

        /// <summary>
        /// Rows are matched on their old Code_Cala, so every row that carries that code gets the
        /// new pattern ID and code.
        /// </summary>
        public void Update(int OldCode_Cala, int PricePattern_ID, int Code_Cala)
        {
            string command = "UPDATE pricepatterncala" +
                " SET [PricePattern_ID]=" + PricePattern_ID + ",[Code_Cala]=" + Code_Cala 
                + " WHERE [Code_Cala]=" + OldCode_Cala;
            bool _Error = false;
            bool ExecuteOnTransaction = true;

            clsDAL._DoCommand(command, _Error, ExecuteOnTransaction);
        }

        /// <summary>
        /// Each argument that is given adds its own condition to the WHERE clause, so callers pass
        /// the one column they delete by.
        /// </summary>
        public void Delete(int? ID = null, int? Code_Cala = null)
        {
            string command = "DELETE FROM [pricepatterncala]  WHERE " +
                 (ID == null ? "" : "[ID]=" + ID) +
                 (Code_Cala == null ? "" : "[Code_Cala]=" + Code_Cala);
            bool _Error = false;
            bool ExecuteOnTransaction = true;
            clsDAL._DoCommand(command, _Error, ExecuteOnTransaction);
        }

        public int GetMax()
        {
            string command = "select max(ID) from pricepatterncala";
            object _result = null;
            clsDAL._DoScalar(ref _result, command);
            return clsMath.val_int(_result);
        }

        /// <summary>
        /// A closing bracket in DBName is doubled so the name stays inside its bracketed
        /// identifier. The result is a parenthesised subquery that returns pattern IDs for the
        /// listed codes.
        /// </summary>
        public string GetConditionCopy(string DBName, List<decimal> ListCodeKala)
        {
            return  " ( SELECT [PricePattern_ID]" +
                          "FROM [" + (DBName == null ? null : DBName.Replace("]", "]]")) + "].[dbo].[pricepatterncala]" +
                                    "where " + GetConditionCopy(ListCodeKala) + ")";
        }
        /// <summary>
        /// The codes are joined with commas in their decimal text form, so codes 3 and 15 give
        /// [Code_Cala] in(3,15).
        /// </summary>
        public string GetConditionCopy(List<decimal> ListCodeKala)
        {
            return "[Code_Cala] in(" + string.Join(",", ListCodeKala)+")";
        }


    }
}
