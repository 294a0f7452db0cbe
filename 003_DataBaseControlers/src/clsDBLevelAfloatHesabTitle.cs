/*
 * Reads and writes rows of the levelafloathesabtitle table, each linking a TAfloat/CodeAfloat
 * entry and its three level strings to an account code (CodeHesab), a title code (CodeTitle) and a
 * level. Reads use a LINQ to SQL context, taken from clsDAL.SetLinqTransaction when the caller
 * passes none. Writes either queue entities on a caller's Table, saved when that context submits,
 * or run SQL text through clsDAL._DoCommand at once. GetMaxID and SelectInTB supply IDs for queued
 * inserts and count pending ones, so a batch gets rising IDs. changeLevelSubCode updates
 * sub-accounts' level setting, deletes and re-inserts their rows, and returns messages with the
 * counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBLevelAfloatHesabTitle
    {
        /// <summary>
        /// An empty or null list means no filter on that column. For example, ListCodeHesab {101}
        /// with ListCodeTitle empty returns every row whose CodeHesab is 101, whatever its title.
        /// </summary>
        public List<levelafloathesabtitle> Select(List<decimal?> ListCodeHesab = null, List<decimal?> ListCodeTitle = null, LinqDataBaseDataContext db = null)
        {
            List<levelafloathesabtitle> ListLevelAfloatHesabTitle = new List<levelafloathesabtitle>();

            if (ListCodeHesab == null) ListCodeHesab = new List<decimal?>();
            if (ListCodeTitle == null) ListCodeTitle = new List<decimal?>();

            // The lists are replaced before this point, so the Any() checks inside the query never
            // run on null.
            if (db == null) db = clsDAL.SetLinqTransaction();

            ListLevelAfloatHesabTitle = db.levelafloathesabtitles.Where(p =>
                    (ListCodeHesab.Any() ? ListCodeHesab.Contains(p.CodeHesab) : true)
                    && (ListCodeTitle.Any() ? ListCodeTitle.Contains(p.CodeTitle) : true)

                    ).ToList();

            return ListLevelAfloatHesabTitle;
        }


        /// <summary>
        /// With DB given, each item is queued on DB's table with ID GetMaxID(DB)+1 and nothing is
        /// saved until DB submits; with DB null, each item is written at once by the SQL branch of
        /// insert.
        /// </summary>
        public void InsertList(List<ViewLevelAfloatHesabTitle> ListViewLevelAfloatHesabTitle, decimal? codeHesab, Int64 Event_ID, EnLevel ELevel, decimal? codeTitle = null, LinqDataBaseDataContext DB = null)
        {
            foreach (ViewLevelAfloatHesabTitle obj in ListViewLevelAfloatHesabTitle)
            {
                Int32 TAfloat = obj.TAfloat;
                Int32 CodeAfloat = obj.CodeAfloat;
                String Level1 = obj.Level1;
                String Level2 = obj.Level2;
                String Level3 = obj.Level3;

                // GetMaxID sees the items already queued in DB's change set, so IDs rise along the
                // batch: if the table's max ID is 7, the first item gets 8 and the next sees 8
                // pending and gets 9.
                insert(TAfloat, CodeAfloat, Level1, Level2, Level3, codeHesab, codeTitle, ELevel, DB == null ? null : DB.levelafloathesabtitles, GetMaxID(DB) + 1);

            }

        }

        /// <summary>
        /// Two write paths: with tb, the entity is only queued and uses the ID passed in; without
        /// tb, the row is inserted immediately and the ID argument is not used.
        /// </summary>
        public void insert(int TAfloat, int CodeAfloat, string Level1, string Level2, string Level3, decimal? CodeHesab, decimal? CodeTitle, EnLevel ELevel, Table<levelafloathesabtitle> tb = null, int ID = 0)
        {
            if (tb != null)
            {
                levelafloathesabtitle objlevelafloathesabtitle = new levelafloathesabtitle();
                objlevelafloathesabtitle.TAfloat = TAfloat;
                objlevelafloathesabtitle.CodeAfloat = CodeAfloat;
                objlevelafloathesabtitle.Level1 = Level1;
                objlevelafloathesabtitle.Level2 = Level2;
                objlevelafloathesabtitle.Level3 = Level3;
                objlevelafloathesabtitle.CodeHesab = CodeHesab;
                objlevelafloathesabtitle.CodeTitle = CodeTitle;
                objlevelafloathesabtitle.Level = Utilities.clsMath.val_byteEnum(ELevel);
                objlevelafloathesabtitle.ID = ID;
                // RecordID is given a new Guid only on this queued path; the SQL statement below
                // does not set it.
                objlevelafloathesabtitle.RecordID = Guid.NewGuid();
                tb.InsertOnSubmit(objlevelafloathesabtitle);
            }
            else
            {

                // ID is computed inside the statement as the current max plus one, so an empty
                // table yields 1. Text values pass through SqlText, and null codes are written as
                // SQL Null.
                string strCommand = "INSERT INTO [dbo].[levelafloathesabtitle] (ID,[TAfloat],[CodeAfloat],[Level1],[Level2],[Level3]" +
                  "  ,[CodeHesab],[CodeTitle]" +
                  "  ,[Level])" +
                  "  VALUES (" +
                  "((select Isnull(Max(ID),0) from levelafloathesabtitle)+1) " +
                  "," + TAfloat + "" +
                  "," + CodeAfloat + "" +
                  ",N'" + SqlText(Level1) + "'" +
                  ",N'" + SqlText(Level2) + "'" +
                  ",N'" + SqlText(Level3) + "'" +
                  "," + (CodeHesab == null ? "Null" : CodeHesab.ToString()) + "" +
                  "," + (CodeTitle == null ? "Null" : CodeTitle.ToString()) + "" +
                  "," + Utilities.clsMath.val_byteEnum(ELevel) + "" +
                  ")";

                clsDAL._DoCommand(strCommand);
            }
        }
        /// <summary>
        /// changeLevelSubCode calls this with zeros and empty strings, so only the CodeHesab,
        /// CodeTitle IS NULL and Level filters apply. A null level string is not "", so it adds a
        /// filter against N''.
        /// </summary>
        public void delete(int TAfloat, int CodeAfloat, string Level1, string Level2, string Level3, decimal? CodeHesab, decimal? CodeTitle, EnLevel ELevel)
        {
            // Each filter is left out when its value is 0, an empty string or EnLevel.non.
            // CodeHesab and CodeTitle differ: 0 drops the filter, while null matches rows where
            // the column IS NULL.
            string strCommand = "Delete from [dbo].[levelafloathesabtitle]  where 1=1 "
           + (TAfloat == 0 ? "" : " And TAfloat=" + TAfloat) + ""
          + (CodeAfloat == 0 ? "" : " And CodeAfloat=" + CodeAfloat) + ""
          + (Level1 == "" ? "" : " And Level1=N'" + SqlText(Level1) + "'") + ""
          + (Level2 == "" ? "" : " And Level2=N'" + SqlText(Level2) + "'") + ""
          + (Level3 == "" ? "" : " And Level3=N'" + SqlText(Level3) + "'") + ""
          + ((CodeHesab == 0 && CodeHesab != null) ? "" : " And CodeHesab " + (CodeHesab == null ? " Is Null " : " =" + CodeHesab)) + ""
           + ((CodeTitle == 0 && CodeTitle != null) ? "" : " And CodeTitle " + (CodeTitle == null ? " Is Null " : " =" + CodeTitle)) + ""

            + (ELevel == EnLevel.non ? "" : " And [Level]=" + Utilities.clsMath.val_intEnum(ELevel) + "");

            clsDAL._DoCommand(strCommand);


        }

        /// <summary>
        /// Doubles each single quote so the value fits inside an N'...' literal, for example O'Neil
        /// becomes O''Neil. Null comes back as null, which string concatenation turns into empty
        /// text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies each argument into the matching property of a new view object and touches no
        /// database.
        /// </summary>
        public ViewLevelAfloatHesabTitle AddViewLevelAfloatHesabTitle(byte ELevel, Int64 IDLevelAfloat, Int32 TAfloat, Int32 CodeAfloat, String Level1, String Level2, String Level3, String NameLevel, decimal? CodeHesab, String OnvanHesab
                                                                , decimal? CodeTitle, String NameTitie, byte IDType, String NameTAfloat, byte GetLevelInStart)
        {
            ViewLevelAfloatHesabTitle objViewLevelAfloatHesabTitle = new ViewLevelAfloatHesabTitle();
            objViewLevelAfloatHesabTitle.ELevel = ELevel;
            objViewLevelAfloatHesabTitle.IDLevelAfloat = IDLevelAfloat;
            objViewLevelAfloatHesabTitle.TAfloat = TAfloat;
            objViewLevelAfloatHesabTitle.CodeAfloat = CodeAfloat;
            objViewLevelAfloatHesabTitle.Level1 = Level1;
            objViewLevelAfloatHesabTitle.Level2 = Level2;
            objViewLevelAfloatHesabTitle.Level3 = Level3;
            objViewLevelAfloatHesabTitle.NameLevel = NameLevel;
            objViewLevelAfloatHesabTitle.IDType = IDType;
            objViewLevelAfloatHesabTitle.NameTAfloat = NameTAfloat;
            objViewLevelAfloatHesabTitle.CodeHesab = CodeHesab;
            objViewLevelAfloatHesabTitle.OnvanHesab = OnvanHesab;
            objViewLevelAfloatHesabTitle.CodeTitle = CodeTitle;
            objViewLevelAfloatHesabTitle.NameTitie = NameTitie;
            objViewLevelAfloatHesabTitle.GetLevelInStart = GetLevelInStart;

            return objViewLevelAfloatHesabTitle;
        }

        /// <summary>
        /// Returns true when the list holds a row with this CodeHesab, level and the TAfloat of
        /// VLevelAfloat1. On a false result the caller's VLevelAfloat1 is replaced with a new empty
        /// ViewLevelAfloat, which is why it is passed by ref.
        /// </summary>
        public bool chekRelation(List<levelafloathesabtitle> lstHesabTypeLevel, decimal code, EnLevel ELevel, ref ViewLevelAfloat VLevelAfloat1)
        {
            bool iFind = false;
            // An empty list, a code of 0 or less, or an IDLevelAfloat of 0 or less skips the
            // search, so the result is false.
            if (lstHesabTypeLevel.Count > 0 && code > 0 && VLevelAfloat1.IDLevelAfloat > 0)
            {
                Int32 TAfloat = VLevelAfloat1.TAfloat;

                var lst = lstHesabTypeLevel.Where(p => p.CodeHesab == code && p.Level == Utilities.clsMath.val_intEnum(ELevel) && p.TAfloat == TAfloat).ToList();

                if (lst.Any())
                {

                    iFind = true;

                }

            }
            if (!iFind)
            {
                VLevelAfloat1 = new ViewLevelAfloat();

            }
            return iFind;
        }
        /// <summary>
        /// A filter value of 0 means no filter. For CodeHesab and CodeTitle, null means only rows
        /// where that column is NULL, so Count(5, null) counts TAfloat 5 rows that have no title,
        /// with any account.
        /// </summary>
        public Int64 Count(Int32 TAfloat, decimal? CodeTitle = 0, decimal? CodeHesab = 0)
        {
            LinqDataBaseDataContext dbsanad = clsDAL.SetLinqTransaction();
            var lst = from l in dbsanad.levelafloathesabtitles
                      where (
                             (TAfloat == 0 ? true : l.TAfloat == TAfloat)
                             && (CodeHesab == 0 ? true : CodeHesab == null ? l.CodeHesab.HasValue == false : l.CodeHesab == CodeHesab)
                             && (CodeTitle == 0 ? true : CodeTitle == null ? l.CodeTitle.HasValue == false : l.CodeTitle == CodeTitle)

                           )
                      select l;

            return lst.Count();
        }
        /// <summary>
        /// Only l1, l2 or l3 is accepted, and codeHesab must be a kol or moin code. The mode is
        /// stored on the matching ID_Level column of each sub-account that can be changed, and
        /// ListViewLevelAfloatHesabTitle replaces that account's rows for the level.
        /// </summary>
        public void changeLevelSubCode(out List<String> ListMessage, decimal codeHesab, String OnvanHesab, String OnvanTypeLevel, EnLevel ELevel, EnSelModeLevel ESelModeLevel, List<ViewLevelAfloatHesabTitle> ListViewLevelAfloatHesabTitle)
        {
            ListMessage = new List<string>();
            byte? selModeLevel1 = null;
            byte? selModeLevel2 = null;
            byte? selModeLevel3 = null;

            // Only the column for the chosen level gets a value; the other two stay null for the
            // upDate call below.
            if (ELevel == EnLevel.l1)
                selModeLevel1 = clsMath.val_byteEnum(ESelModeLevel);
            else if (ELevel == EnLevel.l2)
                selModeLevel2 = clsMath.val_byteEnum(ESelModeLevel);
            else if (ELevel == EnLevel.l3)
                selModeLevel3 = clsMath.val_byteEnum(ESelModeLevel);
            else throw new Exception(" سطح شناور مشخص نشده است");

            // The length of the code's text is used to find factor codes that start with codeHesab
            // and are longer than it.
            int LengthCodeHesab = codeHesab.ToString().Length;
            clsDBHesab objDBHesab = new clsDBHesab();
            clsUtHesab objUtHesab = new clsUtHesab();
            if (!objUtHesab.CodeIsKol(codeHesab) && !objUtHesab.CodeIsMoin(codeHesab))
            {
                throw new Exception(" کد حساب باید کل یا معین باشد");
            }
            int KolCode = objUtHesab.GetKolCode(codeHesab.ToString());
            int MoinCode = objUtHesab.GetMoinCode(codeHesab.ToString());

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            // The total number of sub-codes is compared later with the accounts actually changed
            // to report how many were skipped.
            long CountSubCode = objDBHesab.GetCountSubCodeHes(codeHesab, DB);

            // Candidates are accounts under the same kol, and also the same moin when codeHesab is
            // moin, excluding codeHesab itself. An account is dropped if a rooz row has a non-zero
            // ID for this level. It is also dropped if a factor with a non-zero level ID names it
            // in code_kf, its code text starts with codeHesab, and the factor's title has
            // TypeShowLevel1 set to the factor-account option.
            var lst = DB.hesabs.Where(h => h.code != codeHesab && h.kol == KolCode && (objUtHesab.CodeIsMoin(codeHesab) ? h.moin == MoinCode : true)
                    && !DB.roozs.Where(r => (ELevel == EnLevel.l1 ? r.ID_Level1 : ELevel == EnLevel.l2 ? r.ID_Level2 : r.ID_Level3) > 0)
                                .GroupBy(r => r.code).Select(grp => grp.Key).Contains(h.code)
                    && !(from t in DB.titles
                         join f in DB.factors.Where(p => (ELevel == EnLevel.l1 ? p.ID_Level1 : ELevel == EnLevel.l2 ? p.ID_Level2 : p.ID_Level3) > 0)
                                             .GroupBy(p => new { p.code_kf, p.kh_for })
                                             .Select(grp => new { grp.Key.code_kf, grp.Key.kh_for })
                         on t.Code equals f.kh_for
                         where (int)t.TypeShowLevel1 == clsMath.val_intEnum(EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد)
                               && f.code_kf.ToString().Length > LengthCodeHesab
                               && f.code_kf.ToString().Substring(0, LengthCodeHesab) == codeHesab.ToString()
                         group f by new { f.code_kf } into grp
                         select grp.Key.code_kf).Contains(h.code)
                    ).ToList();


            int ichange = lst.Count();
            // Example: 10 sub-codes and 7 candidates give ichange 7 and iChangedFaile 3, so a
            // second message reports 3 unchanged accounts.
            long iChangedFaile = CountSubCode - lst.Count();

            foreach (hesab obj in lst)
            {
                // Each account is updated and rewritten one at a time through separate commands.
                // They run outside the DB context opened above, and DB is never submitted here.
                objDBHesab.upDate(code: obj.code, ID_Level1: selModeLevel1, ID_Level2: selModeLevel2, ID_Level3: selModeLevel3);


                int TAfloat = 0;
                int CodeAfloat = 0;
                String Level1 = "";
                String Level2 = "";
                String Level3 = "";

                // Removes every row of this account at this level whose CodeTitle is NULL,
                // whatever its TAfloat and level strings.
                delete(TAfloat, CodeAfloat, Level1, Level2, Level3, obj.code, null, ELevel);

                if (ListViewLevelAfloatHesabTitle.Any())
                {
                    foreach (ViewLevelAfloatHesabTitle obj1 in ListViewLevelAfloatHesabTitle)
                    {
                        int TAfloat1 = obj1.TAfloat;
                        int CodeAfloat1 = obj1.CodeAfloat;
                        String Level11 = obj1.Level1;
                        String Level21 = obj1.Level2;
                        String Level31 = obj1.Level3;
                        // No Table is passed, so each row goes through the immediate SQL insert
                        // with its ID computed in the database.
                        insert(TAfloat1, CodeAfloat1, Level11, Level21, Level31, obj.code, null, ELevel);
                    }
                }
            }
            string strTypeHesab;
            // The message names moin and tafsil sub-codes when codeHesab is kol, and only tafsil
            // when it is moin.
            EnTypeHesab eHestType = objUtHesab.GetTypeHesab(codeHesab, false);
            if (eHestType == EnTypeHesab.کل) strTypeHesab = Utilities.clsFenvoTia.GetNameESetrr(EnTypeHesab.معین) + " و " + Utilities.clsFenvoTia.GetNameESetrr(EnTypeHesab.تفصیل);
            else strTypeHesab = Utilities.clsFenvoTia.GetNameESetrr(EnTypeHesab.تفصیل);

            ListMessage.Add(String.Format("ارتباط شناور حساب [{0}] در [{1}] کد حساب [{2}] اصلاح شد", (OnvanTypeLevel), ichange, strTypeHesab));

            // The second message is added only when some sub-codes were left out of the change.
            if (iChangedFaile > 0)
            {
                ListMessage.Add(String.Format("ارتباط شناور حساب [{0}] در [{1}] کد حساب به دلیل ثبت فاکتور یا سند با شناور قبلی اصلاح نشد", (OnvanTypeLevel), iChangedFaile));
            }
        }

        /// <summary>
        /// لیست کدحساب های
        /// </summary>
        /// <returns></returns>
        public List<decimal> GetListCodeHesab()
        {
            LinqDataBaseDataContext dbsanad = clsDAL.SetLinqTransaction();
            // Returns each distinct non-null CodeHesab once, with rows that have no account
            // skipped.
            List<decimal> lst = dbsanad.levelafloathesabtitles.Where(p => p.CodeHesab != null).GroupBy(p => (decimal)p.CodeHesab).Select(grp => grp.Key).ToList();

            return lst;
        }
        /// <summary>
        /// Takes the larger of the stored max ID and the max ID among inserts pending in DB's
        /// change set. Example: stored max 7 with pending IDs 8 and 9 gives 9; an empty table with
        /// nothing pending gives 0.
        /// </summary>
        public int GetMaxID(LinqDataBaseDataContext DB = null)
        {
            int MaxOfID = 0;
            if (DB == null) DB = clsDAL.SetLinqTransaction();

            // Any() guards Max, which would fail on an empty table.
            MaxOfID = DB.levelafloathesabtitles.Any() ? DB.levelafloathesabtitles.Max(p => p.ID) : 0;

            // The Table argument is null, so SelectInTB returns the pending inserts; OfType gives
            // an empty sequence rather than null when none are pending.
            var inserts = SelectInTB(null, DB.GetChangeSet().Inserts.OfType<levelafloathesabtitle>());
            if (inserts.Any()) MaxOfID = inserts.Max(z => z.ID) > MaxOfID ? inserts.Max(p => p.ID) : MaxOfID;

            return MaxOfID;
        }


        /// <summary>
        /// Returns the rows of tb when tb is given and not empty, and otherwise the itbl sequence.
        /// It returns null only when tb is null or empty and itbl is null.
        /// </summary>
        private static IEnumerable<levelafloathesabtitle> SelectInTB(Table<levelafloathesabtitle> tb, IEnumerable<levelafloathesabtitle> itbl)
        {
            IEnumerable<levelafloathesabtitle> SelectitbTB = null;

            if (tb != null) SelectitbTB = tb.Select(p => p);

            if ((SelectitbTB == null || !SelectitbTB.Any()) && itbl != null)
            {
                SelectitbTB = itbl.Select(p => p);

            }

            return SelectitbTB;

        }
    }
}
