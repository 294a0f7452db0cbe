using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Utilities;
using Utilities.FUT_Orders;

namespace DataBaseControlers.Class.F_Orders
{
    partial class clsDBOrdersPoint
    {
        /// <summary>
        /// Writes every value of point RecordID in Table (the order's entity set): the order, the
        /// point type, the position, its date and time and the fix details. The record keeps its
        /// RecordID.
        /// </summary>
        public void Update(Guid RecordID, Guid OrderID, clsUTOrdersPoint.EnPointType EPointType, double Lat, double Lan, string DatePint, string TimePint, string Provider, double Accuracy, double Distance, double Speed, EntitySet<orderspoint> Table)
        {
            foreach (orderspoint a in Table.Where(GetExpression(RecordID, null)).ToList())
            {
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
            }
        }
    }
}
