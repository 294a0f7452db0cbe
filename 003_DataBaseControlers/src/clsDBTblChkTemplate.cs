/*
 * Reads, inserts, updates and deletes rows of the tblChkTemplate table and reads the bayganilist
 * view, through clsDAL's command and select helpers or a LINQ data context. Most methods build SQL
 * text by concatenation, passing quoted text through SqlText, and report success by checking
 * clsDAL.err after the call, so they rely on that shared error text being set by the call just
 * made. Image bytes are sent as the @img parameter instead of being inlined. The LINQ-based
 * methods get their context from clsDAL.SetLinqTransaction.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Data.Linq;
    using Utilities;
   public class clsDBTblChkTemplate
    {
        #region SelectBaygani
       public bool SelectBaygani(ref DataTable dt, string ID = "")
        {

            // An empty ID leaves out the WHERE clause and returns every row, numbered in radif by
            // ascending ID.
            string cmd = @"SELECT ROW_NUMBER() over(order by ID) as radif,ID,ChkTemplate_ID,Title,[date],Type FROM bayganilist " + (ID != string.Empty ? " WHERE ID='" + SqlText(ID) + "'" : "");

            clsDAL._Select(ref dt, cmd);

            if (clsDAL.err == String.Empty)
                return true;
            else
                return false;
        }
        #endregion

        #region SelectBayganiTemplate

       public bool SelectBayganiTemplate(ref DataTable dt)
        {
            clsDAL._Select(ref dt, "SELECT ROW_NUMBER() over(order by ChkTemplate_ID) as radif,ChkTemplate_ID,multiMode as Number, Bank_Name as Title FROM tblChkTemplate WHERE Type=" + (int)TemplateType.Baygani);

            if (clsDAL.err == String.Empty)
            {
                // Setting the key lets callers look rows up by ChkTemplate_ID with Rows.Find.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["ChkTemplate_ID"] };
                return true;
            }
            else
                return false;
        }
       /// <summary>
       /// Same as the overload above, but limited to one template ID and returning more columns,
       /// with code renamed to Type.
       /// </summary>
       public bool SelectBayganiTemplate(ref DataTable dt, int Template_ID)
       {
           clsDAL._Select(ref dt, "SELECT ChkTemplate_ID,multiMode as Number,[date] ,Bank_Name as Title,code as Type,User_ID FROM tblChkTemplate WHERE Type=" + (int)TemplateType.Baygani + " AND ChkTemplate_ID=" + Template_ID);

           if (clsDAL.err == String.Empty)
           {
               dt.PrimaryKey = new DataColumn[] { dt.Columns["ChkTemplate_ID"] };
               return true;
           }
           else
               return false;
       }
       public string SelectNameTemplate(int Template_ID)
       {
             System.Data.DataTable Dt = new System.Data.DataTable();
           clsDAL._Select(ref Dt, "SELECT Bank_Name as Title FROM tblChkTemplate WHERE ChkTemplate_ID=" + Template_ID);
           // The error text is not checked here, so a failed select and a missing ID both give an
           // empty string.
           if (Dt.Rows.Count > 0)
           {
               return Dt.Rows[0][0].ToString();
           }
           else
               return "";
       }
        #endregion

        #region GetMaxTemplate_ID

       public int GetMaxTemplate_ID()
        {
            // The error text checked here is whatever the previous clsDAL call left behind; if it
            // is not empty, -1 is returned without querying.
            if (clsDAL.err == String.Empty)
            {
                object obj = null;
                clsDAL._DoScalar(ref obj, "SELECT MAX(ChkTemplate_ID) FROM tblChkTemplate");

                return clsMath.val_int(obj);
            }
            else
                return -1;
        }
        #endregion

        #region InsertToTemplate

       /// <summary>
       /// Code must not be null because Replace is called on it directly, while the other text
       /// arguments go through SqlText.
       /// </summary>
       public bool InsertToTemplate(int ChkTemplate_ID, string Bank_Name, float Width, float Height, string Image, float HorResulation, float VerResulation, TemplateType Type, int count, int multiMode, string Code, long User_ID, string date = "", byte[] image = null, int BackColor = -1, EnTemplateType ETemplateType = EnTemplateType.هیچکدام)
        {
            // Only Baygani templates run this check before the insert.
            if (Type == TemplateType.Baygani)
                new clsDemo().IsDemo(EnSetrr.Teraz_25, true);

            ArrayList ParamList = null;
            if (image != null)
            {
                // ParamList holds the parameter name followed by its value; without image bytes it
                // stays null and the img column gets a literal NULL.
                ParamList = new ArrayList();
                ParamList.Add("@img");
                ParamList.Add(image);
            }

            string cmd = @"INSERT INTO tblChkTemplate ([ChkTemplate_ID],[Bank_Name],[Width],[Height],[Image],[HorResulation],[VerResulation],[Type],[count],[multiMode],[code],[date],[User_ID],[img],[BackColor],[TemplateType]) VALUES(" + ChkTemplate_ID + ",'" + SqlText(Bank_Name) + "'," + Width + "," + Height + ",'" + SqlText(Image) + "'," + HorResulation + "," + VerResulation + "," + clsMath.val_intEnum(Type) + "," + count + "," + multiMode + ",'" + Code.Replace("'", "''") + "','" + SqlText(date) + "'," + User_ID + "," + (image == null ? "NULL" : "@img") + "," + BackColor + "," + clsMath.val_byteEnum(ETemplateType) + ")";

            clsDAL._DoCommand(cmd, false, true, ParamList);

            if (clsDAL.err == String.Empty)
                return true;
            else
                return false;
        }
        #endregion

        #region UpdateTemplate

        /// <summary>
        /// A null argument leaves its column unchanged. BackColor defaults to -1, so it is written
        /// unless null is passed, and img is only touched when ImageIsnull is false.
        /// </summary>
        public bool UpdateTemplate(int? OldChkTemplate_ID, int? NewChkTemplate_ID = null, String Bank_Name = null, float? Width = null, float? Height = null, String Image = null, float? HorResulation = null, float? VerResulation = null, int? Type = null, int? count = null, int? multiMode = null, string Code = null, long? User_ID = null, string date = null, byte[] image = null, int? BackColor = -1, EnTemplateType ETemplateType = EnTemplateType.هیچکدام, bool ImageIsnull = true,  string roozActive = null)
        {
            ArrayList ParamList = null;
            if (image != null)
            {
                ParamList = new ArrayList();
                ParamList.Add("@img");
                ParamList.Add(image);
            }

            // Each chosen column adds "col=value," in turn. For example, UpdateTemplate(5,
            // Bank_Name: "A") builds "[Bank_Name]='A',[BackColor]=-1," before the trim below.
            string cmd = "UPDATE tblChkTemplate SET " + (NewChkTemplate_ID == null ? "" : "[ChkTemplate_ID]=" + NewChkTemplate_ID + ",") + (Bank_Name == null ? "" : "[Bank_Name]=" + "'" + SqlText(Bank_Name) + "'" + ",") + (Width == null ? "" : "[Width]=" + Width + ",") + (Height == null ? "" : "[Height]=" + Height + ",") + (Image == null ? "" : "[Image]=" + "'" + SqlText(Image) + "'" + ",") + (HorResulation == null ? "" : "[HorResulation]=" + HorResulation + ",") + (VerResulation == null ? "" : "[VerResulation]=" + VerResulation + ",") + (Type == null ? "" : "[Type]=" + Type + ",") + (count == null ? "" : "[count]=" + count + ",") + (multiMode == null ? "" : "[multiMode]=" + multiMode + ",") + (Code == null ? "" : ("[Code] =" + "'" + Code.ToString().Replace("'", "''") + "'" + ",")) + (date == null ? "" : ("[date] =" + "'" + SqlText(date) + "'" + ",")) + (User_ID == null ? "" : "[User_ID] =" + User_ID + ",") + (ImageIsnull ? "" : "[img] =" + (image == null ? "NULL" : "@img") + ",") + (BackColor == null ? "" : "[BackColor]=" + BackColor + ",") + (ETemplateType  == EnTemplateType.هیچکدام ? "" : "[TemplateType]=" + clsMath.val_byteEnum(ETemplateType) + ",") + (roozActive == null ? "" : ("[roozActive] =" + "'" + SqlText(roozActive) + "'" + ",")) ;

            // Drops the trailing comma left by the last column that was added.
            cmd = cmd.Remove(cmd.Length - 1, 1);
            // With a null OldChkTemplate_ID, only "1=1" remains, so the update applies to every
            // row in the table.
            cmd += " WHERE 1=1 " + (OldChkTemplate_ID == null ? "" : " AND [ChkTemplate_ID]=" + OldChkTemplate_ID);

            clsDAL._DoCommand(cmd, false, true, ParamList);

            if (clsDAL.err == String.Empty)
                return true;
            else
                return false;
        }
        #endregion

        #region UpdateTemplateName

        public bool UpdateTemplateName(int ChkTemplate_ID, String Bank_Name)
        {
            string cmd = "UPDATE tblChkTemplate SET [Bank_Name]=" + "'" + SqlText(Bank_Name) + "'" + " WHERE [ChkTemplate_ID]=" + ChkTemplate_ID;

            clsDAL._DoCommand(cmd);

            if (clsDAL.err == String.Empty)
                return true;
            else
                return false;
        }
        #endregion

        #region DeleteTblChkTemplate
        /// <summary>
        /// With no context the row is deleted at once. With a context the matching rows are only
        /// queued for deletion, and the caller must call SubmitChanges on that context for them to
        /// be removed.
        /// </summary>
        public void DeleteTblChkTemplate(int ChkTemplate_ID, LinqDataBaseDataContext db = null)
        {
            if (db == null)
            {
                clsDAL._DoCommand("DELETE FROM tblChkTemplate WHERE ChkTemplate_ID= " + ChkTemplate_ID);
            }
            else
            {
                var Template = db.tblchktemplates.Where(t => t.ChkTemplate_ID == ChkTemplate_ID);
                db.tblchktemplates.DeleteAllOnSubmit(Template.ToList());
            }
        } 
        #endregion

        #region FindTblChkTemplateType
        public bool FindTblChkTemplateType(ref DataTable dt, TemplateType Type)
        {
            clsDAL._Select(ref dt, "SELECT * FROM tblChkTemplate WHERE Type=" + (int)Type);

            if (clsDAL.err == String.Empty)
                return true;
            else
                return false;
        } 
        #endregion

        #region FillTblChkTemplateType
        public bool FillTblChkTemplateType(TaldeTor Dst, TemplateType Type)
        {
            // Clearing first keeps rows from an earlier fill from staying in the dataset table
            // alongside the new ones.
            Dst.tblChkTemplate.Clear();

            clsDAL._Select(Dst, Dst.tblChkTemplate.ToString(), "SELECT * FROM tblChkTemplate WHERE Type=" + (int)Type);

            if (clsDAL.err == String.Empty)
                return true;
            else
                return false;
        } 
        #endregion

        #region FindTblChkTemplateName
        /// <summary>
        /// Returns true when at least one template has exactly this Bank_Name.
        /// </summary>
        public bool FindTblChkTemplateName(String TemplateName)
        {
            object objCounter = null;
            clsDAL._DoScalar(ref objCounter, "SELECT COUNT(*) FROM tblChkTemplate WHERE Bank_Name= " + "'" + SqlText(TemplateName) + "'");

            if (clsMath.val_int(objCounter) > 0)
                return true;
            else
                return false;
        }
        #endregion

        #region FillByTemplateByID
        public void FillByTemplateByID(TaldeTor dst, int Template_ID =0)
        {
            // The dataset table's name is used both as the source table and as the target table; a
            // Template_ID of 0 loads every row through "1=1".
            clsDAL._Select(dst, dst.tblChkTemplate.ToString(), "select * from " + dst.tblChkTemplate.ToString() + " WHERE " + (Template_ID== 0?" 1=1 ": ("ChkTemplate_ID=" + Template_ID) ));
        }
        #endregion

        #region GetCountRecore

        public long GetCountRecore(TemplateType Type)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // AsEnumerable pulls all bayganilist rows and filters them in memory, matching the
            // text Type column against the enum's integer written as text.
            long Count = (from p in DB.bayganilists.AsEnumerable()
                          where p.Type == clsMath.val_intEnum(Type).ToString()
                          select p.ID).Count();

            return Count;
        }
        #endregion

        #region Select
        /// <summary>
        /// Each filter is turned off by its default: TemplateType.None, multiMode 0, an empty or
        /// null ID list, هیچکدام, and ActiveUserID -1.
        /// </summary>
        public List<tblchktemplate> Select(TemplateType Type = TemplateType.None, int multiMode = 0, List<int> Template_ID = null, EnTemplateType ETemplateType = EnTemplateType.هیچکدام, long ActiveUserID = -1)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            
            // The query calls Count and Contains on this list, so a null list is replaced with an
            // empty one that means no ID filter.
            if (Template_ID == null)
                Template_ID = new List<int>();

            var query = from p in DB.tblchktemplates
                        where ((Type == TemplateType.None ? true : p.Type == clsMath.val_intEnum(Type)) 
                        && (multiMode == 0 ? true : p.multiMode == multiMode) 
                        && (Template_ID.Count==0? true:Template_ID.Contains(p.ChkTemplate_ID)) 
                        && (ETemplateType == EnTemplateType.هیچکدام ? true : p.TemplateType == clsMath.val_byteEnum(ETemplateType))
                        && (ActiveUserID == -1 ? true : !(from ht in DB.hidentemplates where ht.User_ID == ActiveUserID select ht.ChkTemplate_ID).Contains(p.ChkTemplate_ID))
                        )
                        select p;

            return query.ToList();
        }
        #endregion

        #region GetMaxMultiMode
        public int GetMaxMultiMode(Utilities.TemplateType templateType)
        {
            int MaxMultiMode = 0;
            var DB = clsDAL.SetLinqTransaction();

            // The multiMode values are sorted in ascending order, so the last one is the largest;
            // if no template has the type, the result stays 0.
            var Template = DB.tblchktemplates.Where(p => p.Type == (int)templateType).OrderBy(p => p.multiMode).Select(p => p.multiMode).ToList();

            if (Template.Any())
            {
                MaxMultiMode = Template.Last();
            }

            return MaxMultiMode;
        }
        #endregion

        #region SqlText
        /// <summary>
        /// Doubles each apostrophe so the value cannot end the quoted SQL literal early. Null comes
        /// back as null, which adds nothing when it is concatenated.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
