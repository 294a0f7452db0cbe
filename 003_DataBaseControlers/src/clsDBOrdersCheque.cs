/*
 * Queues inserts, updates and deletes of order cheque rows through LINQ to SQL tables and entity
 * sets, and reads them back by order. Nothing is written here: the caller's data context must
 * submit the queued or tracked changes. Select and SelectGuid share the predicate built by
 * GetExpression and apply it to either an entity set or the context's table.
 * GetExpressionPayWithoutCheque returns raw SQL text instead of running a query, and
 * RegistrationByIsNull reuses Update to restamp rows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Utilities;

namespace DataBaseControlers
{
	public  class clsDBOrdersCheque
	{
        /// <summary>
        /// Returns a plain delegate, not an expression tree, so Where on a table binds to
        /// Enumerable.Where and filters rows in memory. A null argument matches every row: RecordID
        /// null and OrderID X keeps only rows whose OrderID equals X.
        /// </summary>
        public Func<orderscheque,bool> GetExpression(Guid? RecordID = null,Guid? OrderID = null)
        {
            Func<orderscheque,bool> where = null;
            where = delegate(orderscheque p) {
                if(RecordID==null || p.RecordID== RecordID)
                if(OrderID==null || p.OrderID == OrderID)
                return true; else return false;
                return false;
	        };
	        return where;
        }

        /// <summary>
        /// Builds the entity and queues it with InsertOnSubmit; it is returned so the caller can
        /// keep using the tracked object before submitting.
        /// </summary>
        public orderscheque insert(
                            Guid RecordID,
                            EnTypeOrdersCheque ChequeType,
                            string DateReg,
                            string ChequeDate,
                            decimal ChequeNumber,
                            decimal Price,
                            string AccountNo,
                            string Description,
                            string Bank,
                            string dp,
                            byte? doreh,
                            int? radifch,
                            Guid? OrderID,
                            System.Data.Linq.Table<orderscheque> tOrdersCheques,
                            EnOrderSendAs ERegistrationBy) {
            
            // Guid.Empty for OrderID is stored as null, so such a cheque has no order link.
            var newRecord = new orderscheque {
                RecordID = RecordID,
                ChequeType = (byte)ChequeType,
                DateReg = DateReg,
                ChequeDate =ChequeDate,
                ChequeNumber = ChequeNumber,
                Price = Price,
                AccountNo = AccountNo,
                Description = Description,
                Bank = Bank,
                d_p = (dp),
                doreh = (doreh),
                radif_ch = (radifch),
                OrderID = OrderID == Guid.Empty ? null : OrderID ,
                registrationBy = clsMath.val_byteEnum(ERegistrationBy)
            };
            tOrdersCheques
            .InsertOnSubmit(newRecord);
            return newRecord;
        }

        /// <summary>
        /// A parameter left at its default leaves that column unchanged. The defaults are null for
        /// references and nullables, -1 for ChequeType and 255 for both registration enums.
        /// </summary>
        public void Update(
                            Guid? OldRecordID = null,
                            Guid? RecordID=null,
                            EnTypeOrdersCheque ChequeType = (EnTypeOrdersCheque)(-1),
                            string DateReg = null,
                            string ChequeDate = null,
                            decimal? ChequeNumber = null,
                            decimal? Price = null,
                            string AccountNo = null,
                            string Description = null,
                            string Bank = null,
                            string dp = null,
                            byte? doreh = null,
                            int? radifch = null,
                            Guid? OrderID = null,
                            System.Data.Linq.Table<orderscheque> tOrdersCheques = null,
                            EnOrderSendAs OldERegistrationBy = (EnOrderSendAs)255,
                            EnOrderSendAs ERegistrationBy = (EnOrderSendAs)255) {

            // With no table passed the method does nothing.
            if (tOrdersCheques != null) {
                // Rows are matched on OldRecordID and OldERegistrationBy only. If both keep their
                // defaults, every row in the table is updated.
                foreach (var record in tOrdersCheques.Where(p => (OldRecordID == null ? true : p.RecordID == OldRecordID) && (((int)OldERegistrationBy == 255 ? true : p.registrationBy == clsMath.val_byteEnum(OldERegistrationBy))))) {
                    // Each column is assigned only when a value was given and it differs from the
                    // stored one.
                    if (AccountNo != null)
                        if (record.AccountNo != AccountNo)
                            record.AccountNo = AccountNo;

                    if (Bank != null)
                        if (record.Bank != Bank)
                            record.Bank = Bank;

                    if (ChequeDate != null)
                        if (record.ChequeDate != ChequeDate)
                            record.ChequeDate = ChequeDate;

                    if (ChequeNumber != null)
                        if (record.ChequeNumber != ChequeNumber.Value)
                            record.ChequeNumber = ChequeNumber.Value;

                    if ((int)ChequeType != -1)
                        if (record.ChequeType != (byte)ChequeType)
                            record.ChequeType = (byte)ChequeType;

                    if (dp != null)
                        if (record.d_p != dp)
                            record.d_p = dp;

                    if (DateReg != null)
                        if (record.DateReg != DateReg)
                            record.DateReg = DateReg;

                    if (Description != null)
                        if (record.Description != Description)
                            record.Description = Description;
                    
                    if (doreh != null)
                        if (record.doreh != doreh.Value)
                            record.doreh = doreh.Value;

                    // Guid.Empty is treated like null here, so Update never clears an existing
                    // order link.
                    if (OrderID != null && OrderID != Guid.Empty)
                        if (record.OrderID != OrderID)
                            record.OrderID = OrderID.Value;
                    
                    if (Price != null)
                        if (record.Price != Price.Value)
                            record.Price = Price.Value;

                    if (radifch != null)
                        if (record.radif_ch != radifch.Value)
                            record.radif_ch = radifch.Value;

                    // 255 is the "not given" value, so the stored registration value is kept
                    // unless a real enum value is passed.
                    if ((int)ERegistrationBy != 255)
                        if (record.registrationBy != clsMath.val_byteEnum(ERegistrationBy))
                            record.registrationBy = clsMath.val_byteEnum(ERegistrationBy);
                }
            }
        }

        public void Delete() {
        }


        /// <summary>
        /// Returns SQL text for the RecordIDs of cheques with no radif_ch. If correctDBName returns
        /// X, the query reads from X.dbo.ordersCheque. An empty result leaves the table
        /// unqualified.
        /// </summary>
        public string GetExpressionPayWithoutCheque(string DBName) {
            DBName = new clsUTDataBase().correctDBName(DBName);
            var expression = "select RecordID from " + (DBName != string.Empty ? DBName + "." : "") + "dbo.ordersCheque where radif_ch is null";
            return expression;
        }

        /// <summary>
        /// The table takes precedence: the entity set is used only when tb is null. Table deletions
        /// are queued until submit.
        /// </summary>
        public void Delete(Guid RecordID, System.Data.Linq.Table<orderscheque> tb = null, System.Data.Linq.EntitySet<orderscheque> es = null) {
            if (tb != null) {
                var records = tb.Where(p => p.RecordID == RecordID);
                foreach (var record in records) {
                    tb.DeleteOnSubmit(record);
                }
            } else if (es != null) {
                // Removing the first match and then querying again on each pass avoids changing
                // the set while it is being enumerated.
                var records = es.Where(p => p.RecordID == RecordID);
                while (records.Count() > 0)
                    es.Remove(records.First());
            }
        }

        /// <summary>
        /// Uses entitySet when given. Otherwise db must be non-null, because the context's whole
        /// table is filtered. ToList returns a fixed snapshot.
        /// </summary>
        internal List<orderscheque> Select(Guid? OrderID = null, System.Data.Linq.EntitySet<orderscheque> entitySet = null, LinqDataBaseDataContext db = null) {
            var __where = GetExpression(OrderID: OrderID);
            IEnumerable<orderscheque> __select = null;
            if (entitySet == null) __select = db.orderscheques.Where(__where).Select(p => p);
            else __select = entitySet.Where(__where).Select(p => p);
            return __select.ToList<orderscheque>();
        }

        /// <summary>
        /// Same filtering as Select, but only the RecordIDs are projected and returned.
        /// </summary>
        public  List<Guid> SelectGuid(Guid? OrderID = null, System.Data.Linq.EntitySet<orderscheque> entitySet = null, LinqDataBaseDataContext db = null) {
            var __where = GetExpression(OrderID: OrderID);
            IEnumerable<Guid> __select = null;
            if (entitySet == null) __select = db.orderscheques.Where(__where).Select(p => p.RecordID);
            else __select = entitySet.Where(__where).Select(p => p.RecordID);
            return __select.ToList<Guid>();
        }
        

        /// <summary>
        /// Calls Update with OldRecordID null, so every row whose registrationBy equals the value
        /// for default(EnOrderSendAs) is set to orderSendAs.
        /// </summary>
        public void RegistrationByIsNull(System.Data.Linq.Table<orderscheque> tOrdersCheques, EnOrderSendAs orderSendAs) {
            DataBaseControlers.clsDBOrdersCheque clsOrderCheque = new clsDBOrdersCheque();
            clsOrderCheque.Update(
                            tOrdersCheques: tOrdersCheques,
                            OldERegistrationBy: default(EnOrderSendAs),
                            ERegistrationBy: orderSendAs);
        }
	}
}
