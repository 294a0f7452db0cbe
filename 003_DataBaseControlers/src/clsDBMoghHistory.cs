/*
 * Reads the history log tables for factor, rooz, chek and several other record kinds, and rebuilds
 * how a record looked at earlier events. A caller first finds a record's newest event with a
 * GetLastEvent method, which follows Event_ID to Event_After links through a header log. It then
 * passes that event and its recIndex to a GetListChane method, which steps back one event at a
 * time and builds one snapshot per event. Each backward step finds the preceding event with a
 * GetBefore…Event_ID method, replaces each row with its logged version at that event, and merges
 * in rows added at that event or deleted in the later one. GetCurrentBeforeFactor instead returns
 * the rows at one event and at the event before it, and small helpers build SQL filter text and
 * fill event names. The class has no fields, and each method that queries gets its own data
 * context from clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.CSharp;
using System.Linq.Expressions;

namespace DataBaseControlers
{
   /// <summary>
   /// Has no fields, so calls share no state and methods can be called on any instance in any
   /// order.
   /// </summary>
   public class clsDBMoghHistory
    {
        #region histori
        /// <summary>
        /// Returns a WHERE fragment on dbo.tblevents.User_ID, or an empty string when User_ID is
        /// zero or negative so the caller can skip the filter; for example 42 gives
        /// "dbo.tblevents.User_ID = 42".
        /// </summary>
        public System.String GetCondUser(System.Int64 User_ID)
        {
            System.String cond = User_ID <= 0 ? "" : "dbo.tblevents.User_ID = " + User_ID;
            return cond;
        }
        /// <summary>
        /// Builds a date-range fragment on dbo.tblevents.EventDate from up to two bounds; an empty
        /// string for a bound leaves that side open, and both empty gives an empty result.
        /// </summary>
        public System.String GetCondEventDate(System.String StartDate, System.String EndDate)
        {
            // Single quotes are doubled before the value goes inside the N'…' literal, so
            // StartDate "a'b" yields "dbo.tblevents.EventDate >=N'a''b'".
            System.String cond = (StartDate == "") ? "" : "dbo.tblevents.EventDate >=N'" + (StartDate ?? "").Replace("'", "''") + "'";
            // " AND " is inserted only when a start condition already exists, so an end-only range
            // gives just the "<=" clause with no leading AND.
            cond = cond + ((EndDate == "") ? "" :
                  (cond == "" ? "" : " AND ") + "dbo.tblevents.EventDate <=N'" + (EndDate ?? "").Replace("'", "''") + "'");
            return cond;
        }

        /// <summary>
        /// Fills the Event_Name column of every row in place. Rows with a non-null Amaliat get a
        /// name built from Amaliat and d_p plus a prefix, and all other rows get the name for their
        /// Event_Type.
        /// </summary>
        public void SetEventName(ref DataTable dt)
        {
            Boolean IsAmaliat = false;
            // The column is checked once, so tables without Amaliat never read that column and
            // every row takes the Event_Type branch.
            if (dt.Columns.Contains("Amaliat"))
                IsAmaliat = true;

            foreach (DataRow row in dt.Rows)
            {
                // A DBNull Amaliat also falls to the Event_Type branch, so one table can mix both
                // kinds of rows.
                if (IsAmaliat && row["Amaliat"] != DBNull.Value)
                {
                    clsUTChekHeader objUTChek = new clsUTChekHeader();
                    // When Amaliat is present the row must also have d_p, Deleted and Event_Row
                    // columns, because those are read below.
                    EnD_P ed_p = objUTChek.GetED_P(row["d_p"].ToString(), true);
                    String ev_Name = objUTChek.OnvanAmaliatChek((Int32)clsMath.val_int(row["Amaliat"]), ed_p);

                    // The prefixes are checked in order: Deleted == 1 wins even if Event_Row is 0
                    // or -1. Event_Row 0 and -1 each get their own prefix, and any other Event_Row
                    // keeps the bare name.
                    if (clsMath.val_int(row["Deleted"]) == 1)
                    {
                        ev_Name = "حذف " + ev_Name;
                    }
                    else if (clsMath.val_int(row["Event_Row"]) == 0)
                    {
                        ev_Name = "اصلاح " + ev_Name;
                    }
                    else if (clsMath.val_int(row["Event_Row"]) == -1)
                    {
                        ev_Name = "ثبت " + ev_Name;
                    }

                    row["Event_Name"] = ev_Name;
                }
                else
                    row["Event_Name"] = clsFenvoTia.GetNameESetrr((EventTypes)clsMath.val_int(row["Event_Type"]));

            }

        }


        /// <summary>
        /// Follows the factor header log from Event_ID to the newest event of the same factor
        /// header and returns it, setting recIndex as it goes. Returns 0 when neither the log nor
        /// factorheaders matches.
        /// </summary>
        public Int64 GetLastEventFactor(Int64 Event_ID, ref Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            List<Int64> lstEventChane = new List<long>();
            Int64 lastEvent_ID = 0;

            while (true)
            {
                // Matches the log row written at the current event, or a deleted row whose
                // Event_After is the current event. The current event is the last one found so
                // far, or Event_ID on the first pass. The captured list is read each time the
                // query runs, so the query follows the chain on every pass.
                IQueryable<factorheaderlog> _lsFactor = _db.factorheaderlogs
                    .Where(p => p.Event_ID == (lstEventChane.Count == 0 ? Event_ID : lstEventChane[lstEventChane.Count - 1]) ||
                          (p.Event_After == (lstEventChane.Count == 0 ? Event_ID : lstEventChane[lstEventChane.Count - 1]) && p.Deleted == 1));

                if (_lsFactor.Any())
                {
                    factorheaderlog fll = _lsFactor.First();
                    // Event_After is the event that replaced this row, so it becomes the next
                    // link. For example, 10→15 and then 15→20 gives a chain of [15, 20] before the
                    // lookup for 20 finds no log row.
                    lastEvent_ID = fll.Event_After;
                    recIndex = fll.recIndex;
                    lstEventChane.Add(lastEvent_ID);
                    // A deleted row ends the walk because no later version exists after the
                    // deletion.
                    if (fll.Deleted == 1)
                        break;
                }
                else
                {
                    break;
                }
            }

            // If the final event in the chain is still live in factorheaders, its Event_ID and
            // recIndex override the values taken from the log. Otherwise the last log values are
            // returned.
            IQueryable<factorheader> _lsFactorheader = _db.factorheaders
                .Where(p => p.Event_ID == (lstEventChane.Count == 0 ? Event_ID : lstEventChane[lstEventChane.Count - 1]));

            if (_lsFactorheader.Any())
            {
                factorheader fl = _lsFactorheader.First();
                lastEvent_ID = fl.Event_ID;
                recIndex = fl.recIndex;
            }

            return lastEvent_ID;
        }

        /// <summary>
        /// Builds snapshots of one factor header's rows, newest first. Element 0 holds the current
        /// rows tagged with LastEvent_ID, and each later element holds the rows as they stood at
        /// the next earlier event. Usually fed from GetLastEventFactor.
        /// </summary>
        public List<clsLogFactorChane> GetListChaneFactor(Int64 LastEvent_ID, Int64 recIndex)
        {
            List<clsLogFactorChane> lstRes = new List<clsLogFactorChane>();

            clsDBFactor objDBFactor = new clsDBFactor();

            // The starting snapshot is the live table content, which is why LastEvent_ID should be
            // the header's current event.
            List<factor> lstFactor = objDBFactor.GetFactorByFactorHeaderRecIndex(recIndex);
            clsLogFactorChane ChaneNode = new clsLogFactorChane();
            ChaneNode.Event_ID = LastEvent_ID;
            ChaneNode.LstFactor = lstFactor;
            lstRes.Add(ChaneNode);


            Int64 LastBeforeEvent_ID = 0;
            Int64 current_event_id = LastEvent_ID;
            Int64 before_event_id = LastEvent_ID;
            Boolean docont = true;
            // inn is the index of the snapshot built last and always equals lstRes.Count - 1, so
            // lstRes[inn] is the later state that the new snapshot is derived from.
            Int32 inn = 0;

            while (docont)
            {
                // A result of 0 means no earlier event is logged for this recIndex, which ends the
                // walk.
                before_event_id = GetBeforeFactorEvent_ID(current_event_id, recIndex);

                if (before_event_id > 0)
                {
                    ChaneNode = new clsLogFactorChane();
                    ChaneNode.Event_ID = before_event_id;
                    ChaneNode.LstFactor = new List<factor>();
                    Int32 counterDeleted = 0;
                    foreach (factor f in lstRes[inn].LstFactor)
                    {
                        // A row whose Event_ID is the current event with Event_Row -1 is the same
                        // kind of row that GetAddedFactor collects, so it is left out of the
                        // earlier snapshot and counted.
                        if (f.Event_ID == current_event_id && f.Event_Row == -1) //در لیست وسط حذف شده است
                        {
                            counterDeleted++;
                        }
                        else
                        {
                            // Takes the row's logged version at before_event_id, or the version
                            // the current event replaced. If neither is logged, the row is assumed
                            // unchanged and copied as is.
                            factor currF = GetBeforeFactorRecIndex(before_event_id, current_event_id, f.recIndex);
                            if (currF == null)
                                currF = f;
                            ChaneNode.LstFactor.Add(currF);
                        }
                    }
                    // Rows created at the earlier event and rows deleted by the current event are
                    // merged in by recIndex, so a row never appears twice in one snapshot.
                    List<factor> lstAdd = GetAddedFactor(before_event_id);
                    CheckAddFactor(ChaneNode, lstAdd);
                    List<factor> lstDelete = GetDeletedFactor(current_event_id);
                    CheckAddFactor(ChaneNode, lstDelete);

                    lstRes.Add(ChaneNode);

                    // The walk stops when the number of dropped rows equals the size of the new
                    // snapshot, for example when both are 0 because nothing remains.
                    if (counterDeleted == ChaneNode.LstFactor.Count)
                        docont = false;
                    LastBeforeEvent_ID = current_event_id = before_event_id;
                    inn++;
                }
                else
                    docont = false;
            }
            return lstRes;
        }

        /// <summary>
        /// The rooz counterpart of GetListChaneFactor: it takes the same steps against roozlogs and
        /// roozheaderlogs, starting from the live rooz rows of recIndex.
        /// </summary>
        public List<clsLogRoozChane> GetListChaneRooz(Int64 LastEvent_ID, Int64 recIndex)
        {
            List<clsLogRoozChane> lstRes = new List<clsLogRoozChane>();

            clsDBRooz objDBRooz = new clsDBRooz();

            List<rooz> lstFactor = objDBRooz.GetRoozByRoozHeaderRecIndex(recIndex);
            clsLogRoozChane ChaneNode = new clsLogRoozChane();
            ChaneNode.Event_ID = LastEvent_ID;
            ChaneNode.LstRooz = lstFactor;
            lstRes.Add(ChaneNode);


            Int64 LastBeforeEvent_ID = 0;
            Int64 current_event_id = LastEvent_ID;
            Int64 before_event_id = LastEvent_ID;
            Boolean docont = true;
            Int32 inn = 0;

            while (docont)
            {
                before_event_id = GetBeforeRoozEvent_ID(current_event_id, recIndex);

                if (before_event_id > 0)
                {
                    ChaneNode = new clsLogRoozChane();
                    ChaneNode.Event_ID = before_event_id;
                    ChaneNode.LstRooz = new List<rooz>();
                    Int32 counterDeleted = 0;
                    foreach (rooz f in lstRes[inn].LstRooz)
                    {
                        // Rows created at the current event are dropped and counted, exactly as in
                        // the factor walk.
                        if (f.Event_ID == current_event_id && f.Event_Row == -1) //در لیست وسط حذف شده است
                        {
                            counterDeleted++;
                        }
                        else
                        {
                            rooz currF = GetBeforeRoozRecIndex(before_event_id, current_event_id, f.recIndex);
                            if (currF == null)
                                currF = f;
                            ChaneNode.LstRooz.Add(currF);
                        }
                    }
                    List<rooz> lstAdd = GetAddedRooz(before_event_id);
                    CheckAddRooz(ChaneNode, lstAdd);
                    List<rooz> lstDelete = GetDeletedRooz(current_event_id);
                    CheckAddRooz(ChaneNode, lstDelete);

                    lstRes.Add(ChaneNode);

                    // Ends the walk under the same count rule as the factor version.
                    if (counterDeleted == ChaneNode.LstRooz.Count)
                        docont = false;
                    LastBeforeEvent_ID = current_event_id = before_event_id;
                    inn++;
                }
                else
                    docont = false;
            }
            return lstRes;
        }

        /// <summary>
        /// The rooz counterpart of GetLastEventFactor, which also reports San_no from the last log
        /// row or the live header. san_no and recIndex are left untouched if nothing matches.
        /// </summary>
        public Int64 GetLastEventRooz(Int64 Event_ID, ref Int32 san_no, ref Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            List<Int64> lstEventChane = new List<long>();
            Int64 lastEvent_ID = 0;

            while (true)
            {
                IQueryable<roozheaderlog> _lsFactor = _db.roozheaderlogs
                    .Where(p => p.Event_ID == (lstEventChane.Count == 0 ? Event_ID : lstEventChane[lstEventChane.Count - 1]) ||
                          (p.Event_After == (lstEventChane.Count == 0 ? Event_ID : lstEventChane[lstEventChane.Count - 1]) && p.Deleted == 1));

                if (_lsFactor.Any())
                {
                    roozheaderlog fll = _lsFactor.First();
                    lastEvent_ID = fll.Event_After;
                    // San_no is cast from the log column to Int32 as it is read.
                    san_no = (Int32)fll.San_no;
                    recIndex = fll.recIndex;
                    lstEventChane.Add(lastEvent_ID);
                    if (fll.Deleted == 1)
                        break;
                }
                else
                {
                    break;
                }
            }

            IQueryable<roozheader> _lsFactorheader = _db.roozheaders
                .Where(p => p.Event_ID == (lstEventChane.Count == 0 ? Event_ID : lstEventChane[lstEventChane.Count - 1]));

            if (_lsFactorheader.Any())
            {
                roozheader fl = _lsFactorheader.First();
                lastEvent_ID = fl.Event_ID;
                san_no = (Int32)fl.San_no;
                recIndex = fl.recIndex;
            }

            return lastEvent_ID;
        }

        /// <summary>
        /// Appends each row of the second list whose recIndex is not yet in the node. A duplicate
        /// recIndex inside the list is added once, because the first copy is already present when
        /// the second is checked.
        /// </summary>
        static void CheckAddFactor(clsLogFactorChane LastNode, List<factor> lstDelete)
        {
            foreach (factor item in lstDelete)
            {
                IEnumerable<factor> res = LastNode.LstFactor.Where(p => p.recIndex == item.recIndex);
                if (!res.Any())
                {
                    LastNode.LstFactor.Add(item);
                }
            }
        }

        /// <summary>
        /// Same recIndex-based merge for rooz snapshots.
        /// </summary>
        static void CheckAddRooz(clsLogRoozChane LastNode, List<rooz> lstDelete)
        {
            foreach (rooz item in lstDelete)
            {
                IEnumerable<rooz> res = LastNode.LstRooz.Where(p => p.recIndex == item.recIndex);
                if (!res.Any())
                {
                    LastNode.LstRooz.Add(item);
                }
            }
        }

        /// <summary>
        /// Same recIndex-based merge for chek snapshots.
        /// </summary>
        static void CheckAddChek(clsLogChekChane LastNode, List<chekheader> lstDelete)
        {
            foreach (chekheader item in lstDelete)
            {
                IEnumerable<chekheader> res = LastNode.LstChek.Where(p => p.recIndex == item.recIndex);
                if (!res.Any())
                {
                    LastNode.LstChek.Add(item);
                }
            }
        }

        /// <summary>
        /// Returns the factor row recIndex as logged at Event_ID. If no row is logged there, it
        /// returns the row that Next_Event_ID replaced. Returns null when neither exists, and
        /// callers then keep the later row.
        /// </summary>
        public factor GetBeforeFactorRecIndex(Int64 Event_ID, Int64 Next_Event_ID, Int64 recIndex)
        {

            // The map pairs the factorlog member factor with the factor member factor1 for
            // CopyIfExist. The null locals serve only as typed targets inside the lambdas.
            Dictionary<String, String> KeyValue = new Dictionary<string, string>();

            factor fact = null;
            factorlog factlog = null;

            KeyValue.Add(clsStaticFunction.GetPropertName(() => factlog.factor),
                          clsStaticFunction.GetPropertName(() => fact.factor1));

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            // The first lookup is the row written at the earlier event itself.
            IQueryable<factorlog> Lst = _db.factorlogs.Where(p => p.recIndex == recIndex && p.Event_ID == Event_ID);

            if (Lst.Any())
            {
                fact = new factor();
                clsStaticFunction.CopyIfExist(Lst.First(), fact, KeyValue);
            }
            else
            {
                // The fallback is the row whose Event_After is the later event, meaning the state
                // that Next_Event_ID superseded.
                Lst = _db.factorlogs.Where(p => p.recIndex == recIndex && p.Event_After == Next_Event_ID);
                if (Lst.Any())
                {
                    fact = new factor();
                    clsStaticFunction.CopyIfExist(Lst.First(), fact, KeyValue);
                }
            }

            return fact;
        }

        /// <summary>
        /// The rooz version of GetBeforeFactorRecIndex, which copies matching properties without a
        /// name map.
        /// </summary>
        public rooz GetBeforeRoozRecIndex(Int64 Event_ID, Int64 Next_Event_ID, Int64 recIndex)
        {
            rooz fact = null;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            IQueryable<roozlog> Lst = _db.roozlogs.Where(p => p.recIndex == recIndex && p.Event_ID == Event_ID);

            if (Lst.Any())
            {
                fact = new rooz();
                clsStaticFunction.CopyIfExist(Lst.First(), fact);
            }
            else
            {
                Lst = _db.roozlogs.Where(p => p.recIndex == recIndex && p.Event_After == Next_Event_ID);
                if (Lst.Any())
                {
                    fact = new rooz();
                    clsStaticFunction.CopyIfExist(Lst.First(), fact);
                }
            }

            return fact;
        }

        /// <summary>
        /// Returns copies of factor log rows written at Event_ID with Event_Row -1, the rows that
        /// event added; the list is empty when there are none.
        /// </summary>
        public List<factor> GetAddedFactor(Int64 Event_ID)
        {
            List<factor> lstRes = new List<factor>();
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            List<factorlog> lsFactor = _db.factorlogs.Where(p => p.Event_ID == Event_ID && p.Event_Row == -1).ToList();

            if (lsFactor.Any())
            {
                foreach (factorlog fl in lsFactor)
                {
                    factor f = new factor();
                    clsStaticFunction.CopyIfExist(fl, f);
                    lstRes.Add(f);
                }
            }
            return lstRes;
        }

        /// <summary>
        /// Returns copies of factor log rows deleted at Event_ID, meaning Deleted is 1 and
        /// Event_After is Event_ID.
        /// </summary>
        public List<factor> GetDeletedFactor(Int64 Event_ID)
        {
            List<factor> lstRes = new List<factor>();
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            List<factorlog> lsFactor = _db.factorlogs
                .Where(p => p.Event_After == Event_ID && p.Deleted == 1 && p.Event_ID < Event_ID).ToList();

            if (lsFactor.Any())
            {
                foreach (factorlog fl in lsFactor)
                {
                    factor f = new factor();
                    clsStaticFunction.CopyIfExist(fl, f);
                    lstRes.Add(f);
                }
            }
            return lstRes;
        }

        /// <summary>
        /// The rooz version of GetAddedFactor. Because the query stays an IQueryable, Any() and the
        /// foreach each run it against the database.
        /// </summary>
        public List<rooz> GetAddedRooz(Int64 Event_ID)
        {
            List<rooz> lstRes = new List<rooz>();
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<roozlog> lsRooz = _db.roozlogs.Where(p => p.Event_ID == Event_ID && p.Event_Row == -1);

            if (lsRooz.Any())
            {
                foreach (roozlog fl in lsRooz)
                {
                    rooz f = new rooz();
                    clsStaticFunction.CopyIfExist(fl, f);
                    lstRes.Add(f);
                }
            }
            return lstRes;
        }

        /// <summary>
        /// The rooz version of GetDeletedFactor, which applies the same three filters.
        /// </summary>
        public List<rooz> GetDeletedRooz(Int64 Event_ID)
        {
            List<rooz> lstRes = new List<rooz>();
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<roozlog> lsRooz = _db.roozlogs.Where(p => p.Event_After == Event_ID && p.Deleted == 1 && p.Event_ID < Event_ID);

            if (lsRooz.Any())
            {
                foreach (roozlog fl in lsRooz)
                {
                    rooz f = new rooz();
                    clsStaticFunction.CopyIfExist(fl, f);
                    lstRes.Add(f);
                }
            }
            return lstRes;
        }

        /// <summary>
        /// Returns copies of chek header log rows added at Event_ID (Event_Row -1).
        /// </summary>
        public List<chekheader> GetAddedChek(Int64 Event_ID)
        {
            List<chekheader> lstRes = new List<chekheader>();
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<chekheaderlog> lsRooz = _db.chekheaderlogs.Where(p => p.Event_ID == Event_ID && p.Event_Row == -1);

            if (lsRooz.Any())
            {
                foreach (chekheaderlog fl in lsRooz)
                {
                    chekheader f = new chekheader();
                    clsStaticFunction.CopyIfExist(fl, f);
                    lstRes.Add(f);
                }
            }
            return lstRes;
        }

        /// <summary>
        /// Returns copies of chek header log rows that Event_ID deleted and that were logged at an
        /// earlier event.
        /// </summary>
        public List<chekheader> GetDeletedChek(Int64 Event_ID)
        {
            List<chekheader> lstRes = new List<chekheader>();
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<chekheaderlog> lsRooz = _db.chekheaderlogs.Where(p => p.Event_After == Event_ID && p.Deleted == 1 && p.Event_ID < Event_ID);

            if (lsRooz.Any())
            {
                foreach (chekheaderlog fl in lsRooz)
                {
                    chekheader f = new chekheader();
                    clsStaticFunction.CopyIfExist(fl, f);
                    lstRes.Add(f);
                }
            }
            return lstRes;
        }



        /// <summary>
        /// Finds the event before Event_ID for one factor header, taking the larger of two
        /// candidates. The first candidate is the highest logged Event_ID below it, and the second
        /// is the Event_ID of the row with the highest Event_After below it. Returns 0 if neither
        /// exists.
        /// </summary>
        public Int64 GetBeforeFactorEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = 0;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<factorheaderlog> _res = _db.factorheaderlogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            // Example: logs (Event_ID 5, After 9) and (3, 12) with Event_ID 12. The first query
            // gives 5, and the second picks the row with After 9 and takes its Event_ID 5, so the
            // result is 5.
            IQueryable<factorheaderlog> _res1 = _db.factorheaderlogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }


            return res;
        }

        /// <summary>
        /// The same two-query search over roozheaderlogs, returning 0 when nothing is earlier.
        /// </summary>
        public Int64 GetBeforeRoozEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = 0;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<roozheaderlog> _res = _db.roozheaderlogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<roozheaderlog> _res1 = _db.roozheaderlogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }


            return res;
        }

        /// <summary>
        /// The same search over chekheaderlogs, and the one GetListChaneChek uses.
        /// </summary>
        public Int64 GetBeforeChekEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = 0;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<chekheaderlog> _res = _db.chekheaderlogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<chekheaderlog> _res1 = _db.chekheaderlogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }


            return res;
        }

        /// <summary>
        /// The same search over chekamaliatlogs. GetCurrentBeforeFactor uses it for "chek", so its
        /// result can differ from GetBeforeChekEvent_ID.
        /// </summary>
        public Int64 GetBeforeChekAmaliatEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = 0;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<chekamaliatlog> _res = _db.chekamaliatlogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<chekamaliatlog> _res1 = _db.chekamaliatlogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }

            return res;
        }

        /// <summary>
        /// The same search over anbarlogs, returning 0 when nothing is earlier.
        /// </summary>
        public Int64 GetBeforeAnbarEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = 0;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<anbarlog> _res = _db.anbarlogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<anbarlog> _res1 = _db.anbarlogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }

            return res;
        }

        /// <summary>
        /// The same search over tellogs, but the default is -1, so "none found" is -1 here and not
        /// 0.
        /// </summary>
        public Int64 GetBeforeTelEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = -1;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<tellog> _res = _db.tellogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<tellog> _res1 = _db.tellogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }

            return res;
        }

        /// <summary>
        /// Same as the tel search over teldetailslogs, also returning -1 when nothing is earlier.
        /// </summary>
        public Int64 GetBeforeTelDetailsEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = -1;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<teldetailslog> _res = _db.teldetailslogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<teldetailslog> _res1 = _db.teldetailslogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }

            return res;
        }

        /// <summary>
        /// Same search over telmobilelogs, with -1 as the empty result.
        /// </summary>
        public Int64 GetBeforeTelMobileEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = -1;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<telmobilelog> _res = _db.telmobilelogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<telmobilelog> _res1 = _db.telmobilelogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }

            return res;
        }

        /// <summary>
        /// Same search over telphonelogs, with -1 as the empty result.
        /// </summary>
        public Int64 GetBeforeTelPhoneEvent_ID(Int64 Event_ID, Int64 recIndex)
        {
            Int64 res = -1;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            IQueryable<telphonelog> _res = _db.telphonelogs
                .OrderByDescending(p => p.Event_ID).Where(p => p.Event_ID < Event_ID && p.recIndex == recIndex);

            if (_res.Any())
            {
                res = _res.First().Event_ID;
            }

            IQueryable<telphonelog> _res1 = _db.telphonelogs
                .OrderByDescending(p => p.Event_After).Where(p => p.Event_After < Event_ID && p.recIndex == recIndex);

            if (_res1.Any())
            {
                res = Math.Max(res, _res1.First().Event_ID);
            }

            return res;
        }

        /// <summary>
        /// Follows chek header log links from Event_ID through Event_After and returns the newest
        /// event reached, with its recIndex. Unlike the factor walk, it ignores Deleted and stops
        /// when a link points back to an event already in the chain.
        /// </summary>
        public Int64 GetLastEventChek(Int64 Event_ID, ref Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");

            Int64 lastEvent_ID = 0;
            List<Int64> lstEventChane = new List<long>();
            lstEventChane.Add(Event_ID);
            Int32 i = 0;

            // i always indexes the last chain entry, because it grows only when an entry is added.
            // The query reads lstEventChane[i] each time it runs.
            while (i <= lstEventChane.Count)
            {
                IQueryable<chekheaderlog> _lsChek = _db.chekheaderlogs.Where(p => p.Event_ID == lstEventChane[i]);

                if (_lsChek.Any())
                {
                    chekheaderlog fll = _lsChek.First();
                    lastEvent_ID = fll.Event_After;
                    recIndex = fll.recIndex;
                    // Revisiting an event ends the walk. For example, 10→15→10 leaves the chain
                    // [10, 15] with i at 15.
                    if (!lstEventChane.Contains(lastEvent_ID))
                    {
                        lstEventChane.Add(lastEvent_ID);
                        i++;
                    }
                    else
                    {
                        break;
                    }
                }
                else
                {
                    break;
                }

            }

            // The live header is looked up for the last chain entry. If it is found, its values
            // replace the ones from the log. If no log row matched at all, this is Event_ID
            // itself.
            IQueryable<chekheader> _lsChekheader = _db.chekheaders.Where(p => p.Event_ID == lstEventChane[i]);

            if (_lsChekheader.Any())
            {
                chekheader fl = _lsChekheader.First();
                lastEvent_ID = fl.Event_ID;
                recIndex = fl.recIndex;
            }

            return lastEvent_ID;
        }

        /// <summary>
        /// The chek header counterpart of GetListChaneFactor. It starts from the live chek headers
        /// of recIndex and steps back with GetBeforeChekEvent_ID.
        /// </summary>
        public List<clsLogChekChane> GetListChaneChek(Int64 LastEvent_ID, Int64 recIndex)
        {
            List<clsLogChekChane> lstRes = new List<clsLogChekChane>();

            clsDBChekHeader objDBChek = new clsDBChekHeader();

            List<chekheader> lstChek = objDBChek.GetChekByRecIndex(recIndex);
            clsLogChekChane ChaneNode = new clsLogChekChane();
            ChaneNode.Event_ID = LastEvent_ID;
            ChaneNode.LstChek = lstChek;
            lstRes.Add(ChaneNode);


            Int64 LastBeforeEvent_ID = 0;
            Int64 current_event_id = LastEvent_ID;
            Int64 before_event_id = LastEvent_ID;
            Boolean docont = true;
            Int32 inn = 0;

            while (docont)
            {
                before_event_id = GetBeforeChekEvent_ID(current_event_id, recIndex);

                if (before_event_id > 0)
                {
                    ChaneNode = new clsLogChekChane();
                    ChaneNode.Event_ID = before_event_id;
                    ChaneNode.LstChek = new List<chekheader>();
                    Int32 counterDeleted = 0;
                    foreach (chekheader f in lstRes[inn].LstChek)
                    {
                        // Chek headers created at the current event are dropped from the earlier
                        // snapshot and counted.
                        if (f.Event_ID == current_event_id && f.Event_Row == -1) //در لیست وسط حذف شده است
                        {
                            counterDeleted++;
                        }
                        else
                        {
                            chekheader currF = GetBeforeChekRecIndex(before_event_id, current_event_id, f.recIndex);
                            if (currF == null)
                                currF = f;
                            ChaneNode.LstChek.Add(currF);
                        }
                    }
                    List<chekheader> lstAdd = GetAddedChek(before_event_id);
                    CheckAddChek(ChaneNode, lstAdd);
                    List<chekheader> lstDelete = GetDeletedChek(current_event_id);
                    CheckAddChek(ChaneNode, lstDelete);

                    lstRes.Add(ChaneNode);

                    // Stops under the same count rule as the factor and rooz walks, or when no
                    // earlier event exists.
                    if (counterDeleted == ChaneNode.LstChek.Count)
                        docont = false;
                    LastBeforeEvent_ID = current_event_id = before_event_id;
                    inn++;
                }
                else
                    docont = false;
            }
            return lstRes;
        }

        /// <summary>
        /// Returns the chek header recIndex as logged at Event_ID, otherwise the version that
        /// Next_Event_ID replaced, otherwise null.
        /// </summary>
        private chekheader GetBeforeChekRecIndex(Int64 Event_ID, Int64 Next_Event_ID, Int64 recIndex)
        {
            chekheader lstfactor = null;

            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            IQueryable<chekheaderlog> Lst = _db.chekheaderlogs.Where(p => p.recIndex == recIndex && p.Event_ID == Event_ID);

            if (Lst.Any())
            {
                lstfactor = new chekheader();
                clsStaticFunction.CopyIfExist(Lst.First(), lstfactor);
            }
            else
            {
                Lst = _db.chekheaderlogs.Where(p => p.recIndex == recIndex && p.Event_After == Next_Event_ID);
                if (Lst.Any())
                {
                    lstfactor = new chekheader();
                    clsStaticFunction.CopyIfExist(Lst.First(), lstfactor);
                }
            }

            return lstfactor;
        }



        /// <summary>
        /// Runs the data context's ViewLogFactor for one event and recIndex and materializes the
        /// rows, so the result no longer depends on the context.
        /// </summary>
        public List<ViewLogFactorResult> GetEventFactor(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.ViewLogFactor(Event_ID, recIndex).ToList();
        }

        /// <summary>
        /// Each of the following wrappers does the same for its record kind with its own ViewLog or
        /// TFLog function.
        /// </summary>
        public List<ViewLogRoozResult> GetEventRooz(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.ViewLogRooz(Event_ID, recIndex).ToList();
        }

        public List<ViewLogChekResult> GetEventChek(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.ViewLogChek(Event_ID, recIndex).ToList();
        }

        public List<ViewLogAnbarResult> GetEventAnbar(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.ViewLogAnbar(Event_ID, recIndex).ToList();
        }

        public List<TFLogTelResult> GetEventTel(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.TFLogTel(Event_ID, recIndex).ToList();
        }

        public List<TFLogTelDetailResult> GetEventTelDetail(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.TFLogTelDetail(Event_ID, recIndex).ToList();
        }

        public List<TFLogTelMobileResult> GetEventTelMobile(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.TFLogTelMobile(Event_ID, recIndex).ToList();
        }

        public List<TFLogTelPhoneResult> GetEventTelPhone(Int64 Event_ID, Int64 recIndex)
        {
            LinqDataBaseDataContext _db = clsDAL.SetLinqTransaction(null, null, "");
            return _db.TFLogTelPhone(Event_ID, recIndex).ToList();
        }

        /// <summary>
        /// Loads two tables for a record kind chosen by dtName: the rows at EventID and the rows at
        /// the event before it. An unrecognized dtName leaves both ref tables unchanged.
        /// </summary>
        public void GetCurrentBeforeFactor(String dtName, Int64 recIndex, Int64 EventID, ref DataTable dtCurrentEvent, ref DataTable dtBeforeEvent)
        {
            Int64 before_event_id;
            // The first four kinds are matched by fixed strings, while the tel kinds are matched
            // by their entity type names.
            if (dtName == "factor")
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventFactor(EventID, recIndex), "", true, true);
                // If no earlier event exists, 0 is passed on, so dtBeforeEvent holds whatever the
                // log function returns for event 0.
                before_event_id = GetBeforeFactorEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventFactor(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == "rooz")
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventRooz(EventID, recIndex), "", true, true);
                before_event_id = GetBeforeRoozEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventRooz(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == "chek")
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventChek(EventID, recIndex), "", true, true);
                // For chek, the earlier event comes from the chek amaliat log, not from the chek
                // header log that GetListChaneChek walks.
                before_event_id = GetBeforeChekAmaliatEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventChek(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == "anbar")
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventAnbar(EventID, recIndex), "", true, true);
                before_event_id = GetBeforeAnbarEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventAnbar(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == typeof(tel).Name)
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventTel(EventID, recIndex), "", true, true);
                // The tel searches return -1 when nothing is earlier, and that value is passed to
                // the log function as it stands.
                before_event_id = GetBeforeTelEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventTel(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == typeof(teldetail).Name)
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventTelDetail(EventID, recIndex), "", true, true);
                before_event_id = GetBeforeTelDetailsEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventTelDetail(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == typeof(telmobile).Name)
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventTelMobile(EventID, recIndex), "", true, true);
                before_event_id = GetBeforeTelMobileEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventTelMobile(before_event_id, recIndex), "", true, true);
            }
            else if (dtName == typeof(telphone).Name)
            {
                dtCurrentEvent = clsStaticFunction.ToDataTable(GetEventTelPhone(EventID, recIndex), "", true, true);
                before_event_id = GetBeforeTelPhoneEvent_ID(EventID, recIndex);
                dtBeforeEvent = clsStaticFunction.ToDataTable(GetEventTelPhone(before_event_id, recIndex), "", true, true);
            }
        }

        #endregion
    }
}
