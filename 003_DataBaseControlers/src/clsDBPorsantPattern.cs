/*
 * Creates, updates, deletes and reads porsantpattern rows through LINQ to SQL, plus two raw SQL
 * commands that repair stored dates. Insert, Update and Delete only change entities on the Table
 * or EntitySet passed in, so nothing reaches the database until the caller submits changes on its
 * data context. Select and SelectView open their own context from clsDAL's connection string when
 * needed, while Count and GetMaxCode take theirs from clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    ///  کلاسی برای مریوط به الگو های پورسانت
    /// </summary>
    public class clsDBPorsantPattern
    {


        /// <summary>
        /// tb wins over es; with both null the new entity is returned but attached to nothing, so
        /// it is never saved.
        /// </summary>
        public porsantpattern Insert(int Code, string Name, Utilities.EnTypePeriodPorsant TypePeriod, string FromDate, string ToDate, Table<porsantpattern> tb = null, EntitySet<porsantpattern> es = null)
        {

            porsantpattern obj = new porsantpattern();
            obj.Code = Code;
            obj.Name = Name;
            // The enum goes through clsMath.val_byteEnum and is narrowed to byte to fit the stored
            // column.
            obj.TypePeriod = (byte)Utilities.clsMath.val_byteEnum(TypePeriod);
            obj.FromDate = FromDate;
            obj.ToDate = ToDate;

            if (tb != null)
            {
                tb.InsertOnSubmit(obj);
            }
            else if (es != null)
            {
                es.Add(obj);
            }
            return obj;


        }
        /// <summary>
        /// Every field except TypePeriod is skipped when null, but TypePeriod has a default instead
        /// of being nullable, so each matched row gets it written and callers that omit it store
        /// ماهانه.
        /// </summary>
        public void Update(int ID, int? Code = null, string Name = null, Utilities.EnTypePeriodPorsant TypePeriod = Utilities.EnTypePeriodPorsant.ماهانه, string FromDate = null, string ToDate = null, Table<porsantpattern> tb = null, EntitySet<porsantpattern> es = null)
        {



            var items = (IQueryable<porsantpattern>)null;
            if (tb != null)
            {
                items = tb.Where(p => p.ID == ID).Select(p => p).AsQueryable();
            }
            else if (es != null)
            {
                items = es.Where(p => p.ID == ID).Select(p => p).AsQueryable();
            }
            // One of tb or es must be given: with both null, items stays null and this loop throws
            // NullReferenceException.
            foreach (porsantpattern obj in items)
            {


                if (Code != null)
                    obj.Code = Code.Value;
                if (Name != null)
                    obj.Name = Name.ToString();
                obj.TypePeriod = (byte)Utilities.clsMath.val_byteEnum(TypePeriod);
                if (FromDate != null)
                    obj.FromDate = FromDate.ToString();
                if (ToDate != null)
                    obj.ToDate = ToDate.ToString();
            }


        }
        /// <summary>
        /// A null ID matches every row, so calling with only a table or set removes all its
        /// patterns.
        /// </summary>
        public void Delete(int? ID = null, Table<porsantpattern> tb = null, EntitySet<porsantpattern> es = null)
        {

            if (tb != null)
            {
                var items = tb.Where(p => ID == null || p.ID == ID);
                foreach (var item in items)
                {
                    tb.DeleteOnSubmit(item);
                }
            }
            else if (es != null)
            {
                var items = es.Where(p => ID == null || p.ID == ID);
                // The match is re-counted on each pass and only First is removed, so the set is
                // never changed while a foreach is running over it.
                while (items.Count() > 0)
                {
                    es.Remove(items.First());
                }
            }

        }
        /// <summary>
        /// Filters are ANDed and a null or empty one is skipped; for example Code=5 with
        /// WithoutID=[3] returns every code-5 row except ID 3.
        /// </summary>
        public List<porsantpattern> Select(LinqDataBaseDataContext db = null, int? ID = null, int? Code = null, List<int> WithoutID = null)
        {

            if (WithoutID == null)
                WithoutID = new List<int>();
            if (db == null)
                db = new LinqDataBaseDataContext(clsDAL.con.ConnectionString);

            var items = db.porsantpatterns
                            .Where(p =>
                                (ID == null || p.ID == ID)
                                && (Code == null || p.Code == Code)
                                && (WithoutID.Count == 0 || !WithoutID.Contains(p.ID))
                            );

            return items.ToList();




        }


        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            return db.porsantpatterns.Count();
        }

        public List<ViewPorsantPattern> SelectView(int? Code = null, List<int> lstIDPattern = null)
        {
            LinqDataBaseDataContext db = new LinqDataBaseDataContext(clsDAL.con.ConnectionString);
            List<ViewPorsantPattern> items;
            if (lstIDPattern == null)
                lstIDPattern = new List<int>();
            // An empty lstIDPattern applies no ID filter; a non-empty one keeps only the listed
            // IDs.
            items = db.porsantpatterns.Where(p => (Code == null || p.Code == Code) && (lstIDPattern.Count == 0 || lstIDPattern.Contains(p.ID))).
                                        Select(p => new ViewPorsantPattern
                                        {
                                            Code = p.Code,
                                            ETypePeriodPorsant = (Utilities.EnTypePeriodPorsant)p.TypePeriod,
                                            ID = p.ID,
                                            Name = p.Name,
                                            FromDate = p.FromDate,
                                            ToDate = p.ToDate
                                        })
                                        .ToList();


            // The display name is filled in memory after ToList, outside the SQL query.
            foreach (ViewPorsantPattern item in items)
            {
                item.TypePeriodPorsantName = Utilities.clsFenvoTia.GetNameESetrr(item.ETypePeriodPorsant);
            }

            return items;



        }

        public int GetMaxCode()
        {
            int code = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Max over an empty table throws, so the Any check makes an empty table return 0;
            // codes 4 and 9 return 9.
            if (db.porsantpatterns.Any())
                code = db.porsantpatterns.Max(p => p.Code);
            return code;
        }
        public void Correct1300FromDate()
        {
            // Only 8-character values change, for example '90/01/01' becomes '1390/01/01';
            // 10-character dates are left alone, so running it again changes nothing.
            clsDAL._DoCommand("update porsantpattern set FromDate='13'+FromDate where len(FromDate)=8 ",false,true);
        }
        public void Correct1300ToDate()
        {
            clsDAL._DoCommand("update porsantpattern set ToDate='13'+ToDate where len(ToDate)=8 ", false, true);
        }
    }
}
