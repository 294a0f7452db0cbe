/*
 * Stages rows of a temporary per-customer club balance table on a LINQ to SQL table the caller
 * supplies, keyed by customer ID. Insert, upDate and Delete only queue or change tracked entities,
 * so they persist when the owning data context submits its changes.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;
    public class ClsDBTempClienteleClubRemain
    {
        /// <summary>
        /// Builds one row and queues it for insertion. No check is made for an existing row with
        /// the same customer.
        /// </summary>
        public void Insert(System.Int64 CustomerID, System.Double ClubRemain,System.Guid RecordID, Table<tempclienteleclubremain> table)
        {
            tempclienteleclubremain temp = new tempclienteleclubremain
            {
                ClubRemain = ClubRemain,
                CustomerID = CustomerID,
                RecordID= RecordID
            };

            table.InsertOnSubmit(temp);

        }

        public void upDate(System.Int64 CustomerID, System.Double ClubRemain, Table<tempclienteleclubremain> table)
        {
            // Every row for the customer is matched, so duplicate customer rows all get the new
            // balance.
            IQueryable<tempclienteleclubremain> query = table.Where(p => p.CustomerID == CustomerID);

            foreach (tempclienteleclubremain p in query)
            {


                // The balance is assigned only where it differs from the current value.
                if (p.ClubRemain != ClubRemain) p.ClubRemain = ClubRemain;
            }

        }

        internal void Delete(long CustomerID, Table<tempclienteleclubremain> table)
        {
            IQueryable<tempclienteleclubremain> query = table.Where(p => p.CustomerID == CustomerID);
            foreach (tempclienteleclubremain p in query)
            {
                // Each matching row is queued for deletion, so all rows for the customer go
                // together.
                table.DeleteOnSubmit(p);
            }
        }

        /// <summary>
        /// Returns the customer ID of every staged row, duplicates kept. A null context is replaced
        /// by one from clsDAL.SetLinqTransaction.
        /// </summary>
        internal List<long> GetListCustomerID(LinqDataBaseDataContext DB)
        {
           if(DB==null) DB = clsDAL.SetLinqTransaction();
            var query =  DB.tempclienteleclubremains.Select(p => p.CustomerID);

            return query.ToList();
        }
    }
}
