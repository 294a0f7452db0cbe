/*
 * Seeds default chart definitions for two report templates, one chosen by multiMode kamunfactor
 * and one by fanimolodi, in three passes: charts, then chart series, then chart filters. Each pass
 * runs one independent try block per template; a block first checks whether rows for that template
 * already exist and inserts only when none do, so rerunning a pass adds nothing once it has
 * succeeded. The series and filter passes read back the tblchart rows created by fulltblchart, so
 * fulltblchart has to be called first. Each pass returns a list holding one entry per failed
 * block, followed by a closing message entry.
 */
using System;
using System.Data;
using DataBaseControlers;
using System.Data.SqlClient;
using Utilities;
using System.Collections.Generic;
using System.Data.Linq;

namespace Facets
{
    /// <summary>
    /// Seeds default dynamic-chart rows for two report templates, keyed by multiMode KAMUN
    /// and FANNI. Charts must be filled before series and filters, since both later methods read
    /// tblchart rows.
    /// </summary>
    public partial class clsFaDB
    {
        /// <summary>
        /// پکر کردن جدول نمودارهای پویا
        /// در بانک اطلاعاتی
        /// </summary>
        public List<UpdateDataBaseStruct> fulltblchart(UpdateDataBaseStruct UStruct)
        {
            // Collects only the error entries from failed blocks, plus the closing message added
            // at the end.
            List<UpdateDataBaseStruct> Report = new List<UpdateDataBaseStruct>();

            // One table is reused in each block, first for the existence check and then for the
            // source rows of the inserts.
            DataTable tbl = new DataTable();

            // Each block builds a fresh struct, so an error entry carries the message and fields
            // of the block that failed.
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "گزارش فاکتورها بر اساس شماره کامیون";

            string Qstr = string.Empty;
            try
            {
                // The join runs from template to text box to chart, and a chart's ID equals its
                // text box's ChktxtBox_ID. Any row returned means charts already exist for this
                // template, so the block skips its inserts.
                clsDAL._Select(ref tbl, "select tblchart.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                     + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor));
                if (tbl.Rows.Count == 0)
                {
                    // Lists the text boxes of the report template with this multiMode in ascending
                    // X. The series pass reads the resulting charts back in this same order.
                    clsDAL._Select(ref tbl, "select tblchktxtbox.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID"
                        + " Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode="
                        + clsMath.val_intEnum(ReportColumnName.kamunfactor) + " order by tblchktxtbox.X");

                    foreach (DataRow Row in tbl.Rows)
                    {
                        // Each text box becomes one chart whose ID is the box's ID and whose title
                        // is the box's text. Doubling single quotes keeps the text inside the N''
                        // Unicode literal; for example O'Neil is written as O''Neil.
                        Qstr = "INSERT INTO tblchart(ID, Title) VALUES (" + clsMath.val_int(Row["ChktxtBox_ID"])
                            + ",N'" + Row["Text"].ToString().Replace("'", "''") + "')";
                        clsDAL._DoCommand(Qstr, false);
                    }
                }
            }
            catch (Exception Exp)
            {
                // On failure, inserts already executed stay in the database and the remaining
                // boxes are not processed. The entry records the exception, and the table name is
                // used for reporting.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = Exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "tblchart";
                UStruct.FieldName = "";
                Report.Add(UStruct);
            }

            // This block runs even when the kamunfactor block failed, because each block has its
            // own try.
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "گزارش موجودی بر اساس شماره فنی";
            Qstr = string.Empty;
            try
            {
                // Same existence check as above, this time for the fanimolodi template.
                clsDAL._Select(ref tbl, "select tblchart.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                     + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.fanimolodi));
                if (tbl.Rows.Count == 0)
                {
                    clsDAL._Select(ref tbl, "select tblchktxtbox.* from tblchktemplate inner join tblchktxtbox"
                        + " on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID Where tblchktemplate.Type="
                        + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode="
                        + clsMath.val_intEnum(ReportColumnName.fanimolodi) + " order by tblchktxtbox.X");

                    foreach (DataRow Row in tbl.Rows)
                    {
                        Qstr = "INSERT INTO tblchart(ID, Title) VALUES (" + clsMath.val_int(Row["ChktxtBox_ID"])
                            + ",N'" + Row["Text"].ToString().Replace("'", "''") + "')";
                        clsDAL._DoCommand(Qstr, false);
                    }
                }
            }
            catch (Exception Exp)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = Exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "tblchart";
                UStruct.FieldName = "";
                Report.Add(UStruct);
            }
            // Added unconditionally, so a run without errors returns a list with exactly this one
            // entry.
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "پایان مقدار دهی جدول نمودار پويا";
            Report.Add(UStruct);

            return Report;
        }
        /// <summary>
        /// پکر کردن جدول مجموعه های نمودارهای پویا
        /// در بانک اطلاعاتی
        /// </summary>
        public List<UpdateDataBaseStruct> fulltblchartseries(UpdateDataBaseStruct UStruct)
        {
            List<UpdateDataBaseStruct> Report = new List<UpdateDataBaseStruct>();

            UStruct.Message = "شروع مقدار دهی جدول مجموعه نمودار پويا";

            DataTable tbl = new DataTable();

            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "گزارش فاکتورها بر اساس شماره کامیون";

            string Qstr;
            try
            {
                // The check is made at series level: if any series exists for any chart of this
                // template, no series are seeded, even if some charts have none.
                clsDAL._Select(ref tbl, "select tblchartseries.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                    + " inner join tblchartseries on tblchart.ID= tblchartseries.ChartID"
                    + " Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                    + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor));
                if (tbl.Rows.Count == 0)
                {
                    Qstr = string.Empty;
                    // Charts come back in text box X order, the same order fulltblchart used, so
                    // each row position below stands for a fixed box of the template.
                    clsDAL._Select(ref tbl, "select tblchart.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                        + " Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                        + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor)
                        + " order by tblchktxtbox.X ");

                    // The five inserts map rows 0 to 4 by position, so this template needs at
                    // least five charts. With only three charts, the first three inserts run,
                    // Rows[3] then throws, and the catch records an error while those three series
                    // stay in place.
                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[0]["ID"]) + ",N'گزارش',N'factor',N'kamun',"
                          + clsMath.val_intEnum(ColumnFormat.YYMMDD) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    // Only this kamunfactor series uses the Simple format; the other four use
                    // YYMMDD.
                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[1]["ID"]) + ",N'گزارش',N'factor',N'factor',"
                          + clsMath.val_intEnum(ColumnFormat.Simple) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[2]["ID"]) + ",N'گزارش',N'factorheader',N'date',"
                          + clsMath.val_intEnum(ColumnFormat.YYMMDD) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[3]["ID"]) + ",N'گزارش',N'kh_fortitle',N'name',"
                          + clsMath.val_intEnum(ColumnFormat.YYMMDD) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[4]["ID"]) + ",N'گزارش',N'hesab_kf',N'onvan',"
                          + clsMath.val_intEnum(ColumnFormat.YYMMDD) + ")";
                    clsDAL._DoCommand(Qstr, false);
                }
            }
            catch (Exception Exp)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = Exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "tblchartseries";
                UStruct.FieldName = "";
                Report.Add(UStruct);
            }

            // The fanimolodi block runs independently of the outcome of the kamunfactor block.
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "گزارش موجودی بر اساس شماره فنی";
            try
            {
                // Same series-level existence check, for the fanimolodi template.
                clsDAL._Select(ref tbl, "select tblchartseries.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                    + " inner join tblchartseries on tblchart.ID= tblchartseries.ChartID"
                    + " Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                    + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.fanimolodi));
                if (tbl.Rows.Count == 0)
                {
                    Qstr = string.Empty;
                    // Again ordered by X, so the four positional inserts below line up with the
                    // charts created in that order.
                    clsDAL._Select(ref tbl, "select tblchart.* from tblchktemplate inner join tblchktxtbox"
                        + " on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart"
                        + " on tblchktxtbox.ChktxtBox_ID=tblchart.ID Where tblchktemplate.Type="
                        + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode="
                        + clsMath.val_intEnum(ReportColumnName.fanimolodi) + " order by tblchktxtbox.X ");

                    // Needs at least four charts. Rows 1 and 3 get the Simple format, and rows 0
                    // and 2 get YYMMDD.
                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[0]["ID"]) + ",N'گزارش',N'anbar',N'fanni',"
                          + clsMath.val_intEnum(ColumnFormat.YYMMDD) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[1]["ID"]) + ",N'گزارش',N'anb',N'cc_anb',"
                          + clsMath.val_intEnum(ColumnFormat.Simple) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[2]["ID"]) + ",N'گزارش',N'anb',N'nn_anb',"
                          + clsMath.val_intEnum(ColumnFormat.YYMMDD) + ")";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblchartseries(ChartID, Series, YTable,YValue,YValueFormat) VALUES ("
                          + clsMath.val_int(tbl.Rows[3]["ID"]) + ",N'گزارش',N'factor',N'mojkala',"
                          + clsMath.val_intEnum(ColumnFormat.Simple) + ")";
                    clsDAL._DoCommand(Qstr, false);
                }
            }
            catch (Exception Exp)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = Exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "tblchartseries";
                UStruct.FieldName = "";
                Report.Add(UStruct);
            }
            // The closing entry is appended whether or not either block failed.
            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "پایان مقدار دهی جدول مجموعه نمودار پويا";
            Report.Add(UStruct);

            return Report;
        }
        /// <summary>
        /// پکر کردن جدول صافی های نمودارهای پویا
        /// در بانک اطلاعاتی
        /// </summary>
        public List<UpdateDataBaseStruct> fulltblfilter(UpdateDataBaseStruct UStruct)
        {
            List<UpdateDataBaseStruct> Report = new List<UpdateDataBaseStruct>();

            UStruct.Message = "شروع مقدار دهی جدول نمودار پويا";

            DataTable tbl = new DataTable();

            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "گزارش فاکتورها بر اساس شماره کامیون";

            string Qstr = string.Empty;
            // Receives the scalar result of the MAX query.
            object oout;
            // _filterid is the next explicit Filter_ID, and _chartid is the single chart that all
            // three filters of a block attach to.
            int _filterid, _chartid;
            try
            {
                // Filters are checked per template. If any filter exists on any chart of the
                // kamunfactor template, the block inserts nothing.
                clsDAL._Select(ref tbl, "select tblfilter.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                    + " inner join tblfilter on tblchart.ID=tblfilter.Chart_ID Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                    + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor));
                if (tbl.Rows.Count == 0)
                {
                    // These rows are ordered by ChktxtBox_ID rather than by X, and only the first
                    // row is used. The filters therefore go to the chart with the lowest text box
                    // ID, which need not be the chart that comes first in X order.
                    clsDAL._Select(ref tbl, "select tblchart.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                        + " Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports)
                        + " and multiMode=" + clsMath.val_intEnum(ReportColumnName.kamunfactor)
                        + " order by tblchktxtbox.ChktxtBox_ID");

                    oout = null;
                    // Filter_ID is supplied explicitly, so the next free value is taken as MAX
                    // plus one. SQL MAX returns NULL on an empty table, and that result is passed
                    // through val_int before one is added.
                    Qstr = "SELECT MAX(Filter_ID) FROM tblfilter";
                    clsDAL._DoScalar(ref oout, Qstr, false);
                    _filterid = clsMath.val_int(oout) + 1;
                    // If the template has no charts, Rows[0] throws before any filter is inserted,
                    // and the catch records the error.
                    _chartid = clsMath.val_int(tbl.Rows[0]["ID"]);

                    // The post-increment writes the current ID and then advances it. If MAX
                    // returned 7, the three filters get IDs 8, 9 and 10. These filters have Ask
                    // set to 0, empty FirstVal and SecondVal, and the same series text as the
                    // series rows.
                    Qstr = "INSERT INTO tblfilter(Filter_ID, Chart_ID, Expression,Operation_ID,Ask,FirstVal,SecondVal,Series, Ejbari ) VALUES ("
                          + (_filterid++) + "," + _chartid + ",N'factor.kamun'," + clsMath.val_intEnum(ChartOperationTyp.Equal) + "," + 0 + ",N'',N'',N'گزارش',0)";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblfilter(Filter_ID, Chart_ID, Expression,Operation_ID,Ask,FirstVal,SecondVal,Series, Ejbari ) VALUES ("
                          + (_filterid++) + "," + _chartid + ",N'kh_fortitle.code'," + clsMath.val_intEnum(ChartOperationTyp.Equal) + "," + 0 + ",N'',N'',N'گزارش',0)";
                    clsDAL._DoCommand(Qstr, false);

                    // The date filter uses the InHeStr operation instead of Equal.
                    Qstr = "INSERT INTO tblfilter(Filter_ID, Chart_ID, Expression,Operation_ID,Ask,FirstVal,SecondVal,Series, Ejbari ) VALUES ("
                          + (_filterid++) + "," + _chartid + ",N'factor.date'," + clsMath.val_intEnum(ChartOperationTyp.InHeStr) + "," + 0 + ",N'',N'',N'گزارش',0)";
                    clsDAL._DoCommand(Qstr, false);
                }
            }
            catch (Exception Exp)
            {
                // If a later insert fails, filters already inserted for this chart remain in the
                // database.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = Exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "tblfilter";
                UStruct.FieldName = "";
                Report.Add(UStruct);
            }

            UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "گزارش موجودی بر اساس شماره فنی";
            try
            {
                // Same per-template filter check, for fanimolodi.
                clsDAL._Select(ref tbl, "select tblfilter.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                    + " inner join tblfilter on tblchart.ID=tblfilter.Chart_ID Where tblchktemplate.Type="
                    + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode="
                    + clsMath.val_intEnum(ReportColumnName.fanimolodi));
                if (tbl.Rows.Count == 0)
                {
                    // Ordered by text box ID here as well, so the fanimolodi filters attach to the
                    // chart with the lowest ChktxtBox_ID.
                    clsDAL._Select(ref tbl, "select tblchart.* from tblchktemplate inner join tblchktxtbox"
                        + " on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID"
                        + " inner join tblchart on tblchktxtbox.ChktxtBox_ID=tblchart.ID"
                        + " Where tblchktemplate.Type=" + clsMath.val_intEnum(TemplateType.Reports) + " and multiMode="
                        + clsMath.val_intEnum(ReportColumnName.fanimolodi) + " order by tblchktxtbox.ChktxtBox_ID");

                    // MAX is queried again, so the IDs follow any filters the kamunfactor block
                    // has just inserted. For example, if they ended at 10, these filters start at
                    // 11.
                    oout = null;
                    Qstr = "SELECT MAX(Filter_ID) FROM tblfilter";
                    clsDAL._DoScalar(ref oout, Qstr, false);
                    _filterid = clsMath.val_int(oout) + 1;
                    _chartid = clsMath.val_int(tbl.Rows[0]["ID"]);

                    // This is the only filter that uses NotEqual, Ask set to 1 and a FirstVal of
                    // '0'; all the others use Ask 0 and empty values.
                    Qstr = "INSERT INTO tblfilter(Filter_ID, Chart_ID, Expression,Operation_ID,Ask,FirstVal,SecondVal,Series, Ejbari ) VALUES ("
                          + (_filterid++) + "," + _chartid + ",N'factor.mojkala'," + clsMath.val_intEnum(ChartOperationTyp.NotEqual)
                          + "," + 1 + ",N'0',N'',N'گزارش',0)";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblfilter(Filter_ID, Chart_ID, Expression,Operation_ID,Ask,FirstVal,SecondVal,Series, Ejbari ) VALUES ("
                          + (_filterid++) + "," + _chartid + ",N'anbar.fanni'," + clsMath.val_intEnum(ChartOperationTyp.Equal) + "," + 0 + ",N'',N'',N'گزارش',0)";
                    clsDAL._DoCommand(Qstr, false);

                    Qstr = "INSERT INTO tblfilter(Filter_ID, Chart_ID, Expression,Operation_ID,Ask,FirstVal,SecondVal,Series, Ejbari ) VALUES ("
                          + (_filterid++) + "," + _chartid + ",N'anb.cc_anb'," + clsMath.val_intEnum(ChartOperationTyp.Equal) + "," + 0 + ",N'',N'',N'گزارش',0)";
                    clsDAL._DoCommand(Qstr, false);
                }
            }
            catch (Exception Exp)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = Exp;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "tblfilter";
                UStruct.FieldName = "";
                Report.Add(UStruct);
            }
            UStruct = new UpdateDataBaseStruct();

            UStruct = new UpdateDataBaseStruct();
            // The closing entry is appended whether or not either block failed, so an error-free
            // run returns just this entry.
            UStruct.Message = "پایان مقدار دهی جدول نمودار پويا";
            Report.Add(UStruct);

            return Report;
        }
    }
}
