/*
 * Keeps a SQL Server database in step with the table layout held in the class, and seeds several
 * lookup tables. FindAddRemoveTable compares the expected tables in dsTable with the user tables
 * listed by GetDtExistTables, producing add and delete lists plus log messages that
 * GetListTableFor can later filter by type. The Copy and fullNfactorSetting methods fill a target
 * only after checking that it is empty, and full_Parameter also checks for empty targets;
 * fullSanad and fullHotkey rewrite their tables. The step methods report their outcome in an
 * UpdateDataBaseStruct, putting a success or failure prefix before its message and keeping any
 * caught exception.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;
using DataBaseControlers;
using Utilities;
using System.Xml.Serialization;


namespace Facets
{
    /// <summary>
    /// لیست جدول ها و توضیحاتشان در بانک
    /// </summary>
    public partial class clsFaDB
    {
        #region Create

        /// <summary>
        /// Returns a new empty list on each call, so every caller gets its own collection to
        /// collect messages in.
        /// </summary>
        public List<UpdateDataBaseLogMessage> CreatedtLogMessage()
        {
            List<UpdateDataBaseLogMessage> list = new List<UpdateDataBaseLogMessage>();
            return list;
        }

        #endregion

        #region
        /// <summary>
        /// Builds an empty copy of the dsTable layout inside dstCurrent, with one table per
        /// template table. Each copy has the same name, columns from AddColumns and the copied
        /// "Name" extended property. No rows are copied. dstCurrent must not already hold a table
        /// with any of these names, because DataSet.Tables.Add throws on a duplicate name.
        /// </summary>
        public void loadAndClearCurrentTable(DataSet dstCurrent)
        {
            DataTable dtNew;
            foreach (DataTable dr in dsTable.Tables)
            {
                dtNew = new DataTable(dr.TableName);
                AddColumns(dtNew);
                // If the template table has no "Name" key, the indexer returns null and null is
                // stored.
                dtNew.ExtendedProperties.Add("Name", dr.ExtendedProperties["Name"]);
                dstCurrent.Tables.Add(dtNew);
            }
        }


        /// <summary>
        /// Lists the user-created tables of the connected database as one "name" column sorted by
        /// name; is_ms_shipped=0 leaves out tables shipped with the server.
        /// </summary>
        public DataTable GetDtExistTables()
        {
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, "select name from sys.tables Where is_ms_shipped=0 order by name");
            return dt;
        }

        /// <summary>
        /// تشخیص جدول هایی که باید اضافه یا حذف شوند
        /// </summary>
        public void FindAddRemoveTable(ref List<UpdateDataBaseLogMessage> ListLogMessage, out List<UpdateDataBaseStruct> ListStUpdateAdd, out List<UpdateDataBaseStruct> ListStUpdateDelete)
        {
            // Two passes compare the expected tables in dsTable with the database tables. The
            // first pass makes an AddTable entry for each expected table with no matching row. The
            // second makes a DeleteTable entry for each database table with no expected
            // counterpart. Both out lists are created anew on each call, and every entry also goes
            // to ListLogMessage through addListLogMessage, adds before deletes. Example: expected
            // {A, B} and database {b, C} give add [A] and delete [C], with Select's default
            // case-insensitive matching.
            DataTableCollection lstTableFor = dsTable.Tables;
            DataTable dtExistTable = GetDtExistTables();

            ListStUpdateAdd = new List<UpdateDataBaseStruct>();
            foreach (DataTable dt in lstTableFor)
            {
                // DataTable.Select matches the name according to the table's CaseSensitive
                // setting, which is false by default.
                DataRow[] lstDTExist = dtExistTable.Select("name='" + dt.TableName + "'");
                if (lstDTExist.Length == 0)
                {
                    UpdateDataBaseStruct st = new UpdateDataBaseStruct();
                    st.TableName = dt.TableName;
                    st.type = UpdateMessageType.AddTable;
                    ListStUpdateAdd.Add(st);
                    addListLogMessage(ref ListLogMessage, st);
                }
            }

            ListStUpdateDelete = new List<UpdateDataBaseStruct>();
            foreach (DataRow drExistTable in dtExistTable.Rows)
            {
                // This is a deferred query. It runs when Any() is evaluated, once per database
                // row, and scans all expected tables while comparing names ignoring case.
                IEnumerable<DataTable> dr = from rs in lstTableFor.OfType<DataTable>()
                                            where string.Equals(rs.TableName, drExistTable["name"].ToString(), StringComparison.CurrentCultureIgnoreCase)
                                            select rs;

                if (!dr.Any())
                {
                    UpdateDataBaseStruct st = new UpdateDataBaseStruct();
                    st.TableName = drExistTable["name"].ToString();
                    st.type = UpdateMessageType.DeleteTable;
                    ListStUpdateDelete.Add(st);
                    addListLogMessage(ref ListLogMessage, st);
                }
            }
        }

        /// <summary>
        /// Wraps the single type as its integer enum value and hands it to the list overload.
        /// </summary>
        public List<UpdateDataBaseLogMessage> GetListTableFor(List<UpdateDataBaseLogMessage> ListLogMessage, UpdateMessageType EMessageType)
        {
            List<UpdateDataBaseLogMessage> ListFilter = GetListTableFor(ListLogMessage, new List<int>() { clsMath.val_intEnum(EMessageType) });
            return ListFilter;
        }

        /// <summary>
        /// Returns a new list of the messages whose Type, converted with clsMath.val_int, appears
        /// in ListMessageType. Order follows ListLogMessage, and an empty type list gives an empty
        /// result. The input list is not changed.
        /// </summary>
        public List<UpdateDataBaseLogMessage> GetListTableFor(List<UpdateDataBaseLogMessage> ListLogMessage, List<int> ListMessageType)
        {
            List<UpdateDataBaseLogMessage> ListFilter;

            ListFilter = (from rs in ListLogMessage
                          where ListMessageType.Contains(clsMath.val_int(rs.Type))
                          select rs).ToList();

            return ListFilter;
        }

        #endregion


        /// <summary>
        /// Copies title rows into the title-child table only when title has an autotolidcode column
        /// and the child table is still empty. Once the child table has rows, further calls add
        /// nothing.
        /// </summary>
        public void CopyTitleToTitleChild()
        {
            clsDBTitleChild dbtc = new clsDBTitleChild();
            if (ExistColumn(clsPublicUtilityVariable.salmali.ToString(), "title", "autotolidcode") > 0)
            {
                int ic = dbtc.GetTitleChildCount();
                if (ic == 0)
                {
                    DataTable dt = new DataTable();
                    // Only titles with a positive AutoTolidCode are copied. Each becomes a child
                    // row holding the AutoTolidCode first, the title Code second, then 1 and the
                    // Read type.
                    clsDAL._Select(ref dt, "select Code, AutoTolidCode from title Where AutoTolidCode >0");


                    foreach (DataRow drCode in dt.Rows)
                    {
                        dbtc.Insert(clsMath.val_int(drCode["AutoTolidCode"]), clsMath.val_int(drCode["Code"]), 1,
                            clsMath.val_byteEnum(EnTypeTitleChild.Read));
                    }
                }
            }
        }

        /// <summary>
        /// Spreads the barcode columns of anbar into the barcode table, keyed by code_cala. It
        /// needs an anbar.barcode column and an empty barcode table; otherwise it does nothing.
        /// </summary>
        public void CopyAnbarBarcodeToBarcode()
        {
            clsDBBarcode dbetc = new clsDBBarcode();
            if (ExistColumn(clsPublicUtilityVariable.salmali.ToString(), "anbar", "barcode") > 0)
            {
                // This one check on barcode2 decides whether barcode3 to barcode10 are read as
                // well, both in the query and in the inserts below.
                bool blBarcode2 = ExistColumn(clsPublicUtilityVariable.salmali.ToString(), "anbar", "barcode2") > 0;
                int ic = dbetc.GetBarcodeCount();
                if (ic == 0)
                {
                    DataTable dtAnbar = new DataTable();
                    // Example: with blBarcode2 false the query selects only code_cala and barcode,
                    // and each row gives one insert; with it true, each row gives ten inserts.
                    clsDAL._Select(ref dtAnbar, "select code_cala, barcode " + (blBarcode2 ? ",barcode2, barcode3, barcode4, barcode5, barcode6, barcode7, barcode8, barcode9, barcode10 " : " ") + " from anbar");


                    foreach (DataRow drAnbar in dtAnbar.Rows)
                    {
                        // Every column is inserted whether or not it holds a value; a DBNull
                        // becomes an empty string through ToString.
                        dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode"].ToString());
                        if (blBarcode2)
                        {
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode2"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode3"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode4"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode5"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode6"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode7"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode8"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode9"].ToString());
                            dbetc.Insert(clsMath.val_int(drAnbar["code_cala"]), drAnbar["barcode10"].ToString());
                        }
                    }
                }
            }
        }

        #region fullSanad
        /// <summary>
        /// Rebuilds the sanad table in three logged steps and returns their three results in order.
        /// The list from loadDataSanad is first extended in memory with codes for titles, user
        /// reports, check templates and levels. Database rows whose SetrrCode is missing from that
        /// list are then deleted. Finally, existing rows get their nameee rewritten and missing
        /// codes are inserted. The UStruct argument is replaced with a new instance before use.
        /// </summary>
        public List<UpdateDataBaseStruct> fullSanad(UpdateDataBaseStruct UStruct)
        {
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "مرحله1 مقدار دهی جدول سند";
            List<UpdateDataBaseStruct> LstUStruct = new List<UpdateDataBaseStruct>();

            //جدول سند
            clsDBSanad dbsanad = new clsDBSanad();
            List<sanad> lstNewSanad = dbsanad.loadDataSanad();


            //جدول عناوین
            List<KH_For_Operaion_Code> lstKhTypes = new List<KH_For_Operaion_Code>();
            // Each title gets one sanad code per operation in this list, so four codes per title.
            lstKhTypes.Add(Utilities.KH_For_Operaion_Code.ایجاد);
            lstKhTypes.Add(Utilities.KH_For_Operaion_Code.حذف);
            lstKhTypes.Add(Utilities.KH_For_Operaion_Code.اصلاح);
            lstKhTypes.Add(Utilities.KH_For_Operaion_Code.مشاهده);

            try
            {
                clsDBTitle DbAniTitle = new clsDBTitle();
                List<title> lstFaTitle = DbAniTitle.GetTitles(null, 0, null, 0, 0, 0, null, null, 0);
                foreach (title dr in lstFaTitle)
                {
                    foreach (KH_For_Operaion_Code kh in lstKhTypes)
                    {
                        clsUTCommon utcom = new clsUTCommon();
                        string NameEnFactor = utcom.GetNameEnFactor(dr.N_factor);
                        // The code is formed by writing the operation's enum value in front of the
                        // title code as text and parsing the result. Example: enum value 2 and
                        // Code 37 give "237", so SetrrCode is 237.
                        int SetrrCode = clsMath.val_int(clsMath.val_intEnum(kh) + dr.Code.ToString());
                        // The name is the operation name, a space, then the title name. The factor
                        // name is added after " - " unless it already occurs in the title name
                        // beyond its first character; a match at index 0 counts as absent, so it
                        // is added then too.
                        string nameee = ((KH_For_Operaion_Code)kh).ToString() + " " + ((dr.Name.ToString().IndexOf(NameEnFactor) > 0) ? dr.Name.ToString() : (dr.Name.ToString() + " - " + NameEnFactor));
                        dbsanad.addToDataSanad(lstNewSanad, SetrrCode, nameee);
                    }
                }
                UStruct.Message = "پایان " + UStruct.Message;
            }
            catch (Exception exp)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "sanad";
                UStruct.FieldName = "";
            }
            // Step one's result is added whether it succeeded or failed, and the later steps run
            // either way.
            LstUStruct.Add(UStruct);

            //جدول تهيه/گزارش/ترازنامه/سود زيان مستقيم/سود زيان غير مستقيم
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "مرحله2 مقدار دهی جدول سند";

            clsDBReportsUser1 DBFaReportsUser1 = new clsDBReportsUser1();
            List<reportsuser1> LFaReportsUser1 = DBFaReportsUser1.select("");
            // These additions and the check-template and level loops below are outside any try, so
            // an exception from them leaves fullSanad without returning a list.
            foreach (reportsuser1 dr in LFaReportsUser1)
            {
                // The concatenated value is negated, so these codes have the opposite sign of the
                // title codes when both parts are positive. Example: enum value 5 and PrimaryKey
                // 12 give "512", stored as -512.
                long SetrrCode = -1 * clsMath.val_long(clsMath.val_intEnum(EnSetrr.userReport) + dr.PrimaryKey.ToString());
                dbsanad.addToDataSanad(lstNewSanad, SetrrCode, dr.NameReport);
            }

            //جدول تهيه/گزارش/چک
            clsDBTblChkTemplate DbFaChkTemplate = new clsDBTblChkTemplate();
            List<tblchktemplate> lFaChkTemplate = DbFaChkTemplate.Select(Utilities.TemplateType.PrintCheck, 0, null, 0);
            foreach (tblchktemplate dr in lFaChkTemplate)
            {
                long SetrrCode = -1 * clsMath.val_long(clsMath.val_intEnum(EnSetrr.userReportChk) + dr.ChkTemplate_ID.ToString());
                dbsanad.addToDataSanad(lstNewSanad, SetrrCode, dr.Bank_Name);
            }

            //جدول سطوح افلاتی
            ClsDBSelects DbFaAll = new ClsDBSelects();
            List<viewTypeLevelAfloatInCreate> lstAfloat = DbFaAll.selectTypeLevelAfolatInCreate();
            foreach (viewTypeLevelAfloatInCreate dr in lstAfloat)
            {
                // Each level adds three codes from three different enum prefixes combined with the
                // same level code. Each code gets its own text prefix before dr.Name.
                long SetrrCode = -1 * clsMath.val_long(clsMath.val_intEnum(EnSetrr.LevelOstanIn) + dr.Code.ToString());
                dbsanad.addToDataSanad(lstNewSanad, SetrrCode, "ایجاد " + dr.Name);

                SetrrCode = -1 * clsMath.val_long(clsMath.val_intEnum(EnSetrr.LevelOstanEdit) + dr.Code.ToString());
                dbsanad.addToDataSanad(lstNewSanad, SetrrCode, "اصلاح/حذف " + dr.Name);

                SetrrCode = -1 * clsMath.val_long(clsMath.val_intEnum(EnSetrr.LevelOstanList) + dr.Code.ToString());
                dbsanad.addToDataSanad(lstNewSanad, SetrrCode, "ليست " + dr.Name);
            }

            //حذف سندهايی که در بانك باقيمانده و متناظر در كاه نیست در كاه
            DataTable dtDb = new DataTable();
            // Rows are read back from the database to find codes that the in-memory list does not
            // contain.
            clsDAL._Select(ref dtDb, "SELECT SetrrCode,nameee FROM sanad ORDER BY SetrrCode");

            bool blErrorDelete = false;
            foreach (DataRow dr in dtDb.Rows)
            {
                long SetrrCode = clsMath.val_long(dr["SetrrCode"]);

                // Each database row scans the whole in-memory list; a code that appears there at
                // least once keeps the row.
                int ic = lstNewSanad.Where(rs => rs.SetrrCode == SetrrCode).ToList().Count;
                if (ic == 0)
                {
                    try
                    {
                        // Deletion is per code. A failure is recorded and the loop continues with
                        // the next row.
                        dbsanad.Delete(clsMath.val_long(dr["SetrrCode"]), 0);
                    }
                    catch (Exception exp)
                    {
                        blErrorDelete = true;
                        // Each failed delete adds the failure prefix again and overwrites Exp, so
                        // only the last exception is kept.
                        UStruct.Message = "خطا در " + UStruct.Message;
                        UStruct.Exp = exp;
                        UStruct.type = UpdateMessageType.خطا;
                    }
                }
            }
            // The success prefix is added only when no delete failed.
            if (!blErrorDelete)
                UStruct.Message = "پایان " + UStruct.Message;
            LstUStruct.Add(UStruct);

            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "مرحله3 مقدار دهی جدول سند";

            //پیاده سازی توصیف فارسی سندهاي رکورد های موجود در بانک و اضافه کردن رکوردهای جدید
            DataTable da = new DataTable();
            // recIndex is selected so that SqlCommandBuilder has a key column; the builder derives
            // its commands from this select and needs a primary key or unique column in it.
            SqlDataAdapter ad = new SqlDataAdapter("SELECT recIndex, SetrrCode, nameee FROM sanad ORDER BY SetrrCode", clsDAL.con);
            ad.Fill(da);
            // A builder attached to the adapter also supplies the insert command when Update meets
            // added rows.
            SqlCommandBuilder cb = new SqlCommandBuilder(ad);
            ad.UpdateCommand = cb.GetUpdateCommand();
            DataRow[] _rows;
            DataRow _row;
            try
            {

                //جدول موجود در بانک
                if (da.Rows.Count > 0)
                    da.DefaultView.Sort = "SetrrCode";

                //جدول رکورد های جدید سند ایجاد شده در بالا
                foreach (sanad row in lstNewSanad)
                {
                    _rows = null;
                    // Lookup is by SetrrCode. Every matching database row gets the new name, and a
                    // code with no match becomes a new row.
                    if (da.Rows.Count > 0)
                        _rows = da.Select("SetrrCode=" + row.SetrrCode);
                    if (_rows != null && _rows.Length > 0)
                    {
                        foreach (DataRow r in _rows)
                            r["nameee"] = row.nameee;
                    }
                    else
                    {
                        // recIndex is not set on new rows; only SetrrCode and nameee are given
                        // values.
                        _row = da.NewRow();
                        _row["SetrrCode"] = row.SetrrCode;
                        _row["nameee"] = row.nameee;
                        da.Rows.Add(_row);
                    }

                }
                // One Update call sends all modified and added rows. An exception here marks this
                // step as failed.
                ad.Update(da);
                UStruct.Message = "پایان " + UStruct.Message;
            }
            catch (Exception exp)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "TLevelAfloat";
                UStruct.FieldName = "";
            }
            LstUStruct.Add(UStruct);

            return LstUStruct;

        }
        #endregion
        /// <summary>
        /// Seeds NfactorSetting when it has no rows, inserting one row per EN_Factor value except
        /// non. Anbar and Kala get the Order serial count type and every other value gets Factor. A
        /// non-empty table is left unchanged.
        /// </summary>
        public void fullNfactorSetting()
        {

            Object dPara01 = null;
            clsDAL._DoScalar(ref dPara01, " Select count(*) from NfactorSetting ");
            if (clsMath.val_int(dPara01) == 0)
            {
                clsDBNfactorSetting dbns = new clsDBNfactorSetting();
                foreach (EN_Factor en in Enum.GetValues(typeof(EN_Factor)))
                {
                    if (en != EN_Factor.non)
                        dbns.Insert(en.ToString(), (en == EN_Factor.Anbar || en == EN_Factor.Kala) ? clsMath.val_intEnum(ENTypeSerialCount.Order) : clsMath.val_intEnum(ENTypeSerialCount.Factor));
                }
            }
        }
        #region full_Parameter
        /// <summary>
        /// Doubles each single quote so the text stays inside the N'...' literal it is placed in.
        /// Example: O'Neil becomes O''Neil. A DBNull column becomes an empty string, while a null
        /// reference throws.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Copies five tables from loadData_Parameter into the database, but only when all five
        /// target tables are empty. If any target already has rows, nothing is inserted; the
        /// message is replaced with a fixed text and type keeps its passed-in value. An exception
        /// during the load, the count checks or the inserts marks the struct as failed for table
        /// _parameter.
        /// </summary>
        public UpdateDataBaseStruct full_Parameter(UpdateDataBaseStruct UStruct)
        {
            try
            {
                DataTable dt1 = new DataTable();
                DataTable dt2 = new DataTable();
                DataTable dt8 = new DataTable();
                DataTable dt9 = new DataTable();
                DataTable dt10 = new DataTable();
                clsDB_parameter dbpara = new clsDB_parameter();
                // The outputs are not in numeric order: the third fills dt10 (_perfdesign), the
                // fourth dt9 (_dskm) and the fifth dt8 (_dsk), matching the insert loops below.
                dbpara.loadData_Parameter(out dt1, out dt2, out dt10, out dt9, out dt8);
                // BlDo ends up false only when every count in the chain is "0"; the first non-zero
                // count stops the remaining checks.
                bool BlDo = true;

                DataTable dtCount = new DataTable();
                clsDAL._Select(ref dtCount, "SELECT COUNT(*) FROM _Parameter");
                // The count is compared as text, so only the exact string "0" counts as empty.
                if (dtCount.Rows[0][0].ToString() == "0")
                {
                    clsDAL._Select(ref dtCount, "SELECT COUNT(*) FROM _UserDefineType");
                    if (dtCount.Rows[0][0].ToString() == "0")
                    {
                        clsDAL._Select(ref dtCount, "SELECT COUNT(*) FROM _dsk");
                        if (dtCount.Rows[0][0].ToString() == "0")
                        {
                            clsDAL._Select(ref dtCount, "SELECT COUNT(*) FROM _dskm");
                            if (dtCount.Rows[0][0].ToString() == "0")
                            {
                                clsDAL._Select(ref dtCount, "SELECT COUNT(*) FROM _perfdesign");
                                if (dtCount.Rows[0][0].ToString() == "0")
                                {
                                    BlDo = false;
                                }
                            }
                        }
                    }
                }
                if (BlDo)
                {
                    UStruct.Message = "جداول حقوق خالی نیست";
                }
                else
                {
                    // Text columns go through EscapeSqlText inside N'...' literals. charCount is
                    // written without quotes, so it must hold numeric text.
                    foreach (DataRow row1 in dt1.Rows)
                    {
                        clsDAL._DoCommand("INSERT INTO _Parameter(Sal, Mah, code, paraName, type, charCount, present, canEdit, formul)" +
                                              "VALUES( N'" + EscapeSqlText(row1["Sal"])
                                              + "', N'" + EscapeSqlText(row1["Mah"]) + "', N'"
                                              + EscapeSqlText(row1["code"]) + "', N'"
                                              + EscapeSqlText(row1["paraName"]) + "', N'"
                                              + EscapeSqlText(row1["type"]) + "',"
                                              + row1["charCount"].ToString() + ", N'"
                                              + EscapeSqlText(row1["present"]) + "', N'"
                                              + EscapeSqlText(row1["canEdit"]) + "', N'"
                                              + EscapeSqlText(row1["formul"]) + "')");
                    }
                    foreach (DataRow row2 in dt2.Rows)
                    {
                        clsDAL._DoCommand("INSERT INTO _UserDefineType(nameType, number, value)" +
                                              "VALUES( N'" + EscapeSqlText(row2["nameType"]) + "', N'"
                                              + EscapeSqlText(row2["number"]) + "', N'"
                                              + EscapeSqlText(row2["value"]) + "')");
                    }
                    foreach (DataRow row8 in dt8.Rows)
                    {
                        // Type is written as a bare number, not as a quoted literal.
                        clsDAL._DoCommand("INSERT INTO _dsk(Sal, Type, PbimahLatin, PHoghoughCode)" +
                                              "VALUES( N'" + EscapeSqlText(row8["Sal"])
                                              + "', " + row8["Type"].ToString() + ", N'"
                                              + EscapeSqlText(row8["PbimahLatin"]) + "', N'"
                                              + EscapeSqlText(row8["PHoghoughCode"]) + "')");
                    }
                    foreach (DataRow row9 in dt9.Rows)
                    {
                        // Type and RadifMaliat are both written as bare numbers here.
                        clsDAL._DoCommand("INSERT INTO _dskm(Sal, Type, RadifMaliat, PHoghoughCode)" +
                                              "VALUES( N'" + EscapeSqlText(row9["Sal"])
                                              + "', " + row9["Type"].ToString() + ", "
                                              + row9["RadifMaliat"].ToString() + ", N'"
                                              + EscapeSqlText(row9["PHoghoughCode"]) + "')");
                    }
                    foreach (DataRow row10 in dt10.Rows)
                    {
                        // Colors, font size, position, width, height and DrawBorder are written
                        // unquoted. Picture is inserted as NULL for every row, whatever the source
                        // row holds.
                        clsDAL._DoCommand("INSERT INTO _perfdesign([Sal],[Mah],[Name],[Value],[BackgroundColor],"
                                              + "[ForeColor],[FontStyle],[FontFamily],[FontSize],[X],[Y],[Width],[Height],"
                                              + "[Alignment],[DrawBorder],[Picture])"
                                              + "VALUES( N'" + EscapeSqlText(row10["Sal"]) + "', N'" + EscapeSqlText(row10["Mah"])
                                              + "', N'" + EscapeSqlText(row10["Name"]) + "', N'" + EscapeSqlText(row10["Value"])
                                              + "', " + row10["BackgroundColor"].ToString() + ", " + row10["ForeColor"].ToString()
                                              + ", N'" + EscapeSqlText(row10["FontStyle"]) + "', N'" + EscapeSqlText(row10["FontFamily"])
                                              + "', " + row10["FontSize"].ToString()
                                              + ", " + row10["X"].ToString() + ", " + row10["Y"].ToString()
                                              + ", " + row10["Width"].ToString() + ", " + row10["Height"].ToString()
                                              + ", N'" + EscapeSqlText(row10["Alignment"]) + "', " + row10["DrawBorder"].ToString()
                                              + ", NULL )");
                    }
                    // The success prefix is added only on the insert path; the non-empty path
                    // keeps its own fixed message.
                    UStruct.Message = "پایان " + UStruct.Message;
                }
            }
            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "_parameter";
                UStruct.FieldName = "";

            }
            return UStruct;

        }
        #endregion

        #region fullHotkey
        /// <summary>
        /// Each call empties hotkey and refills it from the rows of dtDataHotkey, so the table
        /// matches that data table when no insert fails. SetrrCode goes through clsMath.val_long,
        /// while name, keys and Sharh are passed as text.
        /// </summary>
        public UpdateDataBaseStruct fullHotkey(UpdateDataBaseStruct UStruct)
        {
            try
            {
                clsDAL._DoCommand("DELETE FROM hotkey");

                clsDBHotkey dbhot = new clsDBHotkey();
                
                // dtDataHotkey must have the columns SetrrCode, name, keys and Sharh. A missing
                // column makes the DataRow indexer throw, and the catch below reports it.
                foreach (DataRow dr in dtDataHotkey.Rows)
                {
                    dbhot.Insert(clsMath.val_long(dr["SetrrCode"]), dr["name"].ToString(), dr["keys"].ToString(), dr["Sharh"].ToString());
                }
                UStruct.Message = "پایان " + UStruct.Message;
            }
            catch (Exception e)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = e;
                // Unlike the other fill steps, a failure here is reported with the FillTableError
                // type.
                UStruct.type = UpdateMessageType.FillTableError;
                UStruct.TableName = "hotkey";
                UStruct.FieldName = "";
            }
            return UStruct;
        }
        #endregion
    }

}
