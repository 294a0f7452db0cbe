/*
 * Reads and writes rows of tblChkTxtBox. Each row describes one text box on a check template: its
 * position, size, font, colours, borders and flags. Queries go through a LINQ data context, or
 * through raw SELECT text that clsDAL loads into DataTables. Inserts and updates write numeric
 * values straight into the SQL text and pass string and image values as named parameters. Most
 * methods report success by checking afterwards that the static clsDAL.err string is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Utilities;
using System.Data.SqlClient;
using System.Collections;

namespace DataBaseControlers
{
    /// <summary>
    /// Keeps no fields, so every method reaches the database through the static clsDAL and nothing
    /// carries over between calls.
    /// </summary>
    public class clsDBTblChkTxtBox
    {
        /// <summary>
        /// جستجو و بازگرداندن چک تکست باکس
        /// </summary>
        /// <param name="OrderTabindex">ست کردن مرتب سازی تب ایندکس</param>
        public List<tblchktxtbox> getChkTxtbox(Nullable<int> ChktxtBox_ID = null, Nullable<int> Template_ID = null, List<int> lstNotxtBoxType = null, bool OrderTabindex = false)
        {
            var DC = clsDAL.SetLinqTransaction();
            // A null exclusion list is replaced by an empty one, so the Count check inside the
            // query needs no null test.
            if (lstNotxtBoxType == null)
                lstNotxtBoxType = new List<int>();
            // Each filter is skipped when its argument is null or empty, so a call with no
            // arguments returns every row; for example Template_ID 4 with lstNotxtBoxType {2}
            // keeps rows of template 4 whose txtBoxType_ID is not 2.
            var q = from p in DC.tblchktxtboxes
                    where (ChktxtBox_ID == null || p.ChktxtBox_ID == ChktxtBox_ID) &&
                        (Template_ID == null || p.ChkTemplate_ID == Template_ID) &&
                         (lstNotxtBoxType.Count > 0 ? !(lstNotxtBoxType.Contains(p.txtBoxType_ID)) : true)
                 orderby (OrderTabindex ? p.TabIndex : 0)
                    select p;

            return q.ToList();
        }

        /// <summary>
        /// Returns the highest ChktxtBox_ID, or -1 without querying when clsDAL.err already holds
        /// an error.
        /// </summary>
        public int GetMaxChktxtBox_ID()
        {
            if (clsDAL.err == string.Empty)
            {
                object obj = null;
                clsDAL._DoScalar(ref obj, "SELECT MAX(ChktxtBox_ID) FROM tblChkTxtBox");

                return clsMath.val_int(obj);
            }
            return -1;
        }
        /// <summary>
        /// Looks through the template's rows for the first whose code field has a KEYS entry equal
        /// to key, ignoring case, and copies that row into dt.
        /// </summary>
        public bool GetShortcutKey(ref DataTable dt, int TemplateID, string key)
        {
            clsDBCommon clsDataTableHelper = new clsDBCommon();
            DataTable dtAllShortcutKeys = new DataTable();
            clsDAL._Select(ref dtAllShortcutKeys, "SELECT * FROM tblChkTxtBox WHERE ChkTemplate_ID=" + TemplateID);

            foreach (DataRow dr in dtAllShortcutKeys.Rows)
            {
                // The code field is a comma-separated list of NAME=VALUE pairs; for "KEYS=F2,X=1"
                // the first pair splits into "KEYS" and "F2", so a key of "f2" matches.
                String str = dr["code"].ToString();
                String[] split = str.Split(',');
                foreach (String st in split)
                {
                    String[] spl = st.Split('=');
                    // Only the text before the first '=' is taken as the name, and the switch
                    // ignores pairs with any other name.
                    switch (spl[0].ToUpper())
                    {
                        case "KEYS":
                            if (key.ToUpper() == spl[1].ToUpper())
                            {
                                // The schema is written into dt before ImportRow so the imported
                                // row has matching columns to go into, and the return below means
                                // dt gets at most one row per call.
                                clsDataTableHelper.WriteSchema("Shortcut", dtAllShortcutKeys, dt);
                                dt.ImportRow(dr);

                                return true;
                            }
                            break;
                    }
                }
            }
            // Reached when nothing matched, so true here does not mean a shortcut was found; it
            // only reflects an empty clsDAL.err.
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Inserts one text-box row; the optional arguments default to Show 1, ShowInSearch 1 and
        /// zero for colours, borders and flags.
        /// </summary>
        public bool InsertToTblChkTxtBox(Int32 ChktxtBox_ID, int txtBoxType_ID, Int32 ChkTemplate_ID,
            Single Width, Single Height, string FontName, Int32 X, Int32 Y, string Text, Single FontSize,
            int FontStyle, int TextAlign, String Code, Int32 ForeColor = 0, Int32 BackColor = 0, Byte[] image = null,
            String Title = "", Int32 Show = 1, Int32 ShowInSearch = 1, Int32 TabIndex = 0, Byte DuplicateType = 0, Byte DayAlarm = 0, String TitleAlarm = "",
            Byte BottomBorder = 0, Byte LeftBorder = 0, Byte TopBorder = 0, Byte RightBorder = 0,
            Byte MultiLine = 0, Nullable<int> TelRel = null, Byte Ejbari = 0, Byte ShowInBasket = 0)
        {

            // param holds alternating names and values, such as "@Text" followed by its text; null
            // strings become empty strings so every named parameter has a value.
            ArrayList param = new ArrayList();
            param.Add("@FontName");
            param.Add(FontName ?? string.Empty);
            param.Add("@Text");
            param.Add(Text ?? string.Empty);
            param.Add("@Code");
            param.Add(Code ?? string.Empty);
            param.Add("@Title");
            param.Add(Title ?? string.Empty);
            param.Add("@TitleAlarm");
            param.Add(TitleAlarm ?? string.Empty);

            // @img is added only for a non-null image; otherwise the SQL below writes the literal
            // NULL into the image column.
            if (image != null)
            {
                param.Add("@img");
                param.Add(image);
            }
            // Single values use the invariant culture, so 12.5 is written as 12.5 and not 12,5,
            // which would add an extra entry to the comma-separated VALUES list; a null TelRel
            // becomes NULL.
            string cmd = "INSERT INTO [tblChkTxtBox] " +
                "([ChktxtBox_ID],[txtBoxType_ID],[ChkTemplate_ID],[Width],[Height],[Font],[X],[Y],[Text],[FontSize],[FontStyle],[TextAlign],[Code],[ForeColor],[BackColor],[image],[Title],[Show],[ShowInSearch],[TabIndex],[DuplicateType],[DayAlarm],[TitleAlarm],[BottomBorder],[LeftBorder],[TopBorder],[RightBorder],[MultiLine],[TelRel],[Ejbari],[ShowInBasket])VALUES(" +
                 ChktxtBox_ID + "," + txtBoxType_ID + "," + ChkTemplate_ID + "," + Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",@FontName," + X + "," + Y + ",@Text," + FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + FontStyle + "," + TextAlign + ",@Code," + ForeColor + "," + BackColor + "," + (image == null ?
    "NULL" : "@img") + ",@Title," + Show + "," + ShowInSearch + "," + TabIndex + "," + DuplicateType + "," + DayAlarm + ",@TitleAlarm," + BottomBorder + "," + LeftBorder + "," + TopBorder + "," + RightBorder + "," + MultiLine + "," + (!TelRel.HasValue ? "NULL" : TelRel.ToString()) + "," + Ejbari + "," + ShowInBasket + ")";
            clsDAL._DoCommand(cmd, false, true, param);

            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Rewrites every column of the row found by OldChktxtBox_ID, including its ID, which
        /// becomes NewChktxtBox_ID; passing the same value for both keeps the ID.
        /// </summary>
        public bool UpdateTblChkTxtBox(Int32 OldChktxtBox_ID, Int32 NewChktxtBox_ID, int txtBoxType_ID, Int32 ChkTemplate_ID,
            Single Width, Single Height, string FontName, Int32 X, Int32 Y, string Text, Single FontSize,
            int FontStyle, int TextAlign, String Code, Int32 ForeColor = 0, Int32 BackColor = 0, Byte[] image = null,
            String Title = "", Int32 Show = 1, Int32 ShowInSearch = 1, Int32 TabIndex = 0, Byte DuplicateType = 0, Byte DayAlarm = 0, String TitleAlarm = "",
            Byte BottomBorder = 0, Byte LeftBorder = 0, Byte TopBorder = 0, Byte RightBorder = 0, Byte MultiLine = 0, Nullable<int> TelRel = null, Byte Ejbari = 0, Byte ShowInBasket = 0)
        {

            ArrayList param = new ArrayList();
            param.Add("@FontName");
            param.Add(FontName ?? string.Empty);
            param.Add("@Text");
            param.Add(Text ?? string.Empty);
            param.Add("@Code");
            param.Add(Code ?? string.Empty);
            param.Add("@Title");
            param.Add(Title ?? string.Empty);
            param.Add("@TitleAlarm");
            param.Add(TitleAlarm ?? string.Empty);

            // A null image leads the SQL to set the image column to NULL, which removes any stored
            // image instead of keeping it.
            if (image != null)
            {
                param.Add("@img");
                param.Add(image);
            }
            // The WHERE clause matches the old ID, so the row can be found even when its ID is
            // being changed.
            string cmd = "UPDATE tblChkTxtBox SET [ChktxtBox_ID]=" + NewChktxtBox_ID + ",[txtBoxType_ID]=" + txtBoxType_ID + ",[ChkTemplate_ID]=" + ChkTemplate_ID + ",[Width]=" + Width.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[Height]=" + Height.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[Font]=@FontName,[X]=" + X + ",[Y]=" + Y + ",[Text]=@Text,[FontSize]=" + FontSize.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",[FontStyle]=" + FontStyle + ",[TextAlign]=" + TextAlign + ",[Code]=@Code,[ForeColor]=" + ForeColor + ",[BackColor]=" + BackColor + ",[image]=" + (image == null ? "NULL" : "@img") + ",[Title]=@Title,[Show]=" + Show + ",[ShowInSearch]=" + ShowInSearch + ",[TabIndex]=" + TabIndex + ",[DuplicateType]=" + DuplicateType + ",[DayAlarm]=" + DayAlarm + ",[TitleAlarm]=@TitleAlarm,[BottomBorder]=" + BottomBorder + ",[LeftBorder]=" + LeftBorder + ",[TopBorder]=" + TopBorder + ",[RightBorder]=" + RightBorder + ",[MultiLine]=" + MultiLine + ",[TelRel]=" + (!TelRel.HasValue ? "NULL" : TelRel.ToString()) + ",[Ejbari]=" + Ejbari + ",[ShowInBasket]=" + ShowInBasket + " WHERE [ChktxtBox_ID]=" + OldChktxtBox_ID + "";
            clsDAL._DoCommand(cmd, false, true, param);

            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }
        public bool DeleteTblChkTxtBox(Int32 ChktxtBox_ID)
        {
            clsDAL._DoCommand("DELETE FROM tblChkTxtBox WHERE ChktxtBox_ID= " + ChktxtBox_ID + "");
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }
        /// <summary>
        /// Returns true when a COUNT(*) query finds at least one row with the given ID.
        /// </summary>
        public bool FindTblChkTxtBox(Int32 ChktxtBox_ID)
        {
            object value = null;
            clsDAL._DoScalar(ref value, "SELECT COUNT(*) FROM tblChkTxtBox WHERE ChktxtBox_ID= " + ChktxtBox_ID + "");

            if (clsMath.val_int(value) > 0)
                return true;
            return false;
        }
        #region template
        /// <summary>
        /// Returns every column of every text box on the template, in a new DataTable filled by
        /// clsDAL._Select.
        /// </summary>
        public DataTable GetTemplateTxtBox(int Template_ID)
        {
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, "SELECT * FROM tblchktxtbox WHERE ChkTemplate_ID=" + Template_ID);
            return dt;
        }
        /// <summary>
        /// Fills the taldeTor.tblChkTxtBox table in place instead of returning a new table.
        /// </summary>
        public void GetTemplateTxtBox(TaldeTor taldeTor, int Template_ID)
        {
            DataTable dt = new DataTable();
            // Rows are loaded into the taldeTor table whose name is given by
            // tblChkTxtBox.TableName.
            clsDAL._Select(taldeTor, taldeTor.tblChkTxtBox.TableName, "SELECT * FROM tblchktxtbox WHERE ChkTemplate_ID=" + Template_ID);

        }
        #endregion
    }

}
