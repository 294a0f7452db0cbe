#pragma warning disable 1591

namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Linq.Expressions;
	using Utilities;
	using System;
	
	
	public class clsDBOrdersUsers {
		public ordersuser Insert (System.Guid RecordID, System.Guid OrderID, Int64 UserID, Table<ordersuser> tordersuser)
		{
            ordersuser clsTOrders =new ordersuser   ();
			clsTOrders.RecordID = RecordID == System.Guid.Empty ? System.Guid.NewGuid() : RecordID;
            clsTOrders.OrdersRecordID = OrderID;
            clsTOrders.UserID = UserID;
				
			tordersuser.InsertOnSubmit(clsTOrders);
			return clsTOrders;			
		}

	}
}
#pragma warning restore 1591
