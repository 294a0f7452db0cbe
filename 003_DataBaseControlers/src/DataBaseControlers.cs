using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using Newtonsoft.Json;

namespace DataBaseControlers
{
    public class clsDBDasteChek
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside an N'...' literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, and concatenating null gives an empty literal N''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(Decimal CodeBank
                           , string Serial
                           , string DateDaryaft
                           , string ShomareHesab
                           , Decimal ShomareAval
                           , Decimal ShomareAkhar)
        {
            //به ترتیب فیلدهای ستون عمل می شود
            string s = "Insert into DasteChek " +
                       "([CodeBank],[Serial],[DateDaryaft],[ShomareHesab],[ShomareAval],[ShomareAkhar]) " +
                       "values (" + CodeBank + ",N'" + SqlText(Serial) + "',N'" + SqlText(DateDaryaft) + "',N'" + SqlText(ShomareHesab) + "'," + ShomareAval + "," + ShomareAkhar +  " ) ";
            clsDAL._DoCommand(s);
    }


        /// <summary>
        /// Finds the row by its old key triple (CodeBank, Serial, ShomareHesab). A null optional
        /// argument leaves that column unchanged. Writing CodeBank=CodeBank when no codeBank is
        /// given keeps the SET clause non-empty, so every later column can start with a comma.
        /// Example: with only Serial "A1" the text is "UPDATE DasteChek SET CodeBank=CodeBank
        /// ,Serial = N'A1' WHERE ...". Returns the result of _DoCommand.
        /// </summary>
        public bool UPDATE(Decimal oldcodeBank
            , string oldShomareHesab
            , string oldSerial
            , Decimal? codeBank = null
            , string DateDaryaft = null
            , string ShomareHesab = null
            , string Serial = null
            , Decimal? ShomareAval = null
            , Decimal? ShomareAkhar = null)
            
        {
            string s = "UPDATE DasteChek SET" + (codeBank.HasValue ? " CodeBank =" + codeBank : " CodeBank=CodeBank") +
                       (Serial != null ? " ,Serial = N'" + SqlText(Serial) + "'" : "") +
                       (DateDaryaft != null ? " ,DateDaryaft = N'" + SqlText(DateDaryaft) + "'" : "") +
                       (ShomareHesab != null ? " ,ShomareHesab = N'" + SqlText(ShomareHesab) + "'" : "") +
                       (ShomareAval.HasValue ? " ,ShomareAval = " + ShomareAval : "") +
                       (ShomareAkhar.HasValue ? " ,ShomareAkhar = " + ShomareAkhar : "") +
                       " WHERE CodeBank = " + oldcodeBank + 
                       " AND Serial = N'" + SqlText(oldSerial) + "' AND ShomareHesab = N'" + SqlText(oldShomareHesab) +"'";
            return clsDAL._DoCommand(s);
    }


        public  void Delete(Decimal codeBank
            , string Serial
            , string ShomareHesab)
        {
            // Deletes only rows that match all three key parts.
            string s = "DELETE FROM DasteChek WHERE  CodeBank = " + codeBank + " and " + 
                       "ShomareHesab = N'" + SqlText(ShomareHesab) + "' and Serial= N'" + SqlText(Serial) + "'  ";
            clsDAL._DoCommand(s);
        }




