/*
 * Manages levelafloatrelation entities in LINQ to SQL, each with an ID, a level, a type and an
 * optional parent. Writes go either to a context's Table, where they wait for SubmitChanges, or to
 * an EntitySet, and the caller picks the target by which argument it passes. GetMaxID looks at
 * both stored rows and pending inserts, so IDs queued in the same context are counted. The Select
 * methods read through a context from clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using Newtonsoft.Json;


namespace DataBaseControlers
{
    public class clsDBLevelAfloatRelation
    {
        /// <summary>
        /// The table wins when both targets are given; with neither, the new entity is returned
        /// unattached. RecordID gets a fresh Guid on each call.
        /// </summary>
        public levelafloatrelation Insert(int ID,long ID_Level,EnTypeLevelAfloatRelation ETypeLevelAfloatRelation               
            ,  int? parentID,
          Table<levelafloatrelation> tnewlevelafloatrelation = null,EntitySet<levelafloatrelation> entitySet=null)
        {
            
       

            levelafloatrelation lafr = new levelafloatrelation();
            lafr.ID = ID;
            lafr.ID_Level = ID_Level;
            lafr.Type = Utilities.clsMath.val_byteEnum(ETypeLevelAfloatRelation);
            lafr.parentID = parentID;
            lafr.RecordID = Guid.NewGuid();
             
            if (tnewlevelafloatrelation != null)
            { tnewlevelafloatrelation.InsertOnSubmit(lafr); }
            else if(entitySet!=null)
            {entitySet.Add(lafr);}


            
         
            return lafr;
        }
       
            public void Delete(int ID, Table<levelafloatrelation> tb = null, EntitySet<levelafloatrelation> es = null)
        {
            IQueryable<levelafloatrelation> qry;
            IEnumerable<levelafloatrelation> qry2;
            if (tb != null)
            {
                // Matching rows are only queued here; they leave the database when the context
                // calls SubmitChanges.
                qry = from p in tb where p.ID == ID select p;
                foreach (levelafloatrelation lafr in qry)
                {
                    tb.DeleteOnSubmit(lafr);
                }
            }
            else if (es!=null)
            {
                // qry2 is lazy, so each Count and First re-runs the filter over the current set.
                // Removing one match per pass avoids changing the set while enumerating it, and
                // the loop ends once no row with that ID is left.
                qry2 = from p in es where p.ID == ID select p;
                while (qry2.Count() > 0)
                {
                    es.Remove(qry2.First());
                }
            }
        }
        /// <summary>
        /// Zero for ID_Level, and zero or null for parentID, keep the current value, so a parent
        /// can be set or changed here but not cleared. Every row with oldID is changed in place,
        /// and the ID itself stays the same. Changes made through the table are written on
        /// SubmitChanges.
        /// </summary>
        public void upDate(int oldID, long ID_Level , int? parentID,
                      Table<levelafloatrelation> tb = null, EntitySet<levelafloatrelation> es = null)
        {
            IQueryable<levelafloatrelation> qry;
            levelafloatrelation lfr;
            IEnumerable<levelafloatrelation> qry2;

            if (tb != null)
            {
                qry = from p in tb where p.ID == oldID select p;
                foreach (levelafloatrelation lafl in qry)
                {
                    lfr = lafl;
                    if (ID_Level != 0 && (lfr.ID_Level != ID_Level))
                        lfr.ID_Level = ID_Level;
                   
                    if (parentID != 0 && parentID != null)
                    {
                        if (lfr.parentID != parentID || lfr.parentID == null && parentID != null)
                            lfr.parentID = parentID;
                    }
                   
                    
                }
            
            }
            else if (es != null)
            {
                qry2 = from p in es where p.ID == oldID select p;

                foreach (levelafloatrelation lafl in qry2)
                {
                    lfr = lafl;
                    if (ID_Level != 0 && lfr.ID_Level != ID_Level)
                        lfr.ID_Level = ID_Level;
                  
                    if (parentID != 0 && parentID != null)
                    {
                        if (lfr.parentID != parentID || lfr.parentID == null && parentID != null)
                            lfr.parentID = parentID;
                    }


                }
            }


        }
        /// <summary>
        /// Returns the highest ID among stored rows and inserts still pending in the change set, or
        /// 0 when there are none. For example, stored IDs up to 40 plus a pending insert with ID 41
        /// give 41.
        /// </summary>
        public int GetMaxID(LinqDataBaseDataContext db)
        {
            int Maxid = 0;

            IEnumerable<levelafloatrelation> t = SelectInTB(db.levelafloatrelations, null);
            if (t.Any())
                Maxid = t.Max(z => z.ID);

            // Inserts queued by InsertOnSubmit are not in the table query until they are
            // submitted, so they are read from GetChangeSet.
            t = SelectInTB(null, db.GetChangeSet().Inserts.OfType<levelafloatrelation>());
            int id;


            if (t.Any())
            {
                id = t.Max(z => z.ID);
                if (id > Maxid)
                    Maxid = id;
            }

            if (db.levelafloatrelations.Any())
            {
                id = db.levelafloatrelations.Max(z => z.ID);
                if (id > Maxid)
                    Maxid = id;
            }

          
            return Maxid;
        }

        /// <summary>
        /// Returns the table's rows when it has any, else the other sequence. The result is null
        /// when no table is given and itbl is null.
        /// </summary>
        IEnumerable<levelafloatrelation> SelectInTB(Table<levelafloatrelation> tb,
                        IEnumerable<levelafloatrelation> itbl)
        {

            IEnumerable<levelafloatrelation> t = null;
            if (tb != null)
                t = from p in tb select p;

            if ((t == null || !t.Any()) && itbl != null)
            {
                t = from p in itbl
                    select p;


            }


            return t;

        }
        public List<levelafloatrelation> Select(Int64 ID, Int64 ID_Level,
            Int64 parentID,
            EnTypeLevelAfloatRelation ETypeLevelAfloatRelation)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

      
            // Each zero key, and EnTypeLevelAfloatRelation.non for the type, turns its test into
            // true, so Select(0, 0, 0, non) returns every row.
            var query =
                from p in db.levelafloatrelations
                where
                      (ID > 0 ? (p.ID == ID) : true)
                      && (ID_Level > 0 ? (p.ID_Level == ID_Level) : true)
                      && (parentID > 0 ? (p.parentID == parentID) : true)
                      && (ETypeLevelAfloatRelation != EnTypeLevelAfloatRelation.non ?
                      (p.Type == Utilities.clsMath.val_intEnum(ETypeLevelAfloatRelation)) : true)


                select p;
            return query.ToList<levelafloatrelation>();



        }


        public List<levelafloatrelation> SelectStreetInVisitor(Int64 ID_Level)
        {
            
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
                    
            // The inner query finds the IDs of rows at the given level with type مسیر. The outer
            // query then returns the rows whose parentID is one of those IDs, that is, their
            // children.
            return db.levelafloatrelations.Where(z => db.levelafloatrelations.Where(p => p.ID_Level == ID_Level && p.Type == Utilities.clsMath.val_intEnum(EnTypeLevelAfloatRelation.مسیر)
               ).Select(p => p.ID).Contains((int)z.parentID)).ToList();


        }
    }
}
