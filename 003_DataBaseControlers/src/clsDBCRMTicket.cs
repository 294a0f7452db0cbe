/*
 * Creates, changes, removes and reads CRM ticket rows through a LINQ to SQL table or data context
 * the caller passes in. Writes only queue or modify tracked entities until that context submits,
 * and each optional filter left null matches every row. Correct1300Date instead runs raw SQL at
 * once through clsDAL.
 */
namespace DataBaseControlers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Linq;
    using System.Data;
    public class clsDBCRMTicket
    {
        /// <summary>
        /// With a null table the method returns a new, empty ticket that is not attached to
        /// anything. Otherwise the ticket is filled, queued and returned.
        /// </summary>
        public crmticket Insert(long Event_ID, string date, string description, long telId, string workflowDescription = "", int Flow_ID = 0, Table<crmticket> tb = null)
        {

            crmticket temp = new crmticket();
            if (tb != null)
            {
                temp.telId = telId;
                temp.Date = date;
                temp.Description = description;
                temp.Description = description;
                temp.WorkflowDescription = workflowDescription;
                temp.Flow_ID = Flow_ID;
                temp.Event_ID = Event_ID;
                // New tickets get Event_Row -1, while Update later sets it to 0.
                temp.Event_Row = -1;
                tb.InsertOnSubmit(temp);
            }
            return temp;
        }

        public void Update(long Event_ID, int? whereID = null, int? whereFlow_ID = null, long? telId = null, string date = null, string description = null, string workflowDescription = null, Table<crmticket> tb = null)
        {
            if (tb != null)
            {
                // Each null filter evaluates to true. With both whereID and whereFlow_ID null,
                // every ticket in the table is updated.
                IQueryable<crmticket> query = tb.Where(p => (whereID == null ? true : p.ID == whereID) && 
                                                            (whereFlow_ID == null ? true : p.Flow_ID == whereFlow_ID));
                foreach (crmticket p in query)
                {
                    // Event_ID and Event_Row are always overwritten. The remaining fields change
                    // only when a non-null value is passed.
                    p.Event_ID = Event_ID;
                    p.Event_Row = 0;

                    
                    if (telId!=null)  p.telId = telId.Value;
                    if (date != null) p.Date = date.ToString();
                    if (description!=null) p.Description = description.ToString();
                    if (workflowDescription != null) p.WorkflowDescription = workflowDescription.ToString();
                }
            }
        }


        public void Delete(int? ID = null, Table<crmticket> tb = null)
        {
            if (tb != null)
            {
                // A null ID matches every row, so Delete(null, tb) queues the whole table for
                // deletion.
                IQueryable<crmticket> query = tb.Where(p => ID == null ? true : p.ID == ID);
                foreach (crmticket p in query)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
        }
        
        public List<crmticket> Select(LinqDataBaseDataContext db, int? ID=null, long?telId=null,int? WithoutID=null)
        {
            // The three filters combine with AND. For example, telId 5 with WithoutID 3 returns
            // every ticket of tel 5 except ticket 3.
            IQueryable<crmticket> query = db.crmtickets.Where(p => (ID== null ? true : p.ID == ID)&&
                                                                    (telId == null ? true : p.telId ==telId)&&
                                                                    (WithoutID == null ? true : p.ID != WithoutID));

            return query.ToList<crmticket>();
        }


        public void Correct1300Date()
        {
          // Prefixes '13' to every Date that is exactly 8 characters long, making it 10
          // characters. Running it again leaves those rows alone, because they are no longer
          // length 8.
          clsDAL._DoCommand("update CRMTicket set Date='13'+Date where len(Date)=8 ");
        }
      
    }
}
