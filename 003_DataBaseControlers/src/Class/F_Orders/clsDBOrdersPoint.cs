/*
 * Builds, adds, removes and reads orderspoint rows for LINQ to SQL, working on either a
 * Table<orderspoint> or an EntitySet<orderspoint>. GetExpression supplies the optional
 * RecordID/OrderID filter that Select uses. Insert and the Table branch of Delete only queue
 * changes, which reach the database when the caller's context submits.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;
using Utilities.FUT_Orders;

namespace DataBaseControlers.Class.F_Orders
{
    public partial class clsDBOrdersPoint
    {
        /// <summary>
        /// A null argument is replaced by the row's own value, so that test always matches; e.g. a
        /// null OrderID turns the second test into p.OrderID == p.OrderID.
        /// </summary>
        public Func<orderspoint, bool> GetExpression(Guid? RecordID = null, Guid? OrderID = null)
        {
            Func<orderspoint, bool> exp =
                        p =>
                        (p.RecordID == (RecordID ?? p.RecordID))
                        &&
                        (p.OrderID == (OrderID ?? p.OrderID))
                        ;
            return exp;
        }

        public void Insert(Guid RecordID, Guid OrderID, clsUTOrdersPoint.EnPointType EPointType, double Lat, double Lan, string DatePint, string TimePint, string Provider, double Accuracy, double Distance, double Speed, EntitySet<orderspoint> entitySet, Table<orderspoint> TB)
        {
            orderspoint a = new orderspoint();
            a.RecordID = RecordID;
            a.OrderID = OrderID;
            a.TypePoint = clsMath.val_byteEnum(EPointType);
            a.Lat = Lat;
            a.Lan = Lan;
            a.DatePint = DatePint;
            a.TimePint = TimePint;
            a.Provider = Provider;
            a.Accuracy = Accuracy;
            a.Distance = Distance;
            a.Speed = Speed;
            // With both targets given, the row goes to both; an exception is thrown only when
            // neither TB nor entitySet is supplied.
            if (TB != null)
                TB.InsertOnSubmit(a);
            if (entitySet != null)
                entitySet.Add(a);
            else if (TB == null)
                throw new Exception("clsDBOrdersPoint insert ");

        }
        public void Delete(Guid RecordID, Table<orderspoint> tb)
        {
        }
        public void Delete(Guid? OldRecordID, Table<orderspoint> tb = null, EntitySet<orderspoint> es = null)
        {
            if (tb != null)
            {
                // A null OldRecordID matches every row in the table.
                var k = from p in tb
                        where (OldRecordID == null || p.RecordID == OldRecordID)
                        select p;
                foreach (var item in k)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (es != null)
            {
                var k = from p in es
                        where (OldRecordID == null || p.RecordID == OldRecordID)
                        select p;
                // The deferred query is re-run after each Remove, so the set is never changed
                // while a foreach walks it; the loop ends when no match is left.
                while (k.Count() > 0)
                {
                    es.Remove(k.First());
                }
            }
        }
        public List<orderspoint> Select(Guid OrderID, EntitySet<orderspoint> entitySet = null, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            Func<orderspoint, bool> exp;
            IEnumerable<orderspoint> q = null;
            exp = GetExpression(null, OrderID);
            // The Func overload of Where is used, so the OrderID filter runs in memory over the
            // enumerated rows.
            if (entitySet == null)
            {
                q = db.orderspoints.Where(exp)
                    .Select(p => p);
            }
            else
            {
                q = entitySet.Where(exp)
                    .Select(p => p);
            }
            return q.ToList();
        }
    }
}
