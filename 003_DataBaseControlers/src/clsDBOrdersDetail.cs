/*
 * Creates ordersdetail entities and queues them on a caller-supplied LINQ table, and builds SQL
 * text that selects order details through an order-items subquery.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using Utilities;


namespace DataBaseControlers
{
    public class clsDBOrdersDetail
    {
        public ordersdetail Insert(Guid RecordID, Guid OrderID, byte[] OrderImg, string codePosti, string DeliveryMessage, string DeliveryTime, string FullName, string Location, string mem, string Mobile, string Phone, string CodeCity, string ZoneName, Table<ordersdetail> ordersdetail)
        {
            var o = new ordersdetail();
            // An empty Guid is replaced with a fresh one, so every queued detail gets a distinct
            // key unless the caller supplies one.
            o.RecordID = RecordID == Guid.Empty ? Guid.NewGuid() : RecordID;
            o.OrderID = OrderID;
            o.OrderImg = OrderImg;
            o.codePosti = codePosti;
            o.DeliveryMessage = DeliveryMessage;
            o.DeliveryTime = DeliveryTime;
            o.FullName = FullName;
            o.Location = Location;
            o.mem = mem;
            o.Mobile = Mobile;
            o.Phone = Phone;
            o.CodeCity = CodeCity;
            o.ZoneName = ZoneName;
            // InsertOnSubmit only queues the entity; the row is written when the owning
            // DataContext's SubmitChanges runs.
            ordersdetail.InsertOnSubmit(o);
            return o;
        }

        public string GetExpressionOrdersEnt(string FullCurrentSalMali)
        {
            // Returns a subquery fragment, not a result. It is meant to be embedded in another
            // statement, and it nests clsDBOrdersItem's expression as the OrderID IN list.
            return " select RecordID from ordersdetail where OrderID In (" + new clsDBOrdersItem().GetExpressionOrdersNotTaed(FullCurrentSalMali) + ") ";
        }


    }
}