        /// <summary>
        /// CodeBank 0, an empty ShomareHesab and ShomareChek 0 each mean "no filter" for that
        /// column. ShomareChek picks the books whose range holds that cheque number, e.g. 1050
        /// matches ShomareAval 1001 and ShomareAkhar 1100. The results are ordered by the
        /// DateDaryaft text.
        /// </summary>
        public   List<dastechek> selectListDasteChek(List<dastechek> ListDChek, Decimal CodeBank = 0, string ShomareHesab = "", Decimal ShomareChek = 0)
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            var v = (from p in dc.dastecheks where (CodeBank > 0 ? CodeBank == p.CodeBank : true) && (!string.IsNullOrEmpty(ShomareHesab) ? ShomareHesab == p.ShomareHesab:true) && (ShomareChek == 0 ? true : p.ShomareAval <= ShomareChek && p.ShomareAkhar >= ShomareChek) select p).OrderBy(p => p.DateDaryaft).ToList();
            // This step runs in memory after the database query. An empty ListDChek keeps every
            // row; otherwise a row is kept only if its CodeBank and Serial pair appears in the
            // list.
            var l = v.Where(p => ListDChek.Count == 0 || ListDChek.Any(z=>z.CodeBank == p.CodeBank && z.Serial == p.Serial)).ToList();

            // Copies the linked hesab's onvan into Onvan on each returned row, so callers can read
            // it without following the relation.
            foreach (var z in l) z.Onvan = z.hesab.onvan;

