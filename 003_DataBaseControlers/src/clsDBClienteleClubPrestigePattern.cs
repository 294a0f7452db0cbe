/*
 * Maintains club prestige patterns. Insert either writes immediately with hand-built SQL through
 * clsDAL or queues an entity on a supplied LINQ to SQL table, while Update, Delete and Select
 * always build SQL strings. Text values pass through SqlText before they are embedded. GetList and
 * GetMaxID open their own context via clsDAL.SetLinqTransaction, so GetMaxID(true) can supply the
 * next ID for Insert.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using Utilities;
    using System.Data.SqlClient;
    using System.Data.Linq;
   
    public class clsDBClienteleClubPrestigePattern
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example O'Neil
        /// becomes O''Neil. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(int id, string patternName, EnPatternTypeClienteleClubPrestigePattern patternType,
            string fromDate, string toDate,int? FromDay,int? ToDay, Guid RecordID, Table<clienteleclubprestigepattern> tb)
        {
            string Command = "";
            // Without a table, the row is written at once. Text goes into N'' literals, and a null
            // FromDay or ToDay becomes the SQL keyword Null.
            if (tb == null)
            {


                Command = "INSERT INTO [dbo].[clienteleclubprestigepattern] ([ID],[PatternName],[PatternType],[AzTarikh],[TaTarikh],[FromDay],[ToDay],[RecordID]) VALUES ( "
                + id + ",N'" + SqlText(patternName) + "'," + clsMath.val_byteEnum(patternType) + ",N'" + SqlText(fromDate) + "',N'" + SqlText(toDate) + "'," + (FromDay == null ? "Null" : FromDay.ToString()) + "," + (ToDay == null ? "Null" : ToDay.ToString()) + ",N'" + RecordID + "')";
                clsDAL._DoCommand(Command);

            }
            else
            {
                clienteleclubprestigepattern ob = new clienteleclubprestigepattern
                {
                    ID = id,
                    PatternName = patternName,
                    PatternType = clsMath.val_byteEnum(patternType),
                    AzTarikh = fromDate,
                    TaTarikh = toDate,
                    FromDay = FromDay,
                    ToDay = ToDay,
                    RecordID = RecordID
                };
                // With a table, the row is only queued until the caller submits its context.
                tb.InsertOnSubmit(ob);
            }

        }

        /// <summary>
        /// The parameter defaults act as "leave unchanged" markers: a null id, empty text, a null
        /// patternType or -1 for a day. A null day, unlike -1, sets the column to NULL.
        /// </summary>
        public void Update(int OldID, int? id = null, string patternName = "", EnPatternTypeClienteleClubPrestigePattern? patternType = null,
            string fromDate = "", string toDate = "",int? FromDay=-1,int? ToDay=-1 ,Table<clienteleclubprestigepattern> tb = null)
        {
            if (tb == null)
            {
                string Command = "";
                // Each present field adds a fragment starting with a comma, and Remove(0, 1) drops
                // the first character. For example, Update(7, patternName: "A") produces UPDATE
                // ... SET PatternName=N'A' where [ID]=7.
                Command = Command +
                    (id == null ? "" : ",ID=" + id) +
                    (patternName == "" ? "" : ",PatternName=N'" + SqlText(patternName) + "'") +
                    (patternType == null ? "" : ",PatternType=" + clsMath.val_intEnum(patternType)) +
                    (fromDate == "" ? "" : ",AzTarikh=N'" + SqlText(fromDate) + "'") +
                    (toDate == "" ? "" : ",TaTarikh=N'" + SqlText(toDate) + "'") + 
                    (FromDay==-1 ?"": ",FromDay=" + (FromDay == null ? "Null" : FromDay.ToString()))+
                    (ToDay == -1 ? "" : ",ToDay=" + (ToDay == null ? "Null" : ToDay.ToString()))+

                " where [ID]=" + OldID;
                clsDAL._DoCommand("UPDATE [dbo].[clienteleclubprestigepattern] SET " + Command.Remove(0, 1));

            }
            else
            {

            }
        }

        public void Delete(int id,bool OnleyWithoutChild=false)
        {
            // An id of 0 or less drops the ID filter, so together with OnleyWithoutChild false the
            // whole table is deleted. With the flag, only patterns not referenced by the detail
            // table are removed.
            clsDAL._DoCommand(" delete from [dbo].[clienteleclubprestigepattern] where 1=1 " + (id > 0 ? " And ID=" + id : "")
                +(OnleyWithoutChild==true?" And ID Not in ( SELECT [PatternID]FROM [dbo].["+typeof(clienteleclubprestigepatterndetail).Name+"] )":""));
        }

        /// <summary>
        /// An id of 0, empty text and the default enum member each skip their filter. The constant
        /// 1=1 condition lets every other filter attach with AND, and the rows come back in a
        /// DataTable filled by clsDAL._Select.
        /// </summary>
        public DataTable Select(int id = 0, string patternName = "",
            EnPatternTypeClienteleClubPrestigePattern patternType = EnPatternTypeClienteleClubPrestigePattern.هیچکدام,
        string fromDate = "", string toDate = "")
        {

            System.Data.DataTable _Table = new System.Data.DataTable();
            clsDAL._Select(ref _Table, "SELECT * FROM clienteleclubprestigepattern where 1=1 " + (id == 0 ? "" : " AND ID=" + id)
                + (patternName == "" ? "" : " AND PatternName=N'" + SqlText(patternName) + "'")
                + (patternType == EnPatternTypeClienteleClubPrestigePattern.هیچکدام ? "" : " AND patternType=" + clsMath.val_byteEnum(patternType))
                + (fromDate == "" ? "" : " AND AzTarikh=N'" + SqlText(fromDate) + "'")
                + (toDate == "" ? "" : " AND TaTarikh=N'" + SqlText(toDate) + "'")
                );
            return _Table;

        }

        public List<clienteleclubprestigepattern> GetList(
            int id = 0,
            EnPatternTypeClienteleClubPrestigePattern patternType = EnPatternTypeClienteleClubPrestigePattern.هیچکدام,
            bool? withOther = true,
            bool? withBirthDate = true)
        {
            List<clienteleclubprestigepattern> ListPrestigePattern = new List<clienteleclubprestigepattern>();

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();


           // Fetches the pattern types counted as "other". Each flag treats null as true.
           var  ListPrestigePatternOther = (new ClsUTClienteleClubPrestigePattern()).GetPrestigePatternOther(
               withBirthDate == null || withBirthDate.Value == true, withOther == null || withOther.Value == true);

             // Keeps a pattern when its type's membership in that list equals withOther. The
             // membership filter is skipped only when both flags are null.
             ListPrestigePattern = DB.clienteleclubprestigepatterns.Where
                (p => (id == 0 ? true : p.ID == id) && ((int)patternType == 0 ? true : p.PatternType == clsMath.val_intEnum(patternType)) &&
                ((withOther == null && withBirthDate == null ) ? true : ListPrestigePatternOther.Contains(p.PatternType) == withOther)).ToList<clienteleclubprestigepattern>();
           return ListPrestigePattern;
        }

        public int GetMaxID(bool witAdd)
        {
            int _RetID = 0;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            // Grouping on a constant puts every row in one group, so the maximum ID is computed in
            // a single query. An empty table yields no group.
            var query = DB.clienteleclubprestigepatterns.GroupBy(p => 1).Select(grp => grp.Max(z => z.ID));

            if (query.Any())
            {
                _RetID = query.First();
            }

            // For example, a maximum of 12 returns 13 when witAdd is set, and an empty table
            // returns 1.
            if (witAdd)
            {
                _RetID = _RetID + 1;
            }

            return _RetID;
        }
    }
}
