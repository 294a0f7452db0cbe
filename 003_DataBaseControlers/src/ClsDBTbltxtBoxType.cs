/*
 * Reads and writes rows of the tbltxtboxtype table, which holds text-box type IDs, names, template
 * types, control types and define types, and also runs two lookups on bayganilist and
 * tblChkTemplate. Writes build SQL text and pass it to clsDAL._DoCommand. Reads go through
 * clsDAL._Select, clsDAL._DoScalar or the LINQ context returned by clsDAL.SetLinqTransaction. The
 * bool-returning methods report success only by whether clsDAL.err is empty after their call. The
 * class keeps no state of its own, so its methods can be called in any order.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Utilities;

    public class clsDBTbltxtBoxType
    {
        /// <summary>
        /// Doubles each apostrophe so the value stays inside the N'...' literal it is spliced into;
        /// null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(int txtBoxType_ID, string txtBoxType_Name, int templateType, byte CtrlType,byte DefineType)
        {
            string command = "INSERT INTO [tbltxtboxtype]( [txtBoxType_ID],[txtBoxType_Name],[templateType],[CtrlType],[DefineType])" +
                             "VALUES(" + txtBoxType_ID + ",N'" + EscapeSql(txtBoxType_Name) + "'," + templateType + "," + CtrlType + "," + DefineType +")";
            clsDAL._DoCommand(command, false, true, null, null, null, true, null);
        }

        /// <summary>
        /// Name uses "" and the other optional fields use null to mean "leave the column as it is",
        /// while txtBoxType_ID is always written.
        /// </summary>
        public void Update(int txtBoxType_ID,
                           string txtBoxType_Name = "",
                           int? templateType = null,
                           byte? CtrlType = null,
                           byte? DefineType = null,
            int? OldtxtBoxType_ID = null)
        {
            string Update = "UPDATE [tbltxtboxtype] SET ";
            // Every piece starts with a comma, and Remove(0,1) below strips the first one; because
            // the ID assignment is always present, the SET list is never empty.
            string set = ",[txtBoxType_ID] = " + txtBoxType_ID +
                         ((templateType == null) ? "" : (",[templateType] = " + templateType)) +
                         ((CtrlType == null) ? "" : (",[CtrlType] = " + CtrlType)) +
                         ((DefineType == null) ? "" : (",[DefineType] = " + DefineType)) +
                         ((txtBoxType_Name == "") ? "" : (",[txtBoxType_Name] = N'" + EscapeSql(txtBoxType_Name) + "'"));
            // The "1=1" base lets the optional condition be appended with AND; with
            // OldtxtBoxType_ID null the statement updates every row in the table.
            string where = "1=1" +
                           ((OldtxtBoxType_ID == null) ? "" : (" AND [txtBoxType_ID]=" + OldtxtBoxType_ID));

            clsDAL._DoCommand(Update + set.Remove(0,1) + " WHERE " + where, false, true, null, null, null, true, null);
        }


        public void Delete(int? txtBoxType_ID = null)
        {
            // With txtBoxType_ID null only "WHERE 1=1" remains, so every row of the table is
            // deleted.
            string where =  "DELETE [tbltxtboxtype]" +
                            "WHERE 1=1 " +
                            ((txtBoxType_ID == null) ? "" : (" AND [txtBoxType_ID]=" + txtBoxType_ID));
            clsDAL._DoCommand(where, false, true, null, null, null, true, null);
        }

        public bool SelectTxtBoxTypeTemplate(ref DataTable dt, TemplateType tmpl)
        {
            // Rows named VIP are left out of the template's list.
            string cmd = "SELECT *" +
                         "FROM tbltxtBoxType " +
                         " WHERE templateType=" + (int)tmpl+
                         " AND (txtBoxType_Name <> N'VIP')";

            clsDAL._Select(ref dt, cmd);
            if (clsDAL.err == string.Empty)
            {
                return true;
            }
            return false;
        }

        public string GetTxtBoxTypeName(TaldeTor.tbltxtBoxTypeDataTable dt, TextBoxType txtbType)
        {
            // Looks the type up by key in an already-loaded table, without querying the database,
            // and returns an empty string when no row matches.
            TaldeTor.tbltxtBoxTypeRow dr = dt.FindBytxtBoxType_ID((int)txtbType);
            if (dr != null)
                return dr.txtBoxType_Name;
            return string.Empty;
        }
        public bool GetTxtBoxTypeName(TextBoxType txtbType, ref string Name)
        {
            object dr = null;
            clsDAL._DoScalar(ref dr, "SELECT txtBoxType_Name FROM tbltxtBoxType WHERE txtBoxType_ID= " + (int)txtbType);
            // Convert.ToString turns a null result, such as when no row was found, into an empty
            // string; Name is assigned even when the query failed.
            Name = Convert.ToString(dr);
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        public string GetStringTextType(TemplateType tempType)
        {
            string where = string.Empty;
            // Only PrintCheck has a condition; any other template returns an empty string, which
            // callers must not splice after WHERE as-is.
            switch (tempType)
            {
                case TemplateType.PrintCheck:
            where = "txtBoxType_ID = " + (int)TextBoxType.Comment +
                            " OR txtBoxType_ID = " + (int)TextBoxType.Vajh + 
                            " OR txtBoxType_ID = " + (int)TextBoxType.AlpaDate +
                            " OR txtBoxType_ID = " + (int)TextBoxType.NumericPrice +
                            " OR txtBoxType_ID = " + (int)TextBoxType.AlpaPrice +
                            " OR txtBoxType_ID = " + (int)TextBoxType.NumericDate;
                    break;
            }
            return where;
        }

        public bool GetBayganiType(ref DataTable dt)
        {
            clsDAL._Select(ref dt, "SELECT DISTINCT Type as Name FROM bayganilist");
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        public bool CheckDuplicateBayganiNumber(ref int OldTemplate_ID, int Number, ref bool Exist)
        {
            object dr = null;
            // Counts Baygani templates that already use this multiMode number, excluding the
            // template being edited, so re-saving a template with its own number is not reported
            // as a duplicate.
            clsDAL._DoScalar(ref dr, "SELECT COUNT(*) FROM tblChkTemplate WHERE Type= " + (int)TemplateType.Baygani + 
                                                                                     " AND multiMode = " + Number +
                                                                                     " AND ChkTemplate_ID <> " + OldTemplate_ID);
            Exist = (clsMath.val_int(dr) != 0);

            if (clsDAL.err == string.Empty)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// The sentinel defaults (TemplateType.None and ENDefineType.هیچکدام) turn the matching
        /// filter off.
        /// </summary>
        public int GetMaxID(TemplateType Template=TemplateType.None , bool Addone = true, ENDefineType EDefineType= ENDefineType.هیچکدام)
        {
           int MaxId = 0;

           var db_Linq = DataBaseControlers.clsDAL.SetLinqTransaction();
           var result = db_Linq.tbltxtboxtypes
               .Where(p => (EDefineType == ENDefineType.هیچکدام ? true : p.DefineType == clsMath.val_byteEnum(EDefineType)) && (Template == TemplateType.None ? true : p.templateType == clsMath.val_intEnum(Template)));

           // Example: matching IDs 1003 and 1007 give 1008 when Addone is true and 1007 when it is
           // false; with no match the result is 1000 whatever Addone says.
           if (result.Any())
           {
               MaxId = result.Max(p => p.txtBoxType_ID);
               if (Addone)
                  MaxId = MaxId + 1;
           }           
           else
               MaxId = 1000;
           return MaxId;
        }

        public List<tbltxtboxtype> Select(TemplateType Template = TemplateType.None,
                                         ENDefineType DefineType = ENDefineType.هیچکدام,
                                         int? txtBoxType_ID = null)
        {
            var db_Linq = DataBaseControlers.clsDAL.SetLinqTransaction();
            // Same sentinel rules as GetMaxID, plus an optional exact ID; ToList runs the query at
            // once.
            var result = db_Linq.tbltxtboxtypes
                .Where(p => (DefineType == ENDefineType.هیچکدام ? true : p.DefineType == clsMath.val_byteEnum(DefineType)) && (txtBoxType_ID == null ? true : p.txtBoxType_ID == txtBoxType_ID) && (Template == TemplateType.None ? true : p.templateType == clsMath.val_intEnum(Template)));
            return result.ToList();
        }

    }
}
