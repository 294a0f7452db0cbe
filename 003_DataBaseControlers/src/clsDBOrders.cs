/*
 * Creates, changes, removes and reads order rows through LINQ to SQL, working either on a
 * Table<order> tied to a data context or on an EntitySet<order>, so changes stay pending until the
 * caller submits. Insert gives a new order the next number from GetMaxOrder_No when none is
 * passed. That number is checked against stored rows, rows queued for insert in the table's change
 * set and the entity set, so several unsaved orders in one batch get distinct numbers. Update and
 * Delete pick rows by optional filters, where null or the enum value 255 means no filter. Count,
 * GetMinMax, SelectViewAlarmOrders and GetMaxOrder_No open their own context through
 * clsDAL.SetLinqTransaction, and Correct1300OrderDate sends raw SQL.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using Utilities;
using DataBaseControlers.Class.F_Orders;

namespace DataBaseControlers
{
    public class clsDBOrders
    {
        public order Insert(Guid RecordID, long AccountCode, string Description, string OrderDate, EnStatusApproved StatusApproved
             , double OrderDiscount, int? StoreCode, EnOrderSendAs ERegistrationBy, string CustomerName, long Order_No, string OrderTime
            , int Miz = -1
            , clsUTOrders.EnOrderType EOrderType = clsUTOrders.EnOrderType.Buyer
            , Table<order> tb = null, EntitySet<order> es = null)
        {
            // An Order_No of zero asks for one more than the largest number found, so a largest of
            // 41 gives 42.
            if( Order_No == 0)
            Order_No = GetMaxOrder_No(tb:tb,es:es)+1;
           

            order ins = new order()
            {
                
                Description = Description,
                OrderDate = OrderDate,
                StatusApproved = (byte)StatusApproved,
                RecordID = RecordID,
                OrderDiscount = OrderDiscount,
                StoreCode = StoreCode,
                registrationBy = clsMath.val_byteEnum(ERegistrationBy),
                CustomerName = CustomerName,
                Order_No = Order_No,
                OrderTime = OrderTime,
             
                OrderType= clsMath.val_byteEnum(EOrderType),
                Miz =Miz
            };
            // The table wins when both tb and es are given. If both are null, the order is built
            // and returned but attached to nothing.
            if (tb != null)
            {
                tb.InsertOnSubmit(ins);

            }
            else if (es != null)
            {
                es.Add(ins);
            }
            

            return ins;
        }
        /// <summary>
        /// A value parameter left null, or an enum left at 255, keeps that column as it is.
        /// OldRecordID, lstOrders and OldERegistrationBy only narrow which rows change, so with
        /// none of them set every row in tb or es is updated. With both tb and es null, nothing
        /// happens.
        /// </summary>
        public void Update(
            Guid? OldRecordID = null
            , long? AccountCode = null
            , string Description = null
            , string OrderDate = null
            , Guid? RecordID = null
            , EnStatusApproved? StatusApproved = null
            , double? OrderDiscount = null
            , int? StoreCode = null
            , Table<order> tb = null
            , EntitySet<order> es = null
             ,List<Guid> lstOrders=null
            , EnOrderSendAs OldERegistrationBy=(EnOrderSendAs)255
            , EnOrderSendAs ERegistrationBy = (EnOrderSendAs)255
            , string CustomerName =null
            ,long? Order_No=null
                    )
        {
            if(lstOrders==null)
                lstOrders = new List<Guid>();

            if (tb != null || es != null)
            {
                // The filters are combined with AND. An empty lstOrders adds no restriction, and
                // the query reads the table when given, otherwise the entity set.
                foreach (order row in
                    from p in (tb != null ? tb : es.AsQueryable())
                    where
                    (
                    (((OldRecordID == null) ? (true) : (true))
                    && ((OldRecordID == null) ? (true) : ((((Guid?)p.RecordID) == OldRecordID) ? true : false)))
                     && (lstOrders.Count > 0 ? lstOrders.Contains(p.RecordID) : true)
                          &&(OldERegistrationBy!=(EnOrderSendAs)255? p.registrationBy  ==clsMath.val_byteEnum(OldERegistrationBy) :true
                    )) select p
                    )
                {
                    if (Description != null) row.Description = Description;
                    if (OrderDate != null) row.OrderDate = OrderDate;
                    if (StatusApproved != null) row.StatusApproved = (byte)StatusApproved;
                    if (StoreCode != null) row.StoreCode = (byte)StoreCode;
                    if(OrderDiscount!=null) row.OrderDiscount = (double)OrderDiscount;
                    if (ERegistrationBy != (EnOrderSendAs)255) row.registrationBy = clsMath.val_byteEnum(ERegistrationBy);
                    if (CustomerName != null) row.CustomerName = (string)CustomerName;
                    if(Order_No!=null) row.Order_No = (int)Order_No;

                }

            }
        }
        /// <summary>
        /// A null OldRecordID matches every row, so all rows of tb, or of es when tb is null, are
        /// removed. For the table, the deletes are only queued until the context is submitted.
        /// </summary>
        public void Delete(Guid? OldRecordID, Table<order> tb = null, EntitySet<order> es = null)
        {
            if (tb != null)
            {
                foreach (order row in
                    from p in tb
                    where
                    (
                    (((OldRecordID == null) ? (true) : (true))
                    && ((OldRecordID == null) ? (true) : ((((Guid?)p.RecordID) == OldRecordID) ? true : false)))
                   )
                    select p
                    )
                {
                    tb.DeleteOnSubmit(row);

                }

            }

            else if (es != null)
            {
                var ads = from p in es where
                                   (
                           (((OldRecordID == null) ? (true) : (true))
                           && ((OldRecordID == null) ? (true) : ((((Guid?)p.RecordID) == OldRecordID) ? true : false)))
                          )
                          select p;
                // The query is run again on each pass, so removing the first match shrinks the
                // result until none is left. No foreach walks the set while it is being changed.
                while (ads.Count() > 0)
                {
                    es.Remove(ads.First());

                }
            }

        }
        /// <summary>
        /// A null RecordID returns every order in the context.
        /// </summary>
        public List<order> Select(LinqDataBaseDataContext db, Guid? RecordID=null)
        {
            var ales = from p in db.orders
                       where
                       (
              
               (((RecordID == null) ? (true) : (true))
&& ((RecordID == null) ? (true) : ((((Guid?)p.RecordID) == RecordID) ? true : false)))
              )
                       select p;

            return ales.ToList();
        }


        public int Count()
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            return DB.orders.Count();
        }

        public void GetMinMax(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // Grouping every row under the constant key 1 makes a single group, so the minimum and
            // maximum come back from one query. They are compared as strings, not as dates.
            var alr = (from a in DB.orders
                        group a by 1 into grp
                        select new { MinD = grp.Min(z => z.OrderDate), MaxD = grp.Max(z => z.OrderDate) }).ToList();

            // With no orders the list is empty, and both outputs fall back to
            // clsPublicUtilityVariable.cur_date.
            if (alr.Any())
            {
                MinDate = alr[0].MinD;
                MaxDate = alr[0].MaxD;
            }
            else
            {
                MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;
            }


        }


        /// <summary>
        /// Passing 0 as OldERegistrationBy works as a filter because it differs from 255, so only
        /// rows whose registrationBy is 0 get orderSendAs.
        /// </summary>
        public void RegistrationByIsNull( Table<order > tOrders
       ,EnOrderSendAs orderSendAs)
        {
           
                   
                        Update(tb: tOrders, OldERegistrationBy: 0,ERegistrationBy: orderSendAs);
          
          
        }






        /// <summary>
        /// Returns the largest Order_No over stored orders, the rows of tb, inserts pending in tb's
        /// change set and es, or 0 when all are empty. For example, stored max 40 with a pending
        /// insert of 41 gives 41, so Insert assigns 42.
        /// </summary>
        long GetMaxOrder_No(LinqDataBaseDataContext DB=null, Table<order> tb = null, EntitySet<order> es = null)
        {
            if(DB==null)
             DB = clsDAL.SetLinqTransaction();

           long maxOrderNO = DB.orders.Any() ? DB.orders.Max(p => p.Order_No) : 0;


           
           
            IEnumerable<order> ltb = SelectInTB(tb, null);
            if (ltb != null && ltb.Any())
                maxOrderNO = ltb.Max(p => p.Order_No)> maxOrderNO ? ltb.Max(p => p.Order_No) : maxOrderNO;
            // Rows queued with InsertOnSubmit are not returned by a query on the table, so they
            // are read from the change set here.
            if (tb != null)
                foreach (order p in tb.Context.GetChangeSet().Inserts.OfType<order>())
                    if (p.Order_No > maxOrderNO) maxOrderNO = p.Order_No;

            ltb = SelectInTB(null, es);
            if (ltb != null)
                if (ltb.Any())
                    maxOrderNO = ltb.Max(p => p.Order_No) > maxOrderNO ? ltb.Max(p => p.Order_No) : maxOrderNO;
            return maxOrderNO;
        }
        /// <summary>
        /// Returns tb's rows and falls back to itbl only when tb is null or empty. It returns null
        /// when both are null. The result is a deferred query, so each Any or Max call evaluates it
        /// again.
        /// </summary>
        public IEnumerable<order> SelectInTB(Table<order> tb, IEnumerable<order> itbl)
        {
            IEnumerable<order> ltb = null;


            if (tb != null)
            {
                ltb =
                              from p in tb
                              select p;


            }


            if ((ltb == null || !ltb.Any()) && itbl != null)
            {
                ltb = from p in itbl
                      select p;
            }
            return ltb;
        }



        public List<clsViewAlarmOrders> SelectViewAlarmOrders(List<int > ListOrderSendAs)
        {

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // Counts orders in state سفارش_جدید per registrationBy, only for the codes in
            // ListOrderSendAs. An empty list gives an empty result.
            var alOrders = (from o in DB.orders
                           where o.StatusApproved == clsMath.val_byteEnum(EnStatusApproved.سفارش_جدید)
                           && ListOrderSendAs.Contains(o.registrationBy)
                           group o by o.registrationBy
                           into grp
                           select new clsViewAlarmOrders
                           {
                               registrationBy = grp.Key
                               ,registrationByName=""
                               ,CountOrder=grp.Count()
                           }

                        ).ToList();
            // Names are filled in memory after ToList, with one GetNameESetrr call per group.
            foreach(clsViewAlarmOrders c in alOrders)
            {
                c.registrationByName = clsFenvoTia.GetNameESetrr(
                (EnOrderSendAs)c.registrationBy);

            }
            return alOrders;





        }






        public void Correct1300OrderDate()
        {
            // Prefixes "13" to every orderDate exactly 8 characters long, making it 10. Running it
            // again leaves those rows alone, since they no longer match the length test.
            DataBaseControlers.clsDAL._DoCommand($"update orders set orderDate='13'+orderDate where len(orderDate)=8 ");
        }
    }
}
