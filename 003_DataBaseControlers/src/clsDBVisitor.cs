/*
 * Stores and reads visitor entities whose TypeVisit and PorsantType enums are kept as bytes.
 * Insert and Delete work on a Table if one is given, otherwise on an EntitySet. Select, Count and
 * SelectView read through a data context, taken from clsDAL.SetLinqTransaction when the caller
 * supplies none. SelectView joins each visitor to View_LevelAfloats to add its code and name, then
 * fills display names for both enums after the rows are loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Utilities;
namespace DataBaseControlers
{
    /// <summary>
    /// متد های پشتیبانی معرف
    /// </summary>
    public class clsDBVisitor
    {
        #region Insert

        /// <summary>
        /// The fields are set in every case. The entity is then staged on tb, or added to es when
        /// tb is null, or returned detached when both are null. The enums are stored through
        /// val_byteEnum.
        /// </summary>
        public visitor Insert(long IDLevelAfloat, EnTypeVisit TypeVisit, PorsantType TypePorsant, double PorsantValue
            , System.Data.Linq.Table<visitor> tb = null, System.Data.Linq.EntitySet<visitor> es = null)
        {
            visitor res = new visitor();

            res.IDLevelAfloat = IDLevelAfloat;
            res.TypeVisit = TypeVisit.val_byteEnum();
            res.PorsantType = TypePorsant.val_byteEnum();
            res.PorsantValue = PorsantValue;
            
            if (tb != null)
                tb.InsertOnSubmit(res);
            else
                if (es != null)
                    es.Add(res);

            return res;
        }
        #endregion

        #region Delete

        /// <summary>
        /// With tb, matching rows are marked through DeleteOnSubmit. With only es, they are removed
        /// from the set straight away. A null ID matches every visitor.
        /// </summary>
        public void Delete(int? ID = null, System.Data.Linq.Table<visitor> tb = null, System.Data.Linq.EntitySet<visitor> es = null)
        {

            if (tb != null)
            {
                var vis = from p in tb
                          where (ID == null || p.ID == ID)
                          select p;

                foreach (var item in vis)
                    tb.DeleteOnSubmit(item);
            }
            else
                if (es != null)
                {
                    var vis = from p in es
                              where (ID == null || p.ID == ID)
                              select p;

                    // The query over es is evaluated again on each Count and First, so each pass
                    // removes the current first match until none is left.
                    while (vis.Count() > 0)
                    {
                        es.Remove(vis.First());
                    }
                }

        }
        #endregion

        #region Select


        /// <summary>
        /// Every empty or null list and PorsantType.هیچکدام mean "no filter"; with no filters this
        /// returns all visitors.
        /// </summary>
        public List<visitor> Select(LinqDataBaseDataContext db = null, List<int> lstIDs = null, int? Code = null, List<long> lstIDLevelAfloat = null,
            List<int> WithoutID = null, PorsantType porsantType = PorsantType.هیچکدام)
        {
            // Null lists become empty ones, so the Count() == 0 tests in the query below treat
            // them as "no filter".
            if (lstIDs == null) lstIDs = new List<int>();
            if (WithoutID == null) WithoutID = new List<int>();
            if (lstIDLevelAfloat == null) lstIDLevelAfloat = new List<long>();

            // Without a context, one is obtained from clsDAL with null and empty arguments.
            if (db == null) db = clsDAL.SetLinqTransaction(null, null, "");

            // Example: lstIDs {1,2} with WithoutID {2} returns only visitor 1. An empty lstIDs
            // would return every visitor except 2.
            var vis = from p in db.visitors
                      where (lstIDs.Count() == 0 || lstIDs.Contains(p.ID))
                      && (WithoutID.Count() == 0 || !WithoutID.Contains(p.ID))
                      && (lstIDLevelAfloat.Count() == 0 || lstIDLevelAfloat.Contains(p.IDLevelAfloat))
                      && (porsantType == PorsantType.هیچکدام || p.PorsantType == porsantType.val_intEnum())
                      select p;

            return vis.ToList();
        }

        /// <summary>
        /// Counts all visitors through a newly obtained context.
        /// </summary>
        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            return db.visitors.Count();
        }


        #endregion

        #region SelectView

        /// <summary>
        /// Uses an inner join, so a visitor whose IDLevelAfloat has no row in View_LevelAfloats is
        /// left out. A null ID and an empty lstLevelAfloat each mean "no filter".
        /// </summary>
        public List<ViewVisitor> SelectView(int? ID = null, List<long> lstLevelAfloat = null)
        {
            if (lstLevelAfloat == null) lstLevelAfloat = new List<long>();

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            var vs = from p in db.visitors
                     join pv in db.View_LevelAfloats on p.IDLevelAfloat equals pv.IDLevelAfloat
                     where (ID == null || p.ID == ID) && (lstLevelAfloat.Count() == 0 || lstLevelAfloat.Contains(p.IDLevelAfloat))
                     select new { p, pv };

            var vis = from p in vs
                      select new ViewVisitor()
                      {
                          // The stored bytes are cast back to the enums, which reverses the
                          // val_byteEnum conversion done in Insert.
                          EPorsantType = (PorsantType)p.p.PorsantType,
                          ETypeVisit = (EnTypeVisit)p.p.TypeVisit,
                          PorsantValue = p.p.PorsantValue,

                          VisitorCode = p.pv.codeConcat,
                          VisitorName = p.pv.nameLevelAfloat,
                          ID = p.p.ID
                      };

            

            var res = vis.ToList();

            // The display names are filled in memory on each loaded item, after ToList has run the
            // query.
            foreach (var item in res)
            {
                item.TypeVisitName = clsFenvoTia.GetNameESetrr(item.ETypeVisit);
                item.PorsantTypeName = clsFenvoTia.GetNameESetrr(item.EPorsantType);
            }

            return res;
        }

        #endregion
    }

}
