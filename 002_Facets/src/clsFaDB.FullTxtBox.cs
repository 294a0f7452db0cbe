/*
 * Seeds lookup and layout tables with default rows when they are missing, as two methods of
 * clsFaDB that report through Utilities.UpdateDataBaseStruct. fullTblTxtboxtypevalue reads the
 * existing text-box type values once and inserts each checked EnTxtBoxTypeValue that is absent,
 * returning one status struct. fullTblChkTxtBox runs four sections in turn: print-check boxes
 * copied from an XML file, shortcut entries, and two report column sets. Each section has its own
 * try/catch and inserts only when a SelectTemplateTxtBox query on the shared table finds no rows.
 * Its result list holds one entry per failed section, followed by a closing message entry.
 */
using DataBaseControlers;
using System;
using System.Collections;
using System.Collections.Generic;
using Utilities;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Facets
{
    public partial class clsFaDB
    {
        /// <summary>
        /// Makes sure each of the thirteen EnTxtBoxTypeValue values checked below has a row, so a
        /// repeated call adds nothing that already exists. It returns the struct it received. On
        /// success only Message changes, to the start text. On an exception the message is prefixed
        /// and Exp, type, TableName and FieldName are filled.
        /// </summary>
        public Utilities.UpdateDataBaseStruct fullTblTxtboxtypevalue(Utilities.UpdateDataBaseStruct UStruct)
        {
            // Set before any work so that the catch can prefix it and the caller sees which step
            // failed.
            UStruct.Message = "شروع مقدار دهی جدول مقادیر نوع جعبه متن";

            DataBaseControlers.clsDBTbltxtboxtypevalue obj = new clsDBTbltxtboxtypevalue();
            try
            {
                List<DataBaseControlers.tbltxtboxtypevalue> objlst = new List<DataBaseControlers.tbltxtboxtypevalue>();
                // Read once with these Select arguments. The checks below compare against this
                // snapshot, which is not refreshed after inserts; that is enough because each
                // check looks for a different value.
                List<clsViewtbltxtboxtypevalue> Objlst = (obj.Select(0, TemplateType.Chart, null, null).ToList());

                // clsMath.val_byteEnum converts the enum so it compares with the byte TypeValue
                // column. A missing value is inserted with 45, a name from
                // clsFenvoTia.GetNameESetrr and ENDefineType.تعریف_اتوماتیک, and every check below
                // repeats this pattern.
                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.Date)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.Date), EnTxtBoxTypeValue.Date, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.DateTime)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.DateTime), EnTxtBoxTypeValue.DateTime, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.ToDayTime)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.ToDayTime), EnTxtBoxTypeValue.ToDayTime, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.Month)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.Month), EnTxtBoxTypeValue.Month, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.Time)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.Time), EnTxtBoxTypeValue.Time, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.Year)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.Year), EnTxtBoxTypeValue.Year, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.CodeEgtesadeVahedPuls)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.CodeEgtesadeVahedPuls), EnTxtBoxTypeValue.CodeEgtesadeVahedPuls, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.CodeEghtesadvahedPools)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.CodeEghtesadvahedPools), EnTxtBoxTypeValue.CodeEghtesadvahedPools, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.MablaghArz)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.MablaghArz), EnTxtBoxTypeValue.MablaghArz, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.MablaghDateCompany)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.MablaghDateCompany), EnTxtBoxTypeValue.MablaghDateCompany, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.MablaghDatothman)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.MablaghDatothman), EnTxtBoxTypeValue.MablaghDatothman, ENDefineType.تعریف_اتوماتیک);

                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.MablaghMande)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.MablaghMande), EnTxtBoxTypeValue.MablaghMande, ENDefineType.تعریف_اتوماتیک);

                // Last check. An exception in any earlier Insert skips the checks after it, so
                // those values stay missing until the next call.
                if (!Objlst.Any(p => p.TypeValue == clsMath.val_byteEnum(EnTxtBoxTypeValue.MablaghMoavaghMande)))
                    obj.Insert(45, clsFenvoTia.GetNameESetrr(EnTxtBoxTypeValue.MablaghMoavaghMande), EnTxtBoxTypeValue.MablaghMoavaghMande, ENDefineType.تعریف_اتوماتیک);
            }
            catch (Exception ex)
            {
                // The struct is still returned normally after an error, so callers must check type
                // rather than wait for an exception.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = (Utilities.UpdateMessageType.خطا);
                UStruct.TableName = "tbltxtboxtypevalue";
                UStruct.FieldName = "";
            }
            return UStruct;
        }

        /// <summary>
        /// OldID and NewID are parallel: the template ID at a position in OldID maps to the ID at
        /// the same position in NewID. The print-check section uses this mapping to re-point rows
        /// from the XML file at the caller's templates. Each section builds a fresh
        /// UpdateDataBaseStruct, so an error in one becomes its own list entry and the next section
        /// still runs.
        /// </summary>
        public List<Utilities.UpdateDataBaseStruct> fullTblChkTxtBox(Utilities.UpdateDataBaseStruct UStruct,ArrayList OldID, ArrayList NewID)
        {
            List<Utilities.UpdateDataBaseStruct> list = new List<UpdateDataBaseStruct>();
            UStruct.Message = "شروع مقدار دهی جدول محتوای چکهای بانکها";

            // Passed by ref to every SelectTemplateTxtBox call; its Rows.Count after each call
            // decides whether that section inserts.
            DataTable dt = new DataTable("tblChkTxtBox");
            DataRow[] rows = null;
            clsDBTblChkTemplate obj1 = new clsDBTblChkTemplate();
            clsDBTblChkTxtBox objtxboxchk = new clsDBTblChkTxtBox();
            clsDBTbltxtBoxType objTextType = new clsDBTbltxtBoxType();
            ClsDBSelects obj = new ClsDBSelects();

            UStruct = new UpdateDataBaseStruct() { Message = "چاپ چک" };
            try
            {
                obj.SelectTemplateTxtBox(ref dt, TemplateType.PrintCheck, " 1=1 ");
                // Copies default boxes only when no print-check box exists and the caller supplied
                // a mapping. With an empty OldID there is nothing to translate template IDs to, so
                // the section does nothing.
                if (dt.Rows.Count == 0 && OldID.Count > 0)
                {
                      clsUTCommon objUTCommon = new clsUTCommon();

                      string AppPath = objUTCommon.GetPath(EnPath.WCFData);

                      DataTable dt2 = new DataTable("tblChkTxtBox");
                      // The schema is read before the data so the columns have their declared
                      // types when ReadXml loads the rows. Both come from the same file under
                      // FixData in the WCFData path.
                      dt2.ReadXmlSchema(AppPath + @"\FixData\tblChkTxtBox.xml");
                      dt2.ReadXml(AppPath + @"\FixData\tblChkTxtBox.xml");
                      // Keeps only the rows matching the filter expression that GetStringTextType
                      // builds for print checks.
                      rows = dt2.Select(objTextType.GetStringTextType(TemplateType.PrintCheck));


                      // New IDs continue from the current maximum, one per row. With a maximum of
                      // 120, the rows get 121, 122 and so on; the counter advances at the end of
                      // each loop pass.
                      int newchktxt_id = objtxboxchk.GetMaxChktxtBox_ID() + 1;
                      foreach (DataRow row in rows)
                      {
                          // IndexOf compares the boxed int with the stored entries, so it matches
                          // only entries held as int. Every ChkTemplate_ID in the file must appear
                          // in OldID, with a NewID entry at the same index; otherwise NewID[index]
                          // throws and the rest of this section goes to the catch.
                          int index = OldID.IndexOf(clsMath.val_int(row["ChkTemplate_ID"]));
                          // Layout fields are copied from the XML row, and the template ID is
                          // replaced by its mapped NewID. FontSize goes through val_float with -1
                          // as the second argument, and the trailing arguments are fixed values.
                          objtxboxchk.InsertToTblChkTxtBox(newchktxt_id,
                              clsMath.val_int(row["txtBoxType_ID"]),
                              clsMath.val_int(NewID[index]),
                              clsMath.val_int(row["Width"]),
                              clsMath.val_int(row["Height"]),
                              (row["Font"].ToString()),
                              clsMath.val_int(row["X"]),
                              clsMath.val_int(row["Y"]),
                              (row["Text"].ToString()),
                              clsMath.val_float(row["FontSize"],-1),
                              clsMath.val_int(row["FontStyle"]),
                              clsMath.val_int((row["TextAlign"])),
                              (row["Code"].ToString()),
                              clsMath.val_int(row["ForeColor"]),
                              clsMath.val_int(row["BackColor"]),
                              null,
                              ""
                              , 1
                              , 1,0,0,0,"",0,0,0,0,0, null, 0, 0);
                          newchktxt_id++;
                      }
                }
            }
            catch (Exception ex)
            {

                // Records this section's failure in the list. Rows inserted before the exception
                // stay in the table.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = (Utilities.UpdateMessageType.خطا);
                UStruct.TableName = "TblChkTxtBox";
                UStruct.FieldName = "";
                list.Add(UStruct);

            }


            UStruct = new UpdateDataBaseStruct() { Message = "میانبرها" };
            try
            {
                // Shortcut entries are created only when no shortcut text box exists at all, so a
                // partly filled set is not completed here.
                obj.SelectTemplateTxtBox(ref dt, TemplateType.Shortcut, " 1=1 ");
                if (dt.Rows.Count == 0)
                {
                    Utilities.clsNetwork.NetWork objNw = new Utilities.clsNetwork.NetWork();
                    DataBaseControlers.clsDBCommon objdb = new DataBaseControlers.clsDBCommon();
                    clsDBTblChkTemplate objTemplate = new clsDBTblChkTemplate();

                    // The first shortcut template gets all seven entries. With no shortcut
                    // template, the section inserts nothing and reports no error.
                    List<tblchktemplate> objlst = objTemplate.Select(TemplateType.Shortcut, 0, null, EnTemplateType.هیچکدام);
                    if (objlst.Count > 0)
                    {
                        int ShortcutID = objlst[0].ChkTemplate_ID;



                        int newchktxt_id = objtxboxchk.GetMaxChktxtBox_ID() + 1;

                        // On the server the pictures come from the application folder; elsewhere
                        // they come from the ShortcutPictures share at
                        // clsPublicUtilityVariable.serverIP. Both paths end with a backslash so a
                        // file name can be appended.
                        string ShortcutPicturePath = objNw.isServer() ? Application.StartupPath + @"\Pictures\ShortcutPictures\" : @"\\" + clsPublicUtilityVariable.serverIP + @"\ShortcutPictures\";

                        clsUTCommon objUtCommon = new clsUTCommon(); byte[] image;

                        // Each picture loads in its own try, so a missing or unreadable file
                        // leaves image null and the shortcut is still inserted without a picture.
                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KFactor.png", 1); }
                        catch (Exception) { image = null; }
                        // Width, height, X, Y, font size and font style are -1 and the font is
                        // empty. The caption goes in the Text position and the key string in the
                        // Code position. The number before the caption sits where the print-check
                        // copy passes TextAlign.
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                       string.Empty, -1, -1, "فاکتور استاندارد", -1, -1, 236, "Keys=Ctrl+Alt+Z", 0, 0, image
                       , "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);
                        newchktxt_id++;

                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KSanad.png", 1); }
                        catch (Exception) { image = null; }
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                        string.Empty, -1, -1, "سند حسابداري", -1, -1, 108, "Keys=Ctrl+Alt+X", 0, 0,
                       image, "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);
                        newchktxt_id++;

                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KListAsnad.png", 1); }
                        catch (Exception) { image = null; }
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                       string.Empty, -1, -1, "ليست اسناد", -1, -1, 150, ",Keys=Ctrl+Alt+C", 0, 0,
                       image, "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);
                        newchktxt_id++;

                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KListBedeh.png", 1); }
                        catch (Exception) { image = null; }
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                        string.Empty, -1, -1, "ليست بدهکاران", -1, -1, 210, ",Keys=Ctrl+Alt+V", 0, 0,
                       image, "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);
                        newchktxt_id++;

                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KDaryafChek.png", 1); }
                        catch (Exception) { image = null; }
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                        string.Empty, -1, -1, "دريافت چک", -1, -1, 133, ",Keys=Ctrl+Alt+B", 0, 0,
                       image, "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);
                        newchktxt_id++;

                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KBackup.png", 1); }
                        catch (Exception) { image = null; }
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                        string.Empty, -1, -1, "تهيه پشتيبان", -1, -1, 222, ",Keys=Ctrl+Alt+N", 0, 0,
                       image, "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);
                        newchktxt_id++;

                        try { image = objUtCommon.GetImageByteFromFile(ShortcutPicturePath + "KSMS.png", 1); }
                        catch (Exception) { image = null; }
                        // Last shortcut. No increment follows because this section uses no further
                        // ID.
                        objtxboxchk.InsertToTblChkTxtBox(newchktxt_id, clsMath.val_intEnum(TemplateType.Shortcut), ShortcutID, -1f, -1f,
                       string.Empty, -1, -1, "ارسال پيام کوتاه", -1, -1, 447, ",Keys=Ctrl+Alt+M", 0, 0,
                       image, "", 1, 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    }
                }
            }
            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = (Utilities.UpdateMessageType.خطا);
                UStruct.TableName = "TblChkTxtBox";
                UStruct.FieldName = "";
                list.Add(UStruct);
            }


            UStruct = new UpdateDataBaseStruct() { Message = "گزارش فاکتورها بر اساس شماره کامیون" };
            try
            {
                // Each report section looks for boxes of the Reports template whose multiMode
                // equals the report's ReportColumnName value. It adds the columns only when none
                // exist.
                obj.SelectTemplateTxtBox(ref dt, TemplateType.Reports,
             " multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor));

                if (dt.Rows.Count == 0)
                {

                    // TxtBoxcaption is passed where the print-check copy passes the Font column.
                    string TxtBoxcaption = "B Mitra";
                    int TxtBoxSize = 12;
                    int TxtBoxBold = 1;
                    int AlignText = 1;

                    DataTable dt2 = new DataTable();
                    // Looks up the template row the columns belong to by type and multiMode. If no
                    // row matches, Rows[0] throws and the section ends in its catch with nothing
                    // inserted.
                    DataBaseControlers.clsDAL._Select(ref dt2, "select * from tblchktemplate Where Type=" + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor));

                    int chktemplate_id = clsMath.val_int(dt2.Rows[0]["ChkTemplate_ID"]);
                    int chkTxTBox_ID = objtxboxchk.GetMaxChktxtBox_ID() + 1;

                    // The post-increment passes the current ID and then advances it, so the five
                    // columns take max+1 to max+5. X and Y run 1 to 5 in the same order, and
                    // widths are 15, 10, 20, 25 and 30.
                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 15f, -0f, TxtBoxcaption, 1, 1, "شماره کاميون", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 10f, -0f, TxtBoxcaption, 2, 2, "شماره فاکتور", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                     , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 20f, -0f, TxtBoxcaption, 3, 3, "تاريخ فاکتور", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 25f, -0f, TxtBoxcaption, 4, 4, "نوع عمليات", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 30f, -0f, TxtBoxcaption, 5, 5, "نام طرف", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                }
            }
            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = (Utilities.UpdateMessageType.خطا);
                UStruct.TableName = "TblChkTxtBox";
                UStruct.FieldName = "";
                list.Add(UStruct);
            }


            UStruct = new UpdateDataBaseStruct() { Message = "گزارش موجودي بر اساس شماره فنی" };
            try
            {
                // Same pattern as the kamunfactor report, here for the ReportColumnName.fanimolodi
                // template with four columns.
                obj.SelectTemplateTxtBox(ref dt, TemplateType.Reports,
             " multiMode=" + clsMath.val_intEnum(ReportColumnName.fanimolodi));

                if (dt.Rows.Count == 0)
                {

                    string TxtBoxcaption = "B Mitra";
                    int TxtBoxSize = 12;
                    int TxtBoxBold = 1;
                    int AlignText = 1;

                    DataTable dt2 = new DataTable();
                    DataBaseControlers.clsDAL._Select(ref dt2, "select * from tblchktemplate Where Type=" + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.fanimolodi));

                    // Uses the first matching template row. The four columns get max+1 to max+4,
                    // with X and Y running 1 to 4.
                    int chktemplate_id = clsMath.val_int(dt2.Rows[0]["ChkTemplate_ID"]);
                    int chkTxTBox_ID = objtxboxchk.GetMaxChktxtBox_ID() + 1;

                    // This column and the fourth pass 3f and 1f in the height position, where the
                    // other columns pass -0f.
                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 30f, 3f, TxtBoxcaption, 1, 1, "شماره فني", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 10f, -0f, TxtBoxcaption, 2, 2, "کد انبار", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 30f, -0f, TxtBoxcaption, 3, 3, "نام انبار", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                    objtxboxchk.InsertToTblChkTxtBox(chkTxTBox_ID++, clsMath.val_intEnum(TextBoxType.ReportsTextBox), chktemplate_id, 30f, 1f, TxtBoxcaption, 4, 4, "موجودي", TxtBoxSize, TxtBoxBold, AlignText, "صعودي", 0, 0, null, ""
                    , 1
                    , 1, 0, 0, 0, "", 0, 0, 0, 0, 0, null, 0, 0);

                }
            }
            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = (Utilities.UpdateMessageType.خطا);
                UStruct.TableName = "TblChkTxtBox";
                UStruct.FieldName = "";
                list.Add(UStruct);
            }




            // The closing entry is added after any error entries, so a run that reaches here
            // returns a non-empty list whose last item marks the end.
            UStruct = new Utilities.UpdateDataBaseStruct();
            UStruct.Message = "پایان مقدار دهی جدول محتوای چکهای بانکها";
            list.Add(UStruct);
            return list;
        }

    }
}
