/*
 * Adds, changes, deletes and lists smsservicebaygani rows, each tying an SMS service ID to a list
 * ID and an event. Insert, Update and Delete act only on the LINQ table or entity set passed in,
 * queuing work for the caller's next SubmitChanges, and do nothing to the database when neither is
 * given. Select queries a data context directly.
 */
using System;
using System.Linq;

using Utilities;

using System.Data.OleDb;
using System.Data;

using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
namespace DataBaseControlers
{
    /// <summary>
    /// کلاس لایه بندی سطح دسترسی به جدول 
    /// </summary>
    public class clsDBSMSServiceBaygani
    {
        public smsservicebaygani Insert(long Event_ID
            , int SMSService_ID, int BayganiList_ID
            #region  بالا -> سه پایه
            , Table<smsservicebaygani> tb = null
            , EntitySet<smsservicebaygani> es = null
            #endregion
            )
        {
            smsservicebaygani entity = new smsservicebaygani();


            entity.BayganiList_ID = BayganiList_ID;
            entity.SMSService_ID = SMSService_ID;
            entity.Event_ID = Event_ID;
            // A new row starts with Event_Row -1, while Update sets it to 0.
            entity.Event_Row = -1;

            #region  بالا -> سه پایه

            if (tb != null)
            {
                tb.InsertOnSubmit(entity);
            }
            else if (es != null)
            {
                es.Add(entity);
            }
            #endregion

            // With neither tb nor es, the entity is returned without being attached anywhere.
            return entity;

        }

        public void Update(long Event_ID, int? OldSMSService_ID, int? OldBayganiList_ID, int SMSService_ID, int BayganiList_ID
            #region  بالا -> سه پایه

            , Table<smsservicebaygani> tb = null
            #endregion
            )
        {
            #region  بالا -> سه پایه
            if (tb != null)
            {
                // A null old ID drops that condition, so passing both as null rewrites every row
                // in the table.
                var query =
                    tb.Where(p => (OldSMSService_ID == null ? true : p.SMSService_ID == OldSMSService_ID) && (OldBayganiList_ID == null ? true : p.BayganiList_ID == OldBayganiList_ID));
                foreach (smsservicebaygani u in query)
                {
                    u.Event_ID = Event_ID;
                    u.Event_Row = 0;

                    u.SMSService_ID = SMSService_ID;
                    // The list ID is stored as given, with its full range kept.
                    u.BayganiList_ID = BayganiList_ID;

                }
            }
            #endregion
        }

        public void Delete(int? SMSService_ID = null, int? BayganiList_ID = null
            #region  بالا -> سه پایه

            , Table<smsservicebaygani> tb = null
            , EntitySet<smsservicebaygani> es = null
            #endregion

            )
        {
            #region  پایین -> سه پایه

            // This delegate serves the entity-set path only; the table path repeats the condition
            // inline as a lambda that LINQ to SQL can turn into SQL.
            Func<smsservicebaygani, bool> exp =
                p =>
                    (SMSService_ID == null ? true : p.SMSService_ID == SMSService_ID)
                    && (BayganiList_ID == null ? true : p.BayganiList_ID == BayganiList_ID);
            #endregion


            #region  بالا -> سه پایه

            if (tb != null)
            {
                IQueryable<smsservicebaygani> query =
                    tb.Where(p =>
                    (SMSService_ID == null ? true : p.SMSService_ID == SMSService_ID)
                    && (BayganiList_ID == null ? true : p.BayganiList_ID == BayganiList_ID));

                foreach (smsservicebaygani p in query)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
            else if (es != null)
            {
                // Removes one match per pass and searches again, so the set is never changed while
                // a query over it is being enumerated.
                while (es.Where(p => exp(p)).Count() > 0)
                {
                    es.Remove(es.Where(p => exp(p)).First());
                }
            }
            #endregion


        }

        /// <summary>
        /// db defaults to null but is used without a check, so a context must be passed; the filter
        /// runs in the database, and null arguments match all rows.
        /// </summary>
        public List<smsservicebaygani> Select(LinqDataBaseDataContext db = null, int? SMSService_ID = null, int? BayganiList_ID = null)
        {
            IQueryable<smsservicebaygani> query =
                db.smsservicebayganis
                    .Where(p =>
                    (SMSService_ID == null ? true : p.SMSService_ID == SMSService_ID)
                    && (BayganiList_ID == null ? true : p.BayganiList_ID == BayganiList_ID));

            return query.ToList();

        }
    }
}
