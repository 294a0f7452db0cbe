/*
 * Stages writes to the crmcalltel call log on a Table the caller passes in, using the same pattern
 * as the basket class: Insert sets Event_Row to -1, Update sets it to 0, and nothing is saved
 * until the caller submits the owning context. Select needs a context supplied by the caller.
 * GetMinMax opens its own context to find the date range. Correct1300Date runs one raw SQL update
 * through clsDAL._DoCommand with no LINQ context involved. Dates and times are stored as strings
 * throughout.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using Utilities;
namespace DataBaseControlers
{
    // this for register all telhpone recive or sended from or to customers 

    public class clsDBCRMCallTel
    {

        #region Select Insert Update Delete
        public void Insert(long Event_ID, long telphone_telId, int telphone_ID, byte telphone_Type, 
            string Date, string StartTime, string EndTime, byte Status, byte InOut, string Comment, Table<crmcalltel> tb = null)
        {
            // When tb is null no object is created, and unlike the basket Insert nothing is
            // returned.
            if (tb != null)
            {
                crmcalltel objInsert = new crmcalltel();
                objInsert.Comment = Comment;
                objInsert.Date = Date;
                objInsert.EndTime = EndTime;
                objInsert.InOut = InOut;
                objInsert.StartTime = StartTime;
                objInsert.Status = Status;
                objInsert.telphone_ID = telphone_ID;
                objInsert.telphone_telId = telphone_telId;
                objInsert.telphone_Type = telphone_Type;
                objInsert.Event_ID = Event_ID;
                objInsert.Event_Row = -1;
                tb.InsertOnSubmit(objInsert);

            }

        }

        public void Update(long Event_ID, int? ID = null, long? telphone_telId = null, 
            int? telphone_ID = null, byte? telphone_Type = null, string Date = null, 
            string StartTime = null, string EndTime = null, byte? Status = null, byte? InOut = null, 
            string Comment = null, Table<crmcalltel> tb = null)
        {
            if (tb != null)
            {
                // A null ID updates every call row. A parameter left null keeps that column's
                // stored value.
                IQueryable<crmcalltel> querycrmcalltel = from p in tb
                                                         where (ID != null ? p.ID == ID : true)

                                                         select p;
                foreach (crmcalltel objupdate in querycrmcalltel)
                {

                    objupdate.Event_ID = Event_ID;
                    objupdate.Event_Row = 0;
                    if (telphone_telId != null) objupdate.telphone_telId = telphone_telId.Value;
                    if (telphone_ID != null) objupdate.telphone_ID = telphone_ID.Value;
                    if (telphone_Type != null) objupdate.telphone_Type = telphone_Type.Value;
                    if (Date != null) objupdate.Date = Date;
                    if (StartTime != null) objupdate.StartTime = StartTime;
                    if (EndTime != null) objupdate.EndTime = EndTime;
                    if (Status != null) objupdate.Status = Status.Value;
                    if (InOut != null) objupdate.InOut = InOut.Value;
                    if (Comment != null) objupdate.Comment = Comment;

                }

            }
        }

        public void Delete(int? ID = null, Table<crmcalltel> tb = null)
        {
            if (tb != null)
            {
                // A null ID stages every call row for deletion.
                IQueryable<crmcalltel> querycrmcalltel = from p in tb where (ID == null ? true : p.ID == ID) select p;

                foreach (crmcalltel objdelete in querycrmcalltel)
                {
                    tb.DeleteOnSubmit(objdelete);
                }

            }
        }


        /// <summary>
        /// The caller must supply db, because this Select has no fallback and a null db throws when
        /// db.crmcalltels is read.
        /// </summary>
        public List<crmcalltel> Select(LinqDataBaseDataContext db,int? ID = null, long? telId = null, int? WithoutID = null)
        {
           

            // The telId filter follows the telphone relation and compares its tel_Id. It does not
            // compare the row's own telphone_telId column.
            IQueryable<crmcalltel> querycrmcalltel = from p in db.crmcalltels
                                                     where (ID == null ? true : p.ID == ID)
                                                        &&
                                                      (telId == null ? true : p.telphone.tel_Id == telId)
                                                         &&
                                                      (WithoutID == null ? true : p.ID != WithoutID)

                                                     select p;

            return querycrmcalltel.ToList();

        }

        public void GetMinMax(out string MinDate, out string MaxDate)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // Grouping on the constant 1 puts all rows into one group, so the minimum and maximum
            // come back from a single query. An empty table produces no group at all. Min and Max
            // compare the Date strings in character order.
            var list = (from grp in (from p in db.crmcalltels select p).GroupBy(p => 1)
                        select new { MinD = grp.Min(z => z.Date), MaxD = grp.Max(z => z.Date) }).ToList();
            // If the table is empty, both outputs fall back to clsPublicUtilityVariable.cur_date,
            // so callers always get a value.
            if (list.Any())
            {
                MinDate = list[0].MinD;
                MaxDate = list[0].MaxD;
            }
            else
                MinDate = MaxDate = clsPublicUtilityVariable.cur_date;

        }
        /// <summary>
        /// Correct dates stored with a two-digit year by prefixing '13'
        /// </summary>
        public void Correct1300Date()
        {
            // Only rows whose Date is exactly 8 characters long are changed. After the update
            // those rows are 10 characters long, so running the command again does not match them.
            clsDAL._DoCommand("update CRMCallTel set Date='13'+Date where len(Date)=8 ");
        }
        #endregion
    }


}
