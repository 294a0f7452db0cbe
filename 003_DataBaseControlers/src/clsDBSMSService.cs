/*
 * Builds, updates, deletes and queries smsservice rows through LINQ to SQL. Insert fills either a
 * new entity or one the caller passes in. It then attaches the entity to a table or, failing that,
 * to an entity set, and returns it either way. Update and Delete act on matching rows of a passed
 * table. Like Insert, they only queue changes that the caller's context must submit. Writes stamp
 * Event_ID, with Event_Row -1 on insert and 0 on update.
 */
using System.Collections.Generic;
using System.Linq;
namespace DataBaseControlers
{
    public class clsDBSMSService
    {


        public smsservice Insert(long Event_ID, string Name,
                                byte SendType, byte BayganiType, byte EnableType,
                                int DateAdd, int ChkTemplate_ID,
                                int? Basket_ID, long? Calendar_ID, string Time, System.Data.Linq.Table<smsservice> tb = null, 
                                System.Data.Linq.EntitySet<smsservice> es = null, smsservice entity = null)
        {
            // Passing an existing entity lets the caller fill an object it already holds instead
            // of getting a new one.
            if (entity == null)
                entity = new smsservice();
            entity.Basket_ID = Basket_ID;
            entity.BayganiType = BayganiType;
            entity.Calendar_ID = Calendar_ID;
            entity.ChkTemplate_ID = ChkTemplate_ID;
            entity.DateAdd = DateAdd;
            entity.EnableType = EnableType;
            entity.Name = Name;
            entity.SendType = SendType;
            entity.Time = Time;

            entity.Event_ID = Event_ID; entity.Event_Row = -1;
           
            // The table takes precedence when both are given; with neither, the filled entity is
            // returned unattached and nothing is queued.
            if (tb != null)
            {
                tb.InsertOnSubmit(entity);
            }
            else if (es!=null)
            {
                es.Add(entity);

            }
            return entity;
        }


        public void Update(long Event_ID, int? ID = null, string Name = null,
                                byte? SendType = null, byte? BayganiType = null,
                                byte? EnableType = null, int? DateAdd = null,
                                int? ChkTemplate_ID = null,
                                int? Basket_ID = -1, long? Calendar_ID = -1,
                                string Time = null, System.Data.Linq.Table<smsservice> tb = null, smsservice ss = null)
        {

            if (tb != null)
            {
                // A null ID matches every row, so all rows in the table receive the given values.
                var rows = from p in tb where (ID == null ? true : p.ID == ID) select p;

                foreach (var row in rows)
                {

                    if (Name != null) row.Name = Name;
                    if (SendType != null) row.SendType = SendType.Value;
                    if (BayganiType != null) row.BayganiType = BayganiType.Value;
                    if (EnableType != null) row.EnableType = EnableType.Value;
                    if (DateAdd != null) row.DateAdd = DateAdd.Value;
                    if (ChkTemplate_ID != null) row.ChkTemplate_ID = ChkTemplate_ID.Value;
                    // Basket_ID and Calendar_ID default to -1 rather than null to mean leave
                    // unchanged, because null is a storable value: passing null clears the column,
                    // while omitting the argument keeps it.
                    if (Basket_ID != -1) row.Basket_ID = Basket_ID;
                    if (Calendar_ID != -1) row.Calendar_ID = Calendar_ID;
                    if (Time != null) row.Time = Time;




                    row.Event_ID = Event_ID; row.Event_Row = 0;
                }


            }
        }

        public void Delete(int? ID = null, System.Data.Linq.Table<smsservice> tb = null)
        {
             if (tb != null)
            {
                // A null ID matches every row, so the whole table is queued for deletion.
                var rows = from p in tb where (ID == null ? true : p.ID == ID) select p;

                foreach (var row in rows)
                {
                    tb.DeleteOnSubmit(row);
                }


            }
        }

        public List<smsservice> Select(LinqDataBaseDataContext db, int? ID = null, long? telId = null, int? WithoutID = null)
        {
            // Null arguments drop their filter; e.g. ID null and WithoutID 3 returns every service
            // except ID 3.
            var Result = from p in db.smsservices
                         where (ID == null ? true : p.ID == ID) &&
                         (WithoutID == null ? true : p.ID != WithoutID)
                         select p;
            return Result.ToList();
        }

    }
}
