/*
 * Queues inserts, updates and deletes of crmrelationgrouptel rows, pairing a telId with a GroupID,
 * on a table or entity set from the caller, and reads rows from a given context. Nothing here
 * submits changes.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;

namespace DataBaseControlers
{
    public class clsDBCRMRelationGroupTel
    {
        /// <summary>
        /// With neither tb nor es, the new row is only returned and is not attached to any context.
        /// </summary>
        public crmrelationgrouptel Insert(Int64 Event_ID,Int64 telId,int GroupID, System.Data.Linq.Table<crmrelationgrouptel> tb = null, System.Data.Linq.EntitySet<crmrelationgrouptel> es = null)
        {
            var crmrelationgrouptel = new crmrelationgrouptel();
			crmrelationgrouptel.GroupID = GroupID;
			crmrelationgrouptel.telId = telId;

            crmrelationgrouptel.Event_ID = Event_ID; crmrelationgrouptel.Event_Row = -1;

            if (tb != null)
            {
                tb.InsertOnSubmit(crmrelationgrouptel);
            }
            else if (es != null)
            {
                es.Add(crmrelationgrouptel);
            }
            return crmrelationgrouptel;
        }
        /// <summary>
        /// Without tb this does nothing. A null ID touches every row, Event_ID and Event_Row 0 are
        /// always written, and GroupID and telId are written only when non-null.
        /// </summary>
        public void Update(Int64 Event_ID,Int64? ID,Int64? telId,int? GroupID, System.Data.Linq.Table<crmrelationgrouptel> tb = null)
        {
            if (tb != null)
            {
                var result = from p in tb
                             where p.ID == ID || ID == null
                             select p;

                foreach (var o in result)
                {
				o.Event_ID = Event_ID; o.Event_Row = 0; 
                if (GroupID != null) o.GroupID = (int)GroupID;
                if (telId != null) o.telId = (long)telId;
                }
            }
        }
        /// <summary>
        /// A null ID queues every row in tb for deletion.
        /// </summary>
        public void Delete(Int64? ID = null,Int64? telId = null,int? GroupID = null, System.Data.Linq.Table<crmrelationgrouptel> tb = null)
        {
            if (tb != null)
            {
                var result = from p in tb
                         where p.ID == ID || ID == null
                         select p;
                foreach (var c in result)
                {
                    tb.DeleteOnSubmit(c);
                }
            }
        }
        /// <summary>
        /// WithoutID is compared with GroupID, so rows in that group are left out. A null argument
        /// drops its condition.
        /// </summary>
        public System.Collections.Generic.List<crmrelationgrouptel> Select(LinqDataBaseDataContext db, int? ID = null, int? WithoutID = null)
        {
            var result = from p in db.crmrelationgrouptels
                         where (p.ID == ID || ID == null) && (p.GroupID != WithoutID || WithoutID == null)
                    select p;
            return result.ToList();
        }
    }

}
