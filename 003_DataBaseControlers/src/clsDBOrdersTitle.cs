/*
 * Adds orderstitle rows to a table for later submission, and builds SQL text that selects title
 * IDs belonging to orders chosen by a clsDBOrdersItem subquery.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsDBOrdersTitle
    {
        public orderstitle Insert(Guid RecordID, Guid OrderID, decimal code, System.Data.Linq.Table<orderstitle> torderspay)
        {
            orderstitle cTable = new orderstitle();
            // Guid.Empty is treated as no ID, and a new Guid is generated instead.
            cTable.RecordID = RecordID == Guid.Empty ? Guid.NewGuid() : RecordID;
            cTable.OrderID = OrderID;
            cTable.Code = code;
            torderspay.InsertOnSubmit(cTable);
            return cTable;
        }
        public string GetExpressionOrdersEnt(string FullCurrentSalMali)
        {
            // The subquery text is placed verbatim inside IN (...), so it must return a single
            // OrderID column.
            return " select RecordID from orderstitle where OrderID In (" + new clsDBOrdersItem().GetExpressionOrdersNotTaed(FullCurrentSalMali) + ") ";
        }
    }
}
