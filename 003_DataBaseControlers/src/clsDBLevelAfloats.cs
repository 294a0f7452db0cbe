/*
 * Reads and writes rows of the levelafloat table and the views built on it, where each row sits in
 * a hierarchy keyed by TAfloat, then CodeAfloat, then the Level1, Level2 and Level3 strings, and a
 * row whose deeper keys are zero or empty heads its branch. Most queries open their own
 * LinqDataBaseDataContext through clsDAL.SetLinqTransaction; the methods that take a context use
 * the caller's, and changes queued on it are not submitted here. Several writes skip LINQ and send
 * hand-built SQL text to clsDAL._DoCommand, which runs at once. A new row is usually made in three
 * steps: getMaxCodeLevelAfloat fills the next free key for the chosen depth, the value-taking
 * Insert builds the entity, and Insert(ref) gives it an ID and stores or queues it. GetExp turns
 * up to three level filters into SQL WHERE text, or into an ID list, for queries on tables holding
 * ID_Level1 to ID_Level3.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Linq;
using System.Transactions;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;


namespace DataBaseControlers
{
    /// <summary>
    /// Has no fields; each method works only from its arguments and the context it opens or
    /// receives, so one instance can be shared or recreated freely.
    /// </summary>
    public class clsDBLevelAfloats
    {

        /// <summary>
        /// Returns only type heading rows: TAfloat nonzero, CodeAfloat zero and all three level
        /// strings empty, which the concatenation test checks in one step. An empty ListTAfloat
        /// means every type; ListTAfloat must not be null because its Count is read. setLevelWith
        /// does not filter anything; it is copied as a byte into ELevel of every result. Results
        /// are sorted by TAfloat.
        /// </summary>
        public List<ViewLevelAfloatHesabTitle> slectViewLevelAfloatHesabTitleAllType(List<int> ListTAfloat, EnLevel setLevelWith = default(EnLevel))
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)DataBaseControlers.clsDAL.SetLinqTransaction();
            List<ViewLevelAfloatHesabTitle> ListVLevelAfloatHesabTitle = (from l in db.levelafloats
                                                                          where (ListTAfloat.Count == 0 ? true : ListTAfloat.Contains(l.TAfloat)) && l.TAfloat != 0 && l.CodeAfloat == 0 && (l.Level1 + l.Level2 + l.Level3) == string.Empty
                                                                          orderby l.TAfloat
                                                                          select new ViewLevelAfloatHesabTitle
                                                                          {
                                                                              TAfloat = l.TAfloat,
                                                                              CodeAfloat = l.CodeAfloat,
                                                                              Level1 = l.Level1,
                                                                              Level2 = l.Level2,
                                                                              Level3 = l.Level3,
                                                                              NameLevel = l.name,
                                                                              ELevel = (byte)setLevelWith
                                                                          }).ToList();

            return ListVLevelAfloatHesabTitle;
        }
        /// <summary>
        /// Same projection as the list overload, but filtered by row ID instead of by type; an ID
        /// of 0 returns every row at every depth, sorted by TAfloat. The row ID itself is not
        /// copied into the result.
        /// </summary>
        public List<ViewLevelAfloatHesabTitle> slectViewLevelAfloatHesabTitleAllType(long IDLevelAfloat, EnLevel setLevelWith = default(EnLevel))
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)DataBaseControlers.clsDAL.SetLinqTransaction();
            List<ViewLevelAfloatHesabTitle> ListVLevelAfloatHesabTitle = (from l in db.levelafloats
                                                                          where (IDLevelAfloat == 0 ? true : l.IDLevelAfloat == IDLevelAfloat)
                                                                          orderby l.TAfloat
                                                                          select new ViewLevelAfloatHesabTitle
                                                                          {
                                                                              TAfloat = l.TAfloat,
                                                                              CodeAfloat = l.CodeAfloat,
                                                                              Level1 = l.Level1,
                                                                              Level2 = l.Level2,
                                                                              Level3 = l.Level3,
                                                                              NameLevel = l.name,
                                                                              ELevel = (byte)setLevelWith
                                                                          }).ToList();

            return ListVLevelAfloatHesabTitle;
        }



        /// <summary>
        /// The state picks a depth by switching each key column between must be filled and must be
        /// empty. A column is required only when the numeric state reaches its threshold: TAfloat
        /// for the type, Level1 for CodeAfloat, Level2 for Level1, Level3 for Level2, and only
        /// ShowAll for Level3. Every column whose threshold is not reached must be zero or empty,
        /// so the state picks out rows of a single depth.
        /// </summary>
        public List<levelafloat> selectLevelAfloats(EnLevelAfloatPresentState EPresentState)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)DataBaseControlers.clsDAL.SetLinqTransaction();

            List<levelafloat> ListLevelafloat = (from lA in db.levelafloats
                                                 where ((int)EPresentState == (int)EnLevelAfloatPresentState.ShowAll ? lA.Level3 != string.Empty : lA.Level3 == string.Empty)
                                                 && ((int)EPresentState >= (int)EnLevelAfloatPresentState.Level3 ? lA.Level2 != string.Empty : lA.Level2 == string.Empty)
                                                 && ((int)EPresentState >= (int)EnLevelAfloatPresentState.Level2 ? lA.Level1 != string.Empty : lA.Level1 == string.Empty)
                                                 && ((int)EPresentState >= (int)EnLevelAfloatPresentState.Level1 ? lA.CodeAfloat != 0 : lA.CodeAfloat == 0)
                                                 && ((int)EPresentState >= (int)EnLevelAfloatPresentState.TAfloat ? lA.TAfloat != 0 : lA.TAfloat == 0)
                                                 select lA).ToList<levelafloat>();

            return ListLevelafloat;

        }

        /// <summary>
        /// Every filter is optional and turns on only when its argument is set: a positive ID,
        /// TAfloat or CodeAfloat, a non-empty list, or a level string that is still non-empty after
        /// ToStringNull with trimming. Level strings are compared with both sides trimmed. The
        /// status value صدور_صافی_نشده drops rows whose ID appears in roozheadergrouplevels, and
        /// any ETypeAfloat other than None keeps only rows of that IDType. Plevelafloat must not be
        /// null.
        /// </summary>
        public List<levelafloat> selectLevelAfloats(levelafloat Plevelafloat, EnRoozHeaderGroupLevelStatus WithOutEGroupLevelStatus = EnRoozHeaderGroupLevelStatus.همه, List<int> ListTAfloat = null, EnTypeAfloat ETypeAfloat = EnTypeAfloat.None, List<long> ListIDLevelAfloat = null)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)DataBaseControlers.clsDAL.SetLinqTransaction();

            // Null lists are swapped for empty ones so the Any checks inside the query can run; an
            // empty list means no filter.
            if (ListTAfloat == null)
                ListTAfloat = new List<int>();

            if (ListIDLevelAfloat == null)
                ListIDLevelAfloat = new List<long>();

            List<levelafloat> ListLevelafloat = (from lA in db.levelafloats
                                                 where (Plevelafloat.IDLevelAfloat > 0 ? lA.IDLevelAfloat == Plevelafloat.IDLevelAfloat : true) && (ListTAfloat.Any() ? ListTAfloat.Contains(lA.TAfloat) : true)
                                                 && (ListIDLevelAfloat.Any() ? ListIDLevelAfloat.Contains(lA.IDLevelAfloat) : true) && (Plevelafloat.TAfloat > 0 ? lA.TAfloat == Plevelafloat.TAfloat : true)
                                                 && (Plevelafloat.CodeAfloat > 0 ? lA.CodeAfloat == Plevelafloat.CodeAfloat : true)
                                                 && (clsStaticFunction.ToStringNull(Plevelafloat.Level1, true) != string.Empty ? lA.Level1.Trim() == clsStaticFunction.ToStringNull(Plevelafloat.Level1, true) : true)
                                                 && (clsStaticFunction.ToStringNull(Plevelafloat.Level2, true) != string.Empty ? lA.Level2.Trim() == clsStaticFunction.ToStringNull(Plevelafloat.Level2, true) : true)
                                                 && (clsStaticFunction.ToStringNull(Plevelafloat.Level3, true) != string.Empty ? lA.Level3.Trim() == clsStaticFunction.ToStringNull(Plevelafloat.Level3, true) : true)
                                                 && ((int)WithOutEGroupLevelStatus == (int)EnRoozHeaderGroupLevelStatus.صدور_صافی_نشده ? !db.roozheadergrouplevels.Select(p => p.IDLevelAfloat).Contains(lA.IDLevelAfloat) : true)
                                                 && ((int)ETypeAfloat != (int)EnTypeAfloat.None ? (int)lA.IDType == clsMath.val_intEnum(ETypeAfloat) : true)
                                                 select lA).ToList<levelafloat>();

            return ListLevelafloat;


        }

        /// <summary>
        /// Looks up the row by ID in the caller's context. If none is found, it returns a new
        /// unsaved levelafloat that carries only the caller's TAfloat, so callers detect a miss by
        /// an IDLevelAfloat of 0 rather than by null.
        /// </summary>
        public levelafloat selectLevelAfloat(LinqDataBaseDataContext db, levelafloat Plevelafloat)
        {
            levelafloat LAfloat = new levelafloat();
            LAfloat.TAfloat = Plevelafloat.TAfloat;

            var lAfloats = (from lA in db.levelafloats
                            where lA.IDLevelAfloat == Plevelafloat.IDLevelAfloat
                            select lA).ToList<levelafloat>();
            if (lAfloats.Any())
                LAfloat = lAfloats.First();

            return LAfloat;
        }
        /// <summary>
        /// An empty ID list returns every row. When no context is passed, a new one is opened.
        /// </summary>
        public List<levelafloat> selectLevelAfloat(List<long> ListIDLevelAfloat, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            List<levelafloat> lAfloats = (from lA in db.levelafloats
                                          where (ListIDLevelAfloat.Any() ? ListIDLevelAfloat.Contains(lA.IDLevelAfloat) : true)
                                          select lA).ToList<levelafloat>();
            return lAfloats;
        }
        /// <summary>
        /// Searches the given list in memory, not the database; First throws
        /// InvalidOperationException when no element has the ID.
        /// </summary>
        public levelafloat selectLevelAfloat(List<levelafloat> ListLevelafloat, long IDLevelAfloat)
        {
            levelafloat LAfloat = ListLevelafloat.Where(lA => IDLevelAfloat == lA.IDLevelAfloat).First();

            return LAfloat;
        }
        /// <summary>
        /// Reads one row from View_LevelAfloatWithOutTels. When the ID is absent, it returns an
        /// empty ViewLevelAfloat, never null.
        /// </summary>
        public ViewLevelAfloat selectViewLevelAfloat(long IDLevelAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            ViewLevelAfloat pLAfloat = new ViewLevelAfloat();
            var ListVLevelAfloat = from vl in db.View_LevelAfloatWithOutTels
                                   where vl.IDLevelAfloat == IDLevelAfloat
                                   select new ViewLevelAfloat
                                   {
                                       ParentID = vl.parentID,
                                       IDLevelAfloat = vl.IDLevelAfloat,
                                       TAfloat = vl.TAfloat,
                                       CodeAfloat = vl.CodeAfloat,
                                       Level1 = vl.Level1,
                                       Level2 = vl.Level2,
                                       Level3 = vl.Level3,
                                       codeConcat = vl.codeConcat,
                                       nameLevelAfloat = vl.nameLevelAfloat,
                                       IDTypeAfloat = vl.IDTypeAfloat,
                                       nameTypeLevelAfloat = vl.nameTypeLevelAfloat,
                                       onvanTypeAfloat = vl.onvanTypeAfloat,
                                   };

            // The query is still deferred here, so Any and First each make their own database
            // round trip.
            if (ListVLevelAfloat.Any())
                pLAfloat = ListVLevelAfloat.First();

            return pLAfloat;
        }

        /// <summary>
        /// Returns every row of View_LevelAfloatWithOutTels with no filter, mapped to
        /// ViewLevelAfloat.
        /// </summary>
        public List<ViewLevelAfloat> selectViewLevelAfloat()
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            ViewLevelAfloat pLAfloat = new ViewLevelAfloat();
            List<ViewLevelAfloat> varisObjList = (from vl in db.View_LevelAfloatWithOutTels
                                                  select new ViewLevelAfloat
                                                  {
                                                      ParentID = vl.parentID,
                                                      IDLevelAfloat = vl.IDLevelAfloat,
                                                      TAfloat = vl.TAfloat,
                                                      CodeAfloat = vl.CodeAfloat,
                                                      Level1 = vl.Level1,
                                                      Level2 = vl.Level2,
                                                      Level3 = vl.Level3,
                                                      codeConcat = vl.codeConcat,
                                                      nameLevelAfloat = vl.nameLevelAfloat,
                                                      IDTypeAfloat = vl.IDTypeAfloat,
                                                      nameTypeLevelAfloat = vl.nameTypeLevelAfloat,
                                                      onvanTypeAfloat = vl.onvanTypeAfloat,
                                                  }).ToList();


            return varisObjList;
        }
        /// <summary>
        /// Only builds the entity in memory; nothing is stored until it is passed to Insert(ref).
        /// </summary>
        public levelafloat Insert(long IDLevelAfloat, int TAfloat, int CodeAfloat, string Level1, string Level2, string Level3, string name, string nameConcat, long? parentID, decimal point
         , long recIndex, long Event_ID, int Event_Row, byte IDType)
        {

            levelafloat LevelAfloatAdd = new levelafloat();
            LevelAfloatAdd.IDLevelAfloat = IDLevelAfloat;
            LevelAfloatAdd.TAfloat = TAfloat;
            LevelAfloatAdd.CodeAfloat = CodeAfloat;
            LevelAfloatAdd.Level1 = Level1;
            LevelAfloatAdd.Level2 = Level2;
            LevelAfloatAdd.Level3 = Level3;
            LevelAfloatAdd.Level3 = Level3;
            LevelAfloatAdd.name = name;
            LevelAfloatAdd.nameConcat = nameConcat;
            LevelAfloatAdd.parentID = parentID;
            LevelAfloatAdd.point = point;
            LevelAfloatAdd.recIndex = recIndex;
            LevelAfloatAdd.Event_ID = Event_ID;
            LevelAfloatAdd.Event_Row = Event_Row;
            LevelAfloatAdd.IDType = IDType;

            return LevelAfloatAdd;
        }
        /// <summary>
        /// Calls clsDemo.IsDemo with INSERTLEVELAFLOATS before any change. Without DB, the row is
        /// written at once through SQL; with DB, it is only queued by InsertOnSubmit and is stored
        /// when the caller submits that context. The method returns true on every path that
        /// finishes.
        /// </summary>
        public bool Insert(ref levelafloat LevelAfloatAdd, LinqDataBaseDataContext DB = null)
        {
            clsDemo d = new clsDemo();
            d.IsDemo(EnSetrr.INSERTLEVELAFLOATS);

            // An ID of 0 means assign one: the current maximum plus one, so a table topped by 57
            // gives 58. Max reads the database, so rows queued on DB but not yet submitted are not
            // counted.
            if (LevelAfloatAdd.IDLevelAfloat == 0)
                LevelAfloatAdd.IDLevelAfloat = getMaxIDLevelAfloat(DB) + 1;

            // The point value always comes from clsPublicUtilityVariable.point, replacing whatever
            // the caller set.
            LevelAfloatAdd.point = clsMath.val_int(clsPublicUtilityVariable.point);
            if (DB == null)
            {
                // Level1, Level2 and Level3 are trimmed, so they must not be null, and every text
                // value has its quotes doubled by EscapeSql. TAfloat and CodeAfloat are written as
                // N'' string literals, and a missing parentID becomes SQL null. recIndex, Event_ID
                // and Event_Row are not in the column list on this path.
                string strS = "insert into LevelAfloat(IDLevelAfloat,TAfloat, CodeAfloat, Level1, Level2, Level3, name, nameConcat, point,ParentID,IDType ) VALUES (" + LevelAfloatAdd.IDLevelAfloat + ",N'" + LevelAfloatAdd.TAfloat + "',N'"
                                              + LevelAfloatAdd.CodeAfloat + "',N'" + EscapeSql(LevelAfloatAdd.Level1.Trim()) + "',N'" + EscapeSql(LevelAfloatAdd.Level2.Trim()) + "',N'" + EscapeSql(LevelAfloatAdd.Level3.Trim()) + "',N'" + EscapeSql(LevelAfloatAdd.name)
                                              + "',N'" + EscapeSql(Utilities.clsStaticFunction.ToStringNull(LevelAfloatAdd.nameConcat, true)) + "'," + LevelAfloatAdd.point + "," + (!LevelAfloatAdd.parentID.HasValue ? "null" : LevelAfloatAdd.parentID.ToString()) + "," + LevelAfloatAdd.IDType + ")";

                clsDAL._DoCommand(strS);
            }
            else
            {
                DB.levelafloats.InsertOnSubmit(LevelAfloatAdd);
            }


            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its N'...' literal. Null passes
        /// through as null and then adds nothing when concatenated.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Deletes the row by ID at once through SQL, with no check for rows or documents that
        /// still point to it.
        /// </summary>
        public void Delete(long IDLevelAfloat)
        {
            clsDBCommon doc = new clsDBCommon();
            string strD = "DELETE FROM levelafloat WHERE IDLevelAfloat=" + IDLevelAfloat;
            clsDAL._DoCommand(strD);
        }
        
        /// <summary>
        /// Only marks the entity for deletion; the row stays in the database until the caller
        /// submits db.
        /// </summary>
        public void Delete(LinqDataBaseDataContext db, levelafloat LevelAfloatDel)
        {
            db.levelafloats.DeleteOnSubmit(LevelAfloatDel);
        }


        /// <summary>
        /// Each non-null argument adds a ", column = value" piece, and Remove(0, 1) drops the first
        /// comma. For example, name null, IDType 3 and the rest null give "UPDATE LevelAfloat SET
        /// IDType = 3 WHERE IDLevelAfloat=...". At least one argument must be non-null, because
        /// Remove on an empty string throws ArgumentOutOfRangeException. An empty name is still
        /// written, since only null skips a column.
        /// </summary>
        public void UpDate(long IDLevelAfloat, string name, byte? IDType, int? TAfloat, int? VisitorReportStatus)
        {
            string strNameParam = (name == null ? "" : ",name = N'" + EscapeSql(name) + "' ");
            string strSetParam = strNameParam + (IDType == null ? "" : ",IDType = " + IDType + " ") + (TAfloat == null ? "" : ",TAfloat = " + TAfloat + " ")
                                 + (VisitorReportStatus == null ? "" : ",VisitorReportStatus = " + VisitorReportStatus + " ");

            string strU = "UPDATE LevelAfloat SET " + strSetParam.Remove(0, 1) + "WHERE IDLevelAfloat=" + IDLevelAfloat;
            clsDAL._DoCommand(strU);
        }

        /// <summary>
        /// Fills LevelAfloatAdd with the next free key one level below the given ELevel and clears
        /// the deeper keys; it does not save anything. LAfloat refers to the same object, so the
        /// queries read the keys the caller passed. For ELevel level3 nothing deeper exists, so a
        /// message is added and false is returned.
        /// </summary>
        public bool getMaxCodeLevelAfloat(ref levelafloat LevelAfloatAdd, EnlevelItem ELevel, out List<string> ListMessage, LinqDataBaseDataContext db = null)
        {
            bool result = false;

            ListMessage = new List<string>();
            levelafloat LAfloat = LevelAfloatAdd;

            if (db == null)
                db = clsDAL.SetLinqTransaction();

            switch (ELevel)
            {
                // Takes the highest CodeAfloat among all rows of the type and adds one; the type's
                // own heading row counts with code 0. With codes 10 and 11 present, the result is
                // 12. Because the type heading itself exists, an existing type always takes this
                // branch; 10 is used only when no row has this TAfloat.
                case EnlevelItem.Type:
                    {
                        var Level1 = from p in db.levelafloats
                                     where p.TAfloat == LAfloat.TAfloat
                                     select p;
                        int max = 10;
                        if (Level1.Any())
                            max = Level1.Max(p => p.CodeAfloat) + 1;
                        LevelAfloatAdd.CodeAfloat = max;
                        LevelAfloatAdd.Level1 = LevelAfloatAdd.Level2 = LevelAfloatAdd.Level3 = string.Empty;
                        result = true;
                    }
                    break;
                // The Level1 values under this type and code are read as integers, with empty
                // counting as 0, so they must all be numeric text. With values '', '1' and '2',
                // the next Level1 is '3'.
                case EnlevelItem.code:
                    {
                        var Level2 = from p in db.levelafloats
                                     where p.TAfloat == LAfloat.TAfloat && p.CodeAfloat == LAfloat.CodeAfloat
                                     select p;
                        int max2 = 1;
                        if (Level2.Any())
                            max2 = Level2.Max(p => (p.Level1 == "" ? 0 : Convert.ToInt32(p.Level1))) + 1;
                        LevelAfloatAdd.Level1 = max2.ToString();
                        LevelAfloatAdd.Level2 = LevelAfloatAdd.Level3 = string.Empty;
                        result = true;
                    }

                    break;
                // Same rule one level lower: the highest numeric Level2 under this type, code and
                // Level1, plus one. The code's own row, whose Level2 is empty, counts as 0, so the
                // first child becomes '1'.
                case EnlevelItem.level1:
                    {
                        var Level3 = from p in db.levelafloats
                                     where p.TAfloat == LAfloat.TAfloat && p.CodeAfloat == LAfloat.CodeAfloat && p.Level1 == LAfloat.Level1
                                     select p;
                        int max1 = 1;
                        if (Level3.Any())
                            max1 = Level3.Max(p => (p.Level2 == "" ? 0 : Convert.ToInt32(p.Level2))) + 1;
                        LevelAfloatAdd.Level2 = max1.ToString();
                        LevelAfloatAdd.Level3 = string.Empty;

                        result = true;
                    }
                    break;
                // Highest numeric Level3 under this type, code, Level1 and Level2, plus one. No
                // deeper key is cleared, because Level3 is the last column.
                case EnlevelItem.level2:
                    {
                        var Level4 = from p in db.levelafloats
                                     where p.TAfloat == LAfloat.TAfloat && p.CodeAfloat == LAfloat.CodeAfloat && p.Level1 == LAfloat.Level1 && p.Level2 == LAfloat.Level2
                                     select p;
                        int max3 = 1;
                        if (Level4.Any())
                            max3 = Level4.Max(p => (p.Level3 == "" ? 0 : Convert.ToInt32(p.Level3))) + 1;
                        LevelAfloatAdd.Level3 = max3.ToString();
                        result = true;
                    }
                    break;

                // The caller's reference is replaced by a new, empty entity and result stays
                // false, so the caller must not go on to insert it.
                case EnlevelItem.level3:
                    {
                        LevelAfloatAdd = new levelafloat();
                        ListMessage.Add("اخرین سطح می باشد");
                        break;

                    }
            }

            return result;


        }
        /// <summary>
        /// Counts rows that share every key set on LAfloat, leaving out LAfloat's own ID; a zero or
        /// empty key matches anything. Level strings are trimmed on both sides. For example, type
        /// 12 and code 3 with empty levels count every other row under type 12, code 3, at any
        /// depth.
        /// </summary>
        public int GetCountSubLevelWithSanad(levelafloat LAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();
            var Level3Levels = from p in db.levelafloats
                               where (clsStaticFunction.ToStringNull(LAfloat.Level3, true) != string.Empty ? p.Level3.Trim() == clsStaticFunction.ToStringNull(LAfloat.Level3, true) : true)
                               && (clsStaticFunction.ToStringNull(LAfloat.Level2, true) != string.Empty ? p.Level2.Trim() == clsStaticFunction.ToStringNull(LAfloat.Level2, true) : true)
                               && (clsStaticFunction.ToStringNull(LAfloat.Level1, true) != string.Empty ? p.Level1.Trim() == clsStaticFunction.ToStringNull(LAfloat.Level1, true) : true)
                               && (LAfloat.CodeAfloat != 0 ? p.CodeAfloat == LAfloat.CodeAfloat : true)
                               && (LAfloat.TAfloat != 0 ? p.TAfloat == LAfloat.TAfloat : true)
                               && p.IDLevelAfloat != LAfloat.IDLevelAfloat
                               select p.IDLevelAfloat;



            return Level3Levels.Count();
        }



        /// <summary>
        /// Counts every row of the type except its heading row, which is the only one with
        /// CodeAfloat 0.
        /// </summary>
        public int GetCountSubLevel(int TAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();
            var Level3Levels = from p in db.levelafloats
                               where (p.TAfloat == TAfloat && p.CodeAfloat != 0)
                               select p.IDLevelAfloat;



            return Level3Levels.Count();
        }
        /// <summary>
        /// Counts only when LAfloat has no ID (0); for a row that already has an ID, it returns 0
        /// without querying. The matching rules are the same as in GetCountSubLevelWithSanad,
        /// except that both sides of the level tests go through ToStringNull.
        /// </summary>
        public int GetCountUseLevel(levelafloat LAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            long parentLevel = LAfloat.IDLevelAfloat;
            long ret = 0;
            if (parentLevel == 0)
            {

                var Level3Levels = from p in db.levelafloats
                                   where (clsStaticFunction.ToStringNull(LAfloat.Level3, true) != string.Empty ? clsStaticFunction.ToStringNull(p.Level3, true) == clsStaticFunction.ToStringNull(LAfloat.Level3, true) : true)
                                   && (clsStaticFunction.ToStringNull(LAfloat.Level2, true) != string.Empty ? clsStaticFunction.ToStringNull(p.Level2, true) == clsStaticFunction.ToStringNull(LAfloat.Level2, true) : true)
                                   && (clsStaticFunction.ToStringNull(LAfloat.Level1, true) != string.Empty ? clsStaticFunction.ToStringNull(p.Level1, true) == clsStaticFunction.ToStringNull(LAfloat.Level1, true) : true)
                                   && (LAfloat.CodeAfloat != 0 ? p.CodeAfloat == LAfloat.CodeAfloat : true)
                                   && (LAfloat.TAfloat != 0 ? p.TAfloat == LAfloat.TAfloat : true)
                                   && p.IDLevelAfloat != LAfloat.IDLevelAfloat
                                   select p.IDLevelAfloat;

                ret = Level3Levels.Count();

            }

            return (int)ret;
        }
        /// <summary>
        /// Total number of rows in levelafloat, returned as a decimal.
        /// </summary>
        public decimal GetCountLevel()
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();
            decimal count = db.levelafloats.Count();
            return count;
        }

        /// <summary>
        /// An empty ListTAfloat matches no row and gives an empty list; ListTAfloat must not be
        /// null.
        /// </summary>
        public List<long> GetListIDLevelAfloat(List<int> ListTAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            List<long> ListIDLevel = (from lA in db.levelafloats
                                      where ListTAfloat.Contains(lA.TAfloat)
                                      select lA.IDLevelAfloat).ToList<long>();


            return ListIDLevel;
        }
        /// <summary>
        /// AsEnumerable loads the whole table into memory and filters it there. The row is anchored
        /// by TAfloat when it is positive, otherwise by IDLevelAfloat when it is positive; with
        /// neither set, the result is empty. Level strings are compared exactly, without trimming,
        /// unlike the other lookups.
        /// </summary>
        public List<long> GetListIDLevelAfloat(ViewLevelAfloat vLevelAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            List<long> ListIDLevel = (from p in db.levelafloats.AsEnumerable()
                                      where (vLevelAfloat.TAfloat > 0 ? p.TAfloat == vLevelAfloat.TAfloat : vLevelAfloat.IDLevelAfloat > 0 ? p.IDLevelAfloat == vLevelAfloat.IDLevelAfloat : false) && (vLevelAfloat.CodeAfloat > 0 ? p.CodeAfloat == vLevelAfloat.CodeAfloat : true) && (clsStaticFunction.ToStringNull(vLevelAfloat.Level1, true) != string.Empty ? p.Level1 == vLevelAfloat.Level1 : true) && (clsStaticFunction.ToStringNull(vLevelAfloat.Level2, true) != string.Empty ? p.Level2 == vLevelAfloat.Level2 : true) && (clsStaticFunction.ToStringNull(vLevelAfloat.Level3, true) != string.Empty ? p.Level3 == vLevelAfloat.Level3 : true)
                                      select p.IDLevelAfloat).ToList<long>();

            return ListIDLevel;
        }
        /// <summary>
        /// Returns 0 for an empty table, so the first assigned ID is 1.
        /// </summary>
        public long getMaxIDLevelAfloat(LinqDataBaseDataContext DB = null)
        {
            if (DB == null)
                DB = clsDAL.SetLinqTransaction();

            long maxIDLevelAfloat = (DB.levelafloats.Any() ? (DB.levelafloats.Max(p => p.IDLevelAfloat)) : 0);
            return maxIDLevelAfloat;
        }
        /// <summary>
        /// Runs in one of two modes. With retStrExp true, it builds m_whereExp from the three
        /// filters and leaves ListIDLevel empty. With retStrExp false, it fills ListIDLevel and
        /// leaves m_whereExp empty. Which of ID_Level1, ID_Level2 and ID_Level3 may appear depends
        /// on what VerIsM_Anbar returns for each level. It returns true on every path.
        /// </summary>
        public bool GetExp(ViewLevelAfloat VLevelAfloat1, ViewLevelAfloat VLevelAfloat2, ViewLevelAfloat VLevelAfloat3, ref List<long> ListIDLevel, EnLevel ELevel, ref string m_whereExp, string m_prefix = "factor", bool retStrExp = true, bool withID = true)
        {
            clsUTCommon Cmn = new clsUTCommon();
            bool doLevel1 = Cmn.VerIsM_Anbar(EnLevel.l1);
            bool doLevel2 = Cmn.VerIsM_Anbar(EnLevel.l2);
            bool doLevel3 = Cmn.VerIsM_Anbar(EnLevel.l3);

            ListIDLevel = new List<long>();
            m_whereExp = string.Empty;
            string strOR = " OR ";

            if (retStrExp)
            {
                m_whereExp = string.Empty;
                string whereLike1 = string.Empty;
                string whereLike2 = string.Empty;
                string whereLike3 = string.Empty;
                string strStrTemp = string.Empty;


                // Each filter becomes its own AND chain. The ID condition is added only when
                // withID is set and the ID is nonzero; the type and deeper keys are added only
                // when the filter's TAfloat is nonzero. For ID 0, TAfloat 12, CodeAfloat 3 and
                // Level1 '2', the chain is "TAfloat=12 AND CodeAfloat=3 AND Level1=N'2'".
                if (withID)
                    whereLike1 += VLevelAfloat1.IDLevelAfloat == 0 ? string.Empty : ((whereLike1 == string.Empty ? string.Empty : " AND ") + "IDLevelAfloat=" + VLevelAfloat1.IDLevelAfloat);
                if (VLevelAfloat1.TAfloat != 0)
                {
                    whereLike1 += VLevelAfloat1.TAfloat == 0 ? string.Empty : ((whereLike1 == string.Empty ? string.Empty : " AND ") + "TAfloat=" + VLevelAfloat1.TAfloat);
                    whereLike1 += VLevelAfloat1.CodeAfloat == 0 ? string.Empty : ((whereLike1 == string.Empty ? string.Empty : " AND ") + "CodeAfloat=" + VLevelAfloat1.CodeAfloat);
                    whereLike1 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat1.Level1, true) == string.Empty ? string.Empty : ((whereLike1 == string.Empty ? string.Empty : " AND ") + "Level1=N'" + EscapeSql(VLevelAfloat1.Level1.Trim()) + "'");
                    whereLike1 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat1.Level2, true) == string.Empty ? string.Empty : ((whereLike1 == string.Empty ? string.Empty : " AND ") + "Level2=N'" + EscapeSql(VLevelAfloat1.Level2.Trim()) + "'");
                    whereLike1 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat1.Level3, true) == string.Empty ? string.Empty : ((whereLike1 == string.Empty ? string.Empty : " AND ") + "Level3=N'" + EscapeSql(VLevelAfloat1.Level3.Trim()) + "'");
                }

                if (withID)
                    whereLike2 += VLevelAfloat2.IDLevelAfloat == 0 ? string.Empty : ((whereLike2 == string.Empty ? string.Empty : " AND ") + "IDLevelAfloat=" + VLevelAfloat2.IDLevelAfloat);
                if (VLevelAfloat2.TAfloat != 0)
                {
                    whereLike2 += VLevelAfloat2.TAfloat == 0 ? string.Empty : ((whereLike2 == string.Empty ? string.Empty : " AND ") + "TAfloat=" + VLevelAfloat2.TAfloat);
                    whereLike2 += VLevelAfloat2.CodeAfloat == 0 ? string.Empty : ((whereLike2 == string.Empty ? string.Empty : " AND ") + "CodeAfloat=" + VLevelAfloat2.CodeAfloat);
                    whereLike2 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat2.Level1, true) == string.Empty ? string.Empty : ((whereLike2 == string.Empty ? string.Empty : " AND ") + "Level1=N'" + EscapeSql(VLevelAfloat2.Level1.Trim()) + "'");
                    whereLike2 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat2.Level2, true) == string.Empty ? string.Empty : ((whereLike2 == string.Empty ? string.Empty : " AND ") + "Level2=N'" + EscapeSql(VLevelAfloat2.Level2.Trim()) + "'");
                    whereLike2 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat2.Level3, true) == string.Empty ? string.Empty : ((whereLike2 == string.Empty ? string.Empty : " AND ") + "Level3=N'" + EscapeSql(VLevelAfloat2.Level3.Trim()) + "'");
                }

                if (withID)
                    whereLike3 += VLevelAfloat3.IDLevelAfloat == 0 ? string.Empty : ((whereLike3 == string.Empty ? string.Empty : " AND ") + "IDLevelAfloat=" + VLevelAfloat3.IDLevelAfloat);
                if (VLevelAfloat3.TAfloat != 0)
                {
                    whereLike3 += VLevelAfloat3.TAfloat == 0 ? string.Empty : ((whereLike3 == string.Empty ? string.Empty : " AND ") + "TAfloat=" + VLevelAfloat3.TAfloat);
                    whereLike3 += VLevelAfloat3.CodeAfloat == 0 ? string.Empty : ((whereLike3 == string.Empty ? string.Empty : " AND ") + "CodeAfloat=" + VLevelAfloat3.CodeAfloat);
                    whereLike3 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat3.Level1, true) == string.Empty ? string.Empty : ((whereLike3 == string.Empty ? string.Empty : " AND ") + "Level1=N'" + EscapeSql(VLevelAfloat3.Level1.Trim()) + "'");
                    whereLike3 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat3.Level2, true) == string.Empty ? string.Empty : ((whereLike3 == string.Empty ? string.Empty : " AND ") + "Level2=N'" + EscapeSql(VLevelAfloat3.Level2.Trim()) + "'");
                    whereLike3 += Utilities.clsStaticFunction.ToStringNull(VLevelAfloat3.Level3, true) == string.Empty ? string.Empty : ((whereLike3 == string.Empty ? string.Empty : " AND ") + "Level3=N'" + EscapeSql(VLevelAfloat3.Level3.Trim()) + "'");
                }

                // Each non-empty chain becomes one group: a leading 1=2 so every term can start
                // with OR, then one IN subquery per enabled level column, with 1=2 standing in for
                // a disabled one, since it is always false. m_prefix and a dot go before a column
                // only when the prefix is non-blank. With the prefix "factor" and only level 1
                // enabled, the result is "(1=2  OR factor.ID_Level1 in(SELECT IDLevelAfloat FROM
                // LevelAfloat WHERE TAfloat=12) OR  1=2  OR  1=2 )".
                m_whereExp += whereLike1 == string.Empty ? string.Empty : "(1=2 " + strOR + (m_prefix.Trim() != string.Empty && doLevel1 ? m_prefix + "." : string.Empty) + (doLevel1 ? "ID_Level1 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike1 + ")" : " 1=2 ") + strOR
                                                                                               + (m_prefix.Trim() != string.Empty && doLevel2 ? m_prefix + "." : string.Empty) + (doLevel2 ? "ID_Level2 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike1 + ")" : " 1=2 ") + strOR
                                                                                               + (m_prefix.Trim() != string.Empty && doLevel3 ? m_prefix + "." : string.Empty) + (doLevel3 ? "ID_Level3 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike1 + ")" : " 1=2 ") + ")";

                // The second and third groups are joined to what is already built with AND, so
                // every filter supplied must match; a filter with an empty chain adds nothing.
                m_whereExp += whereLike2 == string.Empty ? string.Empty : (m_whereExp == string.Empty ? string.Empty : " AND ") + "( 1=2 " + strOR + (m_prefix.Trim() != string.Empty && doLevel1 ? m_prefix + "." : string.Empty) + (doLevel1 ? "ID_Level1 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike2 + ")" : " 1=2 ") + strOR
                                                                                                         + (m_prefix.Trim() != string.Empty && doLevel2 ? m_prefix + "." : string.Empty) + (doLevel2 ? "ID_Level2 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike2 + ")" : " 1=2 ") + strOR
                                                                                                         + (m_prefix.Trim() != string.Empty && doLevel3 ? m_prefix + "." : string.Empty) + (doLevel3 ? "ID_Level3 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike2 + ")" : " 1=2") + ")";

                m_whereExp += whereLike3 == string.Empty ? string.Empty : (m_whereExp == string.Empty ? string.Empty : " AND ") + "( 1=2 " + strOR + (m_prefix.Trim() != string.Empty && doLevel1 ? m_prefix + "." : string.Empty) + (doLevel1 ? "ID_Level1 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike3 + ")" : " 1=2 ") + strOR
                                                                                                         + (m_prefix.Trim() != string.Empty && doLevel2 ? m_prefix + "." : string.Empty) + (doLevel2 ? "ID_Level2 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike3 + ")" : " 1=2 ") + strOR
                                                                                                         + (m_prefix.Trim() != string.Empty && doLevel3 ? m_prefix + "." : string.Empty) + (doLevel3 ? "ID_Level3 in(SELECT IDLevelAfloat FROM LevelAfloat WHERE " + whereLike3 + ")" : " 1=2 ") + ")";
            }
            else
            {
                // In ID mode only the filter matching ELevel counts, and only if its ID is
                // positive and its level is enabled. GetListIDLevelAfloat then anchors that filter
                // by TAfloat when set, otherwise by the ID.
                if (VLevelAfloat1.IDLevelAfloat > 0 && ELevel == EnLevel.l1 && doLevel1)
                {
                    ListIDLevel.AddRange(GetListIDLevelAfloat(VLevelAfloat1));
                }
                if (VLevelAfloat2.IDLevelAfloat > 0 && ELevel == EnLevel.l2 && doLevel2)
                {
                    ListIDLevel.AddRange(GetListIDLevelAfloat(VLevelAfloat2));
                }
                if (VLevelAfloat3.IDLevelAfloat > 0 && ELevel == EnLevel.l3 && doLevel3)
                {
                    ListIDLevel.AddRange(GetListIDLevelAfloat(VLevelAfloat3));
                }
            }
            return true;

        }

        /// <summary>
        /// Reads View_LevelAfloat from the database named by correctDBName(salMali) through the
        /// current context's connection, then returns the input rows whose IDLevelAfloat is not in
        /// that view. When that view is empty, the input is returned only deduplicated. An empty
        /// input with a non-empty view leaves the result as an empty list.
        /// </summary>
        public List<View_LevelAfloat> GetListLevelAfloatsNotExistInDoreh(List<View_LevelAfloat> Listlevelafloat, string salMali)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();
            List<View_LevelAfloat> ListLevelafloatRes = new List<View_LevelAfloat>();

            clsUTDataBase dbU = new clsUTDataBase();
            string query = string.Format("select * from {0}.dbo.View_LevelAfloat ", dbU.correctDBName(salMali.ToString()));

            List<View_LevelAfloat> ListLevelafloatInDoreh = db.ExecuteQuery<View_LevelAfloat>(query).ToList<View_LevelAfloat>();
            if (ListLevelafloatInDoreh.Count == 0)
            {
                ListLevelafloatRes = Listlevelafloat.Distinct().ToList<View_LevelAfloat>();
            }
            else if (Listlevelafloat.Count > 0)
            {
                ListLevelafloatRes = Listlevelafloat.Except(ListLevelafloatInDoreh, new LambdaComparer<View_LevelAfloat>((x, y) => x.IDLevelAfloat == y.IDLevelAfloat)).Distinct().ToList<View_LevelAfloat>();
            }

            return ListLevelafloatRes;

        }
        /// <summary>
        /// Both filters are optional: None means any type, and a null IsLastAfloat means both last
        /// and non-last rows.
        /// </summary>
        public List<View_LevelAfloat> GetAllLevelLevelAfloats(EnTypeAfloat ETypeAfloat = EnTypeAfloat.None, bool? IsLastAfloat = null)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            List<View_LevelAfloat> ListViewLevelAfloat = db.View_LevelAfloats.Where(p => ((ETypeAfloat == EnTypeAfloat.None || p.IDTypeAfloat == clsMath.val_intEnum(ETypeAfloat)) && (IsLastAfloat != null ? p.IsLastAfloat == IsLastAfloat : true))).ToList();
            return ListViewLevelAfloat;

        }
         
        /// <summary>
        /// Copies key, name and type fields from a typed dataset row and adds the given codeHesab.
        /// ParentID is not copied. A null row gives an empty view object without codeHesab.
        /// </summary>
        public ViewLevelAfloat RowToView(DstFactor.cheklevelRow dr, decimal codeHesab)
        {
            ViewLevelAfloat ViewLevelAfloatSel = new ViewLevelAfloat();
            if (dr != null)
            {
                
                ViewLevelAfloatSel.TAfloat = dr.TAfloat;
                ViewLevelAfloatSel.CodeAfloat = dr.CodeAfloat;
                ViewLevelAfloatSel.Level1 = dr.Level1;
                ViewLevelAfloatSel.Level2 = dr.Level2;
                ViewLevelAfloatSel.Level3 = dr.Level3;
                ViewLevelAfloatSel.codeConcat = dr.codeConcat;
                ViewLevelAfloatSel.nameLevelAfloat = dr.NameConcat;
                ViewLevelAfloatSel.nameTypeLevelAfloat = dr.nameTypeLevelAfloat;
                ViewLevelAfloatSel.onvanTypeAfloat = dr.onvanTypeAfloat;
                ViewLevelAfloatSel.IDLevelAfloat =dr.IDLevelAfloat;
                ViewLevelAfloatSel.IDTypeAfloat =dr.IDTypeAfloat;

                ViewLevelAfloatSel.CodeHesab = codeHesab;
            }

            return ViewLevelAfloatSel;
        }

        /// <summary>
        /// Sets ParentID for every row with a nonzero CodeAfloat by finding the row one level up:
        /// same TAfloat, Level3 empty, and each deeper key kept only if the next one is filled. For
        /// example, the row (12, 3, '2', '5', '') gets parent (12, 3, '2', '', ''), and a code row
        /// (12, 3, '', '', '') gets the type heading (12, 0, '', '', ''). The left join sets
        /// ParentID to NULL when no parent row exists.
        /// </summary>
        public void UpdateParentID()
        {
            string strUpdateParentID = @"update levelAfloat set [ParentID] = sel.[ParentIDLevelAfloat]

from levelAfloat join (select lp.[IDLevelAfloat] [ParentIDLevelAfloat] ,lc.[IDLevelAfloat] 
from levelAfloat  lc left outer join levelAfloat  lp on lp.TAfloat=lc.TAfloat
And lp.CodeAfloat=(case when lc.Level1<> '' then lc.CodeAfloat else 0 end)
And lp.Level3=''
And lp.Level2=(case when lc.Level2<> '' And lc.Level3<> '' then lc.Level2  else '' end )
And lp.Level1=(case when lc.Level1<> '' And lc.Level2<> '' then lc.Level1 else '' end )
where lc.CodeAfloat<> 0 ) AS sel ON sel.[IDLevelAfloat]=levelafloat.IDLevelAfloat";
            clsDAL._DoCommand(strUpdateParentID);
        }

        /// <summary>
        /// Grouping by a constant folds all type heading rows into one group, whose maximum TAfloat
        /// is the single result. add is applied only when such rows exist: a maximum of 14 with add
        /// 1 gives 15, and an empty table gives 10 whatever add is.
        /// </summary>
        public int MaxTAfloat(int add)
        {
            int max = 10;
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();
            var TAfloats = from L in db.levelafloats
                           where L.TAfloat != 0 && L.CodeAfloat == 0 && L.Level1 + L.Level2 + L.Level3 == ""
                           group L by 1 into grp
                           select grp.Max(z => z.TAfloat);

            bool haveRecord = TAfloats.Any();
            if (haveRecord)
                max = TAfloats.First();

            if (add > 0 && haveRecord)
                max = max + add;

            return max;
        }

        /// <summary>
        /// Counts type heading rows, limited to one TAfloat and one IDType when those arguments are
        /// nonzero; 0 for either means no limit. With no matching rows the grouped query yields
        /// nothing, so 0 is returned.
        /// </summary>
        public int CountTAfloat(int TAfloat, byte IDType = 0)
        {
            int max = 0;
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            var TAfloats = from L in db.levelafloats
                           where ((TAfloat == 0 || L.TAfloat == TAfloat) && ((IDType == 0 || IDType == (byte?)0) ? true : L.IDType == IDType && IDType == (byte?)L.IDType)) && (L.TAfloat != 0 && L.CodeAfloat == 0 && (L.Level1 + L.Level2 + L.Level3) == "")
                           group L by 1 into grp
                           select grp.Count<levelafloat>();



            bool haveRecord = TAfloats.Any();
            if (haveRecord)
                max = TAfloats.First();

            return max;
        }
        /// <summary>
        /// Counts rows of every depth whose IDType equals the enum's integer value.
        /// </summary>
        public int CountIDType(EnTypeAfloat IDType)
        {
            int max = 0;
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            var TAfloats = from L in db.levelafloats
                           where L.IDType == clsMath.val_intEnum(IDType)
                           group L by 1 into grp
                           select grp.Count<levelafloat>();

            bool haveRecord = TAfloats.Any();
            if (haveRecord)
                max = TAfloats.First();

            return max;
        }

        /// <summary>
        /// Compares the number of type rows with the licensed level from clsFennotroLock, using the
        /// enum's numeric value as the limit. A count equal to the limit still passes. ELevel4 and
        /// any other value impose no limit.
        /// </summary>
        public bool checkeCountRecord(out List<string> ListMessage)
        {
            ListMessage = new List<string>();
            bool result = true;
            // Both zeros remove the type and IDType limits, so this counts the type heading rows
            // across all types.
            int cnt = CountTAfloat(0, 0);
            clsFennotroLock l = new clsFennotroLock();
            EnLevel LOl = l.GetCountLevel();
            if (LOl == EnLevel.l1)
            {
                if (cnt > clsMath.val_byteEnum(EnLevel.l1))
                {
                    ListMessage.Add("حداکثر یک تفصيل شناور در این ورژن می توانید تعریف کنید");
                    result = false;
                }
            }
            else if (LOl == EnLevel.l2)
            {
                if (cnt > clsMath.val_byteEnum(EnLevel.l2))
                {
                    ListMessage.Add("حداکثر دو تفصيل شناور در این ورژن می توانید تعریف کنید");
                    result = false;
                }
            }
            else if (LOl == EnLevel.l3)
            {
                if (cnt > clsMath.val_byteEnum(EnLevel.l3))
                {
                    ListMessage.Add("حداکثر سه تفصيل شناور در این ورژن می توانید تعریف کنید");
                    result = false;
                }
            }
            else if (LOl == EnLevel.l4)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Sets each row's IDType from typeafloat by matching the row's TAfloat to
        /// typeLevelafloat.Code. Rows without a match keep their current value. If one TAfloat
        /// matches several types, SQL Server picks one of them for the update.
        /// </summary>
        public void UpdateIDType()
        {
            string strUpdateIDType = "update levelAfloat set IDType=selType.id from levelAfloat l "
            + "join ( select idLevelAfloat,id from levelAfloat l "
            + "join  typeLevelafloat tl  on l.TAfloat=tl.Code "
            + "join typeafloat t on tl.IDType=t.ID group by "
            + "idLevelAfloat,id )as selType on l.IDLevelAfloat=selType.IDLevelAfloat";
            clsDAL._DoCommand(strUpdateIDType);
        }

        /// <summary>
        /// Counts rows whose IDType is null or 0, returning 0 when there are none.
        /// </summary>
        public int CountLevelAfloatNotExistIDType()
        {
            int cnt = 0;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var CountLevelAfloats = from L in db.levelafloats
                                    where (L.IDType == null || L.IDType == (byte)0)

                                    group L by 1 into grp
                                    select grp.Count<levelafloat>();


            if (CountLevelAfloats.Any())
                cnt = CountLevelAfloats.First();

            return cnt;
        }

        /// <summary>
        /// Adds one type heading row for each typelevelafloat: CodeAfloat 0, empty levels and ID 0,
        /// so Insert assigns the next ID. No context is passed, so each row is written at once
        /// through SQL, and each insert reads the maximum ID again before writing. The point value
        /// from the type is replaced inside Insert.
        /// </summary>
        public void InsertTypeLevelAfloatToLevelAfloat(long Event_ID)
        {
            List<typelevelafloat> ListTypeLevelAfloat = new clsDBTypeLevelAfloat().selectTypeLevelAfolat(new List<int>() { });
            foreach (typelevelafloat typeLevelAfloat in ListTypeLevelAfloat)
            {
                levelafloat LevelCode = Insert(0,
                    typeLevelAfloat.Code, 0, "", "",
                    "", typeLevelAfloat.Name, "",
                    null, typeLevelAfloat.point,
                    0, Event_ID, -1, typeLevelAfloat.IDType);
                Insert(ref LevelCode);
            }
        }

        /// <summary>
        /// True only when the ID exists in View_LevelAfloatWithOutTels and that row is marked as a
        /// last level.
        /// </summary>
        public bool ExistInViewWithOutTels(decimal ID_Level, bool? IsLastLevel)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();
            var ExistTels = from l in db.View_LevelAfloatWithOutTels
                            where ID_Level == l.IDLevelAfloat && l.IsLastAfloat == true
                            select l;

            bool retExist = ExistTels.Any();
            return retExist;
        }

        /// <summary>
        /// Each filter is skipped when its argument is 0, an empty string or None; set strings must
        /// match exactly, with no trimming.
        /// </summary>
        public List<View_LevelAfloatWithOutTel> selectViewLevelAfloatWithOutTel(int TAfloat, int CodeAfloat, string Level1, string Level2, string Level3, string nameLevelAfloat, EnTypeAfloat ETypeAfloat)
        {
            LinqDataBaseDataContext db = (LinqDataBaseDataContext)clsDAL.SetLinqTransaction();

            List<View_LevelAfloatWithOutTel> varisObjList = (from l in db.View_LevelAfloatWithOutTels
                                                             where (TAfloat > 0 ? l.TAfloat == TAfloat : true)
                                                             && (CodeAfloat > 0 ? l.CodeAfloat == CodeAfloat : true)
                                                             && (Level1 != string.Empty ? l.Level1 == Level1 : true)
                                                             && (Level2 != string.Empty ? l.Level2 == Level2 : true)
                                                             && (Level3 != string.Empty ? l.Level3 == Level3 : true)
                                                             && (nameLevelAfloat != string.Empty ? l.nameLevelAfloat == nameLevelAfloat : true)
                                                             && ((int)ETypeAfloat != (int)EnTypeAfloat.None ? (int)l.IDTypeAfloat == clsMath.val_intEnum(ETypeAfloat) : true)
                                                             select l).ToList<View_LevelAfloatWithOutTel>();

            return varisObjList;
        }
    }
}
