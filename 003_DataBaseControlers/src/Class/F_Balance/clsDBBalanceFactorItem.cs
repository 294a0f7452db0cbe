/*
 * Builds balancefactoritem objects from five string values and appends them to an EntitySet
 * supplied by the caller, either one at a time or as a list. insertItem creates its item through
 * NewBalanceFactorItem, and nothing here touches the database or submits changes.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers.Class.F_Balance
{
    public class clsDBBalanceFactorItem
    {
        public void insertItem(
            string MemoryNumber,
            string WeightOrCount,
            string UnitPrice,
            string Price,
            string ProductCode,
            EntitySet<balancefactoritem> entitySet
                )
        {
            // All five values are copied across unchanged as strings, and no parsing or validation
            // happens here.
            balancefactoritem tmp = NewBalanceFactorItem(
                MemoryNumber,
            WeightOrCount,
            UnitPrice,
            Price,
            ProductCode
                );
            entitySet.Add(tmp);
        }

        public void insertListItem(
            List<balancefactoritem> ListnewItem,
            EntitySet<balancefactoritem> entitySet
                )
        {
           // The list's items are added in order, and the list object itself is not kept.
           entitySet.AddRange(ListnewItem);
        }


        public balancefactoritem NewBalanceFactorItem(        
            string MemoryNumber,
            string WeightOrCount,
            string UnitPrice,
            string Price,
            string ProductCode)
        {
             balancefactoritem _NewbalanceFactorItem = new balancefactoritem()
            {               
                MemoryNumber = MemoryNumber,
                WeightOrCount = WeightOrCount,
                UnitPrice = UnitPrice,
                Price = Price,
                ProductCode = ProductCode
            };
            return _NewbalanceFactorItem;
        }
    }
}
