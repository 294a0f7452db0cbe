/*
 * Creates, edits, removes and reads crmemail rows with LINQ to SQL, and reports the earliest and
 * latest stored Date. Update and Delete only queue changes on a table the caller passes, and the
 * caller must submit them. Insert can also use its own clsDAL context, which it submits itself.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;

namespace DataBaseControlers
{
    public class clsDBCRMEmail
    {
        /// <summary>
        /// Fields are copied as given, and telId keeps its default when null. The row goes to tb if
        /// given, otherwise es, otherwise a new clsDAL context. Only that last path can submit, and
        /// only when Submit is true. Event_Row -1 marks a newly inserted row.
        /// </summary>
        public crmemail Insert(Int64 Event_ID,Int64? telId,byte Status,byte InOut,string Date,string Time,string Subject,string Message,string Comment,bool Submit, System.Data.Linq.Table<crmemail> tb = null, System.Data.Linq.EntitySet<crmemail> es = null)
        {
            var crmemail = new crmemail();
			crmemail.Comment = Comment;
			crmemail.Date = Date;
			crmemail.InOut = InOut;
			crmemail.Message = Message;
			crmemail.Status = Status;
			crmemail.Subject = Subject;

            crmemail.Event_ID = Event_ID; crmemail.Event_Row = -1;
			if(telId != null)  crmemail.telId = (Int64)telId;;
			crmemail.Time = Time;

            if (tb != null)
            {
                tb.InsertOnSubmit(crmemail);
            }
            else if (es != null)
            {
                es.Add(crmemail);
            }
            else
            {
                var _db = clsDAL.SetLinqTransaction();

                _db.crmemails.InsertOnSubmit(crmemail);

                if (Submit) _db.SubmitChanges();
            }

            return crmemail;
        }
        /// <summary>
        /// Does nothing without tb. A null ID matches every row, and each matched row always gets
        /// Event_ID and Event_Row 0. Other fields change only when their argument is non-null.
        /// </summary>
        public void Update(Int64 Event_ID, int? ID = null,Int64? telId = null,byte? Status = null,byte? InOut = null,string Date = null,string Time = null,string Subject = null,string Message = null,string Comment = null, System.Data.Linq.Table<crmemail> tb = null)
        {
            if (tb != null)
            {
                var result = from p in tb
                             where p.ID == ID || ID == null
                             select p;

                foreach (var o in result)
                {
				o.Event_ID = Event_ID; o.Event_Row = 0; 
                if (telId != null) o.telId = (long)telId;
                if (Status != null) o.Status = (byte)Status;
                if (InOut != null) o.InOut = (byte)InOut;
                if (Date != null) o.Date = Date.ToString();
                if (Time != null) o.Time = Time.ToString();
                if (Subject != null) o.Subject = Subject.ToString();
                if (Message != null) o.Message = Message.ToString();
                if (Comment != null) o.Comment = Comment.ToString();
                }
            }
        }
        public void Delete(int? ID = null, System.Data.Linq.Table<crmemail> tb = null)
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
        public System.Collections.Generic.List<crmemail> Select(LinqDataBaseDataContext db, int? ID = null, System.Int64? telId = null, int? WithoutID = null)
        {
            // Each null argument drops its condition, so Select(db) returns all rows. WithoutID
            // leaves out the row with that ID.
            var result = from p in db.crmemails
                         where (p.ID == ID || ID == null) && (p.telId == telId || telId == null) && (p.ID != WithoutID || WithoutID == null)
                    select p;
            return result.ToList();
        }
        public void GetMinMax(out string MinDate, out string MaxDate)
        {
            var db =clsDAL.SetLinqTransaction();
            // Grouping on the constant 1 puts all rows in one group, so Min and Max come from one
            // query. Dates are compared as strings. An empty table yields no group, and both
            // results fall back to cur_date.
            var _Max = db.crmemails.GroupBy(p => 1).Select(grp => new { MinD = grp.Min(z => z.Date), MaxD = grp.Max(z => z.Date) }).ToList();

            if (_Max.Any())
            {
                MinDate = _Max[0].MinD;
                MaxDate = _Max[0].MaxD;
            }
            else MinDate = MaxDate = Utilities.clsPublicUtilityVariable.cur_date;

        }
        public void Correct1300Date()
        {
            // Raw SQL prefixes '13' to each Date exactly 8 characters long. For example, ABCDEFGH
            // becomes 13ABCDEFGH, which has 10 characters, so running it again leaves that value
            // unchanged.
            clsDAL._DoCommand("update CRMEmail set Date='13'+Date where len(Date)=8 ");
        }
    }

}
