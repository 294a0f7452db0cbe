/*
 * Collects the identifiers of the orders a user has marked as selected.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;

    public class clsDBOrdersSave
    {
        public List<Guid> GetOrderID(List<clsOrders> ListOrder)
        {
            List<Guid> ListID = new List<Guid>();
          
            if (ListOrder.Any())
            {
           
                // Returns the RecordID of every order whose Seleted flag is true, in list order.
                // An empty list gives an empty result.
                ListID = ListOrder.Where(p => p.Seleted).Select(p => p.RecordID).ToList();
            
            }

            return ListID;
        }

    }
}
