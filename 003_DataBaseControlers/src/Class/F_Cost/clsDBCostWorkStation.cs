/*
 * Reads and changes rows of the costworkstations table, a tree in which each station may point to
 * a parent station through ParentID. Insert, Update and Delete only stage changes on a table the
 * caller passes in, so the caller must submit them. The read methods each open their own context
 * through clsDAL.SetLinqTransaction and run their query at once. A null ParentID marks a top-level
 * station, and a caller's 0 becomes null on insert and update.
 */
using Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostWorkStation
    {
        public void Insert(System.Data.Linq.Table<costworkstation> tb , long ID, long ParentID, string workStationName,
                       EnEnCostWorkStationType ECostWorkStationType)
        {
            var newRow = new costworkstation();
            newRow.ID = ID;
            newRow.ParentID = default(long?);
            // A ParentID of 0 or below leaves the parent null, so the station is top level; for
            // example, ParentID 7 is stored, while 0 or -1 is not.
            if (ParentID > 0) newRow.ParentID = ParentID;
            newRow.WorkStationName = workStationName;
            newRow.WorkStationType = clsMath.val_byteEnum(ECostWorkStationType);
            // This only queues the row, and nothing reaches the database until the caller submits
            // the context that owns tb.
            tb.InsertOnSubmit(newRow);
        }
        /// <summary>
        /// Returns one more than the highest ID, so an empty table gives 1 and a highest ID of 41
        /// gives 42.
        /// </summary>
        public long GetMax()
        {
            long max = 0;
            var dbClass = clsDAL.SetLinqTransaction(null, null,"");
            // Grouping by a constant puts all rows in one group, so Max runs over the whole table,
            // while an empty table yields no group at all instead of a Max over nothing.
            var Max =
    (from  p in dbClass.costworkstations
     group p by 1 into grp
     select ( (from
         z in grp
         select z.ID
     ).Max() ))
    ;
            if (Max.Any())
            {
                max =Max.First();
            }
            return max = max + 1;

        }
        /// <summary>
        /// Any argument left at its default is left unchanged: a null name, the default enum value
        /// or a null ParentID. A ParentID of 0 clears the parent, so 0 stores null and 5 stores 5.
        /// Changes are tracked on the loaded rows and written when the caller submits.
        /// </summary>
        public void Update(System.Data.Linq.Table<costworkstation> tb , long oldID, long? ParentID = null, string workStationName = null,
                     EnEnCostWorkStationType ECostWorkStationType = default(EnEnCostWorkStationType)
         )
        {

            var rows = from p in tb
                       where p.ID == oldID
                       select p;
            foreach (var cnfOrganElm in rows)
            {
                if (workStationName != null && cnfOrganElm.WorkStationName != workStationName) cnfOrganElm.WorkStationName = workStationName;
                if (ECostWorkStationType != default(EnEnCostWorkStationType) && cnfOrganElm.WorkStationType != (int)ECostWorkStationType) cnfOrganElm.WorkStationType = (byte)ECostWorkStationType;
                if (ParentID != null)
                {
                    cnfOrganElm.ParentID = (ParentID == 0) ? new long?() : ParentID;



                }
            }
        }
        /// <summary>
        /// An ID of 0 or below does nothing. Otherwise every matching row is queued for deletion,
        /// which happens when the caller submits.
        /// </summary>
        public void Delete(int ID, System.Data.Linq.Table<costworkstation> tb)
        {
            if (ID > 0)
            {
                var query = from p in tb
                            where p.ID == ID
                            select p;
                foreach (var item in query)
                {
                    tb.DeleteOnSubmit(item);
                }
            }

        }
        /// <summary>
        /// Returns the parent's ID, or 0 when the station is top level or no row has this ID,
        /// because FirstOrDefault on an empty list gives null.
        /// </summary>
        public long GetParentCostWorkStation(long ID)
        {
            var _ParentID = new Nullable<long>(0);
                    var dbClass = clsDAL.SetLinqTransaction(null, null,"");
                    _ParentID = (from p in dbClass.costworkstations
                                 where p.ID == ID
                                 select p.ParentID).ToList().FirstOrDefault();
                    return _ParentID != null ? _ParentID.Value : 0;
        }
        /// <summary>
        /// Returns the IDs of direct children only, not of deeper descendants, and an empty list
        /// when there are none.
        /// </summary>
        public List<long> GetChildCostWorkStation(long ID)
        {
            List<long> IDChildList = new List<long>();
                    var dbClass = clsDAL.SetLinqTransaction(null, null,"");
                    IDChildList = (from p in dbClass.costworkstations
                                   where p.ParentID == ID
                                   select p.ID).ToList();
                    return IDChildList;
        }
        /// <summary>
        /// Finds the top-level station with the smallest ID above the given one; for example,
        /// top-level IDs 3, 8 and 12 with ID 8 give 12.
        /// </summary>
        public long GetNextWorkStation(long ID)
        {
            var IDNext = new Nullable<long>(-1);
            var dbClass = clsDAL.SetLinqTransaction(null, null,"");
            IDNext = (from p in dbClass.costworkstations
                      where p.ID > ID
                                && p.ParentID == (long?)null
                      orderby p.ID
                      select p.ID).ToList().FirstOrDefault();
            // When no station follows, FirstOrDefault gives null, which maps to -1, as does any
            // result of 0 or below.
            return (IDNext == null || IDNext <= 0) ? -1 : clsMath.val_long(IDNext);
        }

        /// <summary>
        /// Returns the row with the highest ID, or a new empty costworkstation when the table has
        /// no rows, so the result is not null.
        /// </summary>
        public costworkstation SelectMaxCostWorkStation()
        {
            costworkstation _costworkstation = new costworkstation();
                    var dbClass = clsDAL.SetLinqTransaction(null, null,"");
                    var list =(from p in dbClass.costworkstations
                                    orderby p.ID descending
                                    select p).Take(1).ToList(); 
                    if (list.Any())
                        _costworkstation = list.First();
                    return _costworkstation;
        }
        /// <summary>
        /// Work stations as view rows, ordered by ID. An ID or ParentID of 0 or below and the type
        /// هیچکدام do not filter; the show level keeps only top-level stations (سطح_اول), stations
        /// without sub-stations (سطح_آخر) or stations with sub-stations (فقط_زیرایستگاه_دارها).
        /// </summary>
        public List<clsViewCostWorkStation> SelectCostWorkStation(long ID = -1, long ParentID = -1,
            EnEnCostWorkStationType ECostWorkStationType = EnEnCostWorkStationType.هیچکدام,
            EnCostWorkStationShowLevel EShowLevel = EnCostWorkStationShowLevel.همه)
        {
            var dbClass = clsDAL.SetLinqTransaction(null, null, "");
            byte type = clsMath.val_byteEnum(ECostWorkStationType);
            var list = (from p in dbClass.costworkstations
                        where (ID > 0 ? p.ID == ID : true)
                              && (ParentID > 0 ? p.ParentID == ParentID : true)
                              && (ECostWorkStationType != EnEnCostWorkStationType.هیچکدام ? p.WorkStationType == type : true)
                              && (EShowLevel == EnCostWorkStationShowLevel.سطح_اول ? p.ParentID == null : true)
                              && (EShowLevel == EnCostWorkStationShowLevel.سطح_آخر ? !p.costworkstations.Any() : true)
                              && (EShowLevel == EnCostWorkStationShowLevel.فقط_زیرایستگاه_دارها ? p.costworkstations.Any() : true)
                        orderby p.ID
                        select new clsViewCostWorkStation
                        {
                            ID = p.ID,
                            WorkStationName = p.WorkStationName,
                            ParentID = p.ParentID,
                            ParentWorkStationName = p.costworkstation1 != null ? p.costworkstation1.WorkStationName : string.Empty,
                            WorkStationType = p.WorkStationType
                        }).ToList();
            // The type name is filled in memory, after the query has run.
            list.ForEach(z => z.WorkStationTypeName = clsFenvoTia.GetNameESetrr(z.EWorkStationType));
            return list;
        }
        /// <summary>
        /// Collects the distinct cost domain IDs of factor headers whose kh_for matches the
        /// TitleCode of a cnftitles row tied to this work station. Headers whose CostDomain_ID is
        /// null or not positive are dropped, and grouping on the ID while keeping only the key
        /// removes duplicates.
        /// </summary>
        public List<long> GetListCostDomainInFactor(long costWorkStation_ID)
        {
            List<long> lst = new List<long>();
            var dbClass = clsDAL.SetLinqTransaction(null, null, "");
            lst = (dbClass.cnftitles.Where(z=>z.CostWorkStation_ID == costWorkStation_ID)
                .Join(dbClass.factorheaders, 
                p=>p.TitleCode,
                f=>f.kh_for,
                (p,f)=>new{p,f}).Where(z=>z.f.CostDomain_ID>0).GroupBy(z=>z.f.CostDomain_ID.Value,z=>z.f).Select(grp=>grp.Key)).ToList();
            if (lst == null)
                lst = new List<long>();
            return lst;
        }
    }
}