            return l;
        }

        public dastechek selectDasteChek(List<dastechek> ListDasteChek, long recIndex)
        {
            // A recIndex of 0 returns the first element of the list; otherwise it returns the
            // first element whose recIndex matches. First() throws InvalidOperationException when
            // the list is empty or nothing matches.
            dastechek r = ListDasteChek.Where(p => recIndex == 0 ? true : p.recIndex == recIndex).ToList().First();


            return r;
        }

        public void Correct1300DateDaryaft()
        {
            // Puts "13" in front of every DateDaryaft that is exactly eight characters long. An
            // eight-character value becomes ten characters, so a second run leaves it alone.
            clsDAL._DoCommand("update DasteChek set DateDaryaft='13'+DateDaryaft where len(DateDaryaft)=8 ");
        }

    }

    public class clsDBCRMTodoWorkflow
    {
        /// <summary>
        /// When es is given, the new row is only added to the caller's EntitySet and is saved when
        /// that caller submits. Otherwise an INSERT runs at once. On the entity path, kh_for and
        /// factor are kept only when both are greater than 0, and a null fails that test. The SQL
        /// path writes each value that is present and NULL for each that is absent.
        /// </summary>
        public void Insert(int CRMTodo_ID, int WorkflowTask_ID, int? kh_for, int? factor, int Flow_ID, EntitySet<crmtodoworkflow> es = null)
        {
            crmtodoworkflow Cre = new crmtodoworkflow();
            Cre.CRMTodo_ID = CRMTodo_ID;
            Cre.WorkflowTask_ID = WorkflowTask_ID;
            if (kh_for > 0 && factor > 0)
            {
                Cre.kh_for = kh_for;
                Cre.factor = factor;
            }
            Cre.Flow_ID = Flow_ID;

            if (es != null)
            {
                es.Add(Cre);
            }
            else
            {
                string s = "INSERT INTO [dbo].[crmtodoworkflow] (CRMTodo_ID,WorkflowTask_ID,Flow_ID,kh_for,factor) VALUES " +
                           "(" + CRMTodo_ID + "," + WorkflowTask_ID + "," + Flow_ID + "," + (kh_for.HasValue ? kh_for.ToString() : "NULL") + "," + (factor.HasValue ? factor.ToString() : "NULL") + ")";
                clsDAL._DoCommand(s);
            }
        }

        public int GetMaxFlow_ID()
        {
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            int? Flow_ID = 0;
            // Grouping every row on a constant key lets one query take the overall maximum
            // Flow_ID.
            var R = dc.crmtodoworkflows.GroupBy(p => 1).Select(grp => grp.Max(z => z.Flow_ID)).ToList();
            if (R.Any())
                Flow_ID = R.First();
            // An empty table, or a null maximum, counts as 0, so the first Flow_ID is 1. A maximum
            // of 7 gives 8.
            Flow_ID = (Flow_ID == null ? 0 : Flow_ID) + 1;

            return (Flow_ID == null ? 1 : (int)Flow_ID);
        }
    }
    public  class clsDBCRMNoticeBoardUser
    {
        /// <summary>
        /// Only queues the insert, on tb or on the context from SetLinqTransaction. The row is
        /// written when that context submits its changes.
        /// </summary>
        public  void Insert(int CRMNoticeBoard_ID, long UserID, Table<crmnoticeboarduser> tb = null)
        {
            crmnoticeboarduser p1 = new crmnoticeboarduser();
            p1.CRMNoticeBoard_ID = CRMNoticeBoard_ID;
            p1.UserID = UserID;
            if (tb != null)
            {
                tb.InsertOnSubmit(p1);
            }
            else
            {
                LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
                dc.crmnoticeboardusers.InsertOnSubmit(p1);
            }
        }

        /// <summary>
        /// A null filter matches every row, so with all three null every row in tb is queued for
        /// deletion. Without tb nothing happens.
        /// </summary>
        public  void Delete(Int32? ID = null, Int32? CRMNoticeBoard_ID = null, Int64? UserID = null, Table<crmnoticeboarduser> tb = null)
        {
            if (tb != null)
            {
                var v = tb.Where(p =>
                 (ID == null ? true : p.ID == ID) &&
                 (UserID == null ? true : p.UserID == UserID) &&
                 (CRMNoticeBoard_ID == null ? true : p.CRMNoticeBoard_ID == CRMNoticeBoard_ID));
                foreach (var p in v)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
        }

        /// <summary>
        /// WithoutID leaves out one ID, e.g. to list the other users on the same board.
        /// </summary>
        public  List<crmnoticeboarduser> Select(        LinqDataBaseDataContext db ,Int32? ID = null, Int32? CRMNoticeBoard_ID = null, Int32? WithoutID = null)
        {
            var v = from p in db.crmnoticeboardusers
                    where
                    (ID == null ? true : p.ID == ID) && 
                    (WithoutID == null ? true : p.ID != WithoutID) && 
                    (CRMNoticeBoard_ID == null ? true : p.CRMNoticeBoard_ID == CRMNoticeBoard_ID)
                    select p;
            return v.ToList();
        }
    }

    public class clsDBCRMFilter
    {
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public int Insert(string Name)
        {
            // OUTPUT INSERTED.ID goes into a table variable, which is then selected, so the scalar
            // read returns the new row's ID. val_int turns that into an int.
            string s = "declare @T table(ID int ) " +
                       "INSERT INTO [dbo].[CRMFilter] ([Name]) OUTPUT INSERTED.ID into @T " +
                       "VALUES (N'" + SqlText(Name) + "') select * from @T ";
            object ret = 0;
            clsDAL._DoScalar(ref ret, s);
            return Utilities.clsMath.val_int(ret);
        }

        public void Update(int ID, string NewName)
        {
            string s = "UPDATE [dbo].[CRMFilter] " +
                       "SET [Name]=N'" + SqlText(NewName) + "' where ID = " + ID;
            clsDAL._DoCommand(s);
        }

        public void Delete(int ID)
        {
            string s = "Delete from [dbo].[CRMFilter] " +
                       "WHERE ID = " + ID;
            clsDAL._DoCommand(s);
        }

        /// <summary>
        /// The default of -1 lists every filter. Any other value keeps only the filters that
        /// CRMFilterTemplate links to that template.
        /// </summary>
        public List<clsViewCRMFilter> Select(int ChkTemplate_ID = -1)
        {
            DataTable t=new DataTable();

            string s = "select ID, Name from [dbo].[CRMFilter]";
            if (ChkTemplate_ID > -1)
                s += " where ID in(select CRMFilter_ID From CRMFilterTemplate where ChkTemplate_ID=" + ChkTemplate_ID + ")";

            clsDAL._Select(ref t, s);
            // Maps the rows of the DataTable onto clsViewCRMFilter objects.
            return clsStaticFunction.ToList<clsViewCRMFilter>(t).ToList(); 
        }
    }
}
