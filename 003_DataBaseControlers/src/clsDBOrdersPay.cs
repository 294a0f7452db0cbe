/*
 * Reads and writes orderspay payment rows through LINQ to SQL tables or entity sets, and builds a
 * raw SQL fragment that lists payments with no San_no. One GetExpression predicate serves both
 * select methods. Update is a sparse patch: arguments left null or at their sentinel leave that
 * column untouched, and the Old arguments choose which rows are changed. RegistrationByIsNull
 * reuses Update to set registrationBy on rows still holding enum value 0. Inserts and deletes are
 * only queued and take effect when the context submits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBOrdersPay
    {
        /// <summary>
        /// An empty ListOrderID matches no rows, while a null one applies no order filter.
        /// </summary>
        public Func<orderspay, bool> GetExpression(Guid? RecordID = null, Guid? OrderID = null, List<Guid?> ListOrderID=null)
        {
            return p => ((RecordID != null) ? (p.RecordID == RecordID) : true)
                         && ((OrderID != null) ? (p.OrderID == OrderID) : true)
                         && ( ListOrderID!=null?ListOrderID.Contains(p.OrderID):true)
                         ;
        }
        public orderspay Insert(Guid RecordID,EnTypeOrdersPay PayType,string DateReg,decimal Price,string Description,decimal? San_no,Guid? OrderID,System.Data.Linq.Table<orderspay> torderspay,EnOrderSendAs ERegistrationBy)
        {
            // An OrderID of Guid.Empty is stored as null, so the payment is saved with no order
            // link.
            orderspay cTable = new orderspay { RecordID = RecordID, PayType = (byte)PayType, DateReg = DateReg, Price = Price, Description = Description, San_no = San_no, OrderID=(OrderID==Guid.Empty?null:OrderID) ,registrationBy= clsMath.val_byteEnum(ERegistrationBy)};
            torderspay.InsertOnSubmit(cTable);
            return cTable;
        }

        /// <summary>
        /// Value 0xff marks both registration arguments as not given, and PayType 0 means leave
        /// unchanged. With OldRecordID null, every row passing the registration filter is updated.
        /// </summary>
        public void Update(Guid? OldRecordID = null, Guid? RecordID=null, EnTypeOrdersPay PayType = 0
            , string DateReg=null, decimal? Price = null, string Description=null, decimal? San_no=null
            , Guid? OrderID = null, System.Data.Linq.Table<orderspay> torderspay = null, EnOrderSendAs OldERegistrationBy=(EnOrderSendAs)0xff, EnOrderSendAs ERegistrationBy = (EnOrderSendAs)0xff)
        {
            // With no table given, nothing is updated.
            if (torderspay != null)
                foreach (orderspay cTable in torderspay.Where(p => (OldRecordID == null ? true : p.RecordID == OldRecordID) && (OldERegistrationBy==(EnOrderSendAs)0xff?true: p.registrationBy ==clsMath.val_byteEnum(OldERegistrationBy))))
                {
                    if (DateReg != null && cTable.DateReg != DateReg) cTable.DateReg = DateReg;
                    if (Description != null && cTable.Description != Description) cTable.Description = Description;
                    // A null OrderID means no change, so Update can never clear an order link.
                    if (OrderID.HasValue && cTable.OrderID != OrderID) cTable.OrderID = OrderID;
                    if (PayType != 0 && cTable.PayType != clsMath.val_byteEnum(PayType)) cTable.PayType = (byte)PayType;
                    if (Price.HasValue&& cTable.Price != Price.Value) cTable.Price = Price.Value;
                    if (San_no.HasValue && cTable.San_no != San_no) cTable.San_no = San_no;
                    // A row is only touched when ERegistrationBy is given and differs, so
                    // rerunning the same update changes nothing.
                    if (ERegistrationBy != (EnOrderSendAs)0xff && cTable.registrationBy != clsMath.val_byteEnum(ERegistrationBy)) cTable.registrationBy = clsMath.val_byteEnum(ERegistrationBy);
                }
        }

        /// <summary>
        /// After correctDBName, a non-empty name qualifies the table; for example "X" gives "from
        /// X.dbo.orderspay", and an empty one leaves the table unqualified.
        /// </summary>
        public string GetExpressionPayWithoutSan(string DBName)
        {
            DBName = new Utilities.clsUTDataBase().correctDBName(DBName);
            return " select RecordID from " + (DBName != string.Empty ? DBName + "." : string.Empty)+"dbo.orderspay where san_no is null ";
        }

        /// <summary>
        /// The table takes precedence when both sources are passed; with neither, nothing is
        /// deleted.
        /// </summary>
        public void Delete(Guid RecordID, System.Data.Linq.Table<orderspay> tb = null, System.Data.Linq.EntitySet<orderspay> es = null)
        {
            if (tb != null)
                foreach (orderspay cTable in tb.Where(p => p.RecordID == RecordID))
                {
                    tb.DeleteOnSubmit(cTable);
                }
            else
                if (es != null)
                {
                    var SelectResult = es.Where(p => p.RecordID == RecordID);
                    // The filtered query is re-evaluated after each removal until no row with this
                    // RecordID remains.
                    while (SelectResult.Count() > 0)
                    {
                        es.Remove(SelectResult.First());
                    }
                }
        }

        /// <summary>
        /// db must be non-null when entitySet is null; a null OrderID returns the IDs of all rows.
        /// </summary>
        public List<Guid> SelectGuid(Guid? OrderID = null, System.Data.Linq.EntitySet<orderspay> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderspay, bool> GetExpressionresult = GetExpression(OrderID: OrderID);
            IEnumerable<Guid> SelectResult = null;

            if (entitySet == null)
            {
                SelectResult = (from p in db.orderspays.Where(GetExpressionresult) select p).Select(p => p.RecordID);
            }
            else
            {
                SelectResult = (from p in entitySet.Where(GetExpressionresult) select p).Select(p => p.RecordID);
            }
            return SelectResult.ToList();
        }
        public List<orderspay> Select(Guid? OrderID = null, System.Data.Linq.EntitySet<orderspay> entitySet = null, LinqDataBaseDataContext db = null)
        {
            Func<orderspay, bool> GetExpressionresult = GetExpression(OrderID: OrderID);
            IEnumerable<orderspay> SelectResult = null;

            if (entitySet == null)
            {
                SelectResult = (from p in db.orderspays.Where(GetExpressionresult) select p);
            }
            else
            {
                SelectResult = (from p in entitySet.Where(GetExpressionresult) select p);
            }
            return SelectResult.ToList();
        }




        /// <summary>
        /// For example, with orderSendAs given, every row whose registrationBy matches value 0 gets
        /// orderSendAs, whatever its RecordID.
        /// </summary>
        public void RegistrationByIsNull(System.Data.Linq.Table<orderspay> tOrdersPay,EnOrderSendAs orderSendAs)
        {
            Update(OrderID:null, torderspay: tOrdersPay, OldERegistrationBy: 0, ERegistrationBy: orderSendAs);
        }
    }
}
