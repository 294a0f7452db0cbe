/*
 * Builds T-SQL text for three tables by string concatenation and runs it through clsDAL, while the
 * value lookup uses a LINQ query instead. String arguments pass through clsSqlText.Escape and sit
 * inside N'...' literals, while numbers and enums are written as plain digits. Most methods read
 * success from clsDAL.err after the command, where empty means no error. Only the event status
 * update opens and ends its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Utilities;
namespace DataBaseControlers
{
    /// <summary>
    /// Doubles each single quote so text can sit inside a SQL string literal; for example O'Neil
    /// becomes O''Neil, which the server reads back as O'Neil.
    /// </summary>
    internal static class clsSqlText
    {
        /// <summary>
        /// Null stays null, and C# concatenation turns a null into an empty string, so a null
        /// argument ends up stored as N''.
        /// </summary>
        public static string Escape(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }
    }

    #region 42
    public class clsDBTbltxtboxtypevalue
    {

        /// <summary>
        /// Adds one row and returns the ID the server assigned to it. A null Parent_ID is written
        /// as the literal NULL, and both enums are written through clsMath.val_byteEnum.
        /// </summary>
        public int Insert(int txtBoxType_ID , string Value , EnTxtBoxTypeValue TypeValue  , ENDefineType DefineType  , int? Parent_ID=null)
        {
            int rez = -1;
            // OUTPUT INSERTED.ID copies the new identity into the table variable @T, and the
            // trailing select returns it as the batch's scalar result, which _DoScalar reads into
            // oret.
            string _nquery = "declare @T table(ID int ) INSERT INTO [tbltxtboxtypevalue]( " +
                "[txtBoxType_ID],[Parent_ID],[Value],[TypeValue],[DefineType]" +
            ") OUTPUT INSERTED.ID into @T VALUES(" +
            txtBoxType_ID + ","
                + (Parent_ID == null ? "NULL" : Parent_ID.ToString()) + ",N'"
                + clsSqlText.Escape(Value) + "'," + clsMath.val_byteEnum(TypeValue) + ","
            + clsMath.val_byteEnum(DefineType) + ") select * from @T ";
            object oret = 0;
            clsDAL._DoScalar(ref oret, _nquery, false, true);
            rez = clsMath.val_int(oret);
            return rez;
        }

        /// <summary>
        /// Changes only the columns whose argument differs from its default. A null ID, a zero enum
        /// or an empty Value means leave that column alone, so none of those values can be written
        /// through this method. At least one column must be given.
        /// </summary>
        public void Update(string Value = "" , EnTxtBoxTypeValue TypeValue = 0 , ENDefineType DefineType = 0
 , int? txtBoxType_ID = null , int? Parent_ID = null , int? OldID = null)
        {
            string _query = "UPDATE [tbltxtboxtypevalue] SET ";

            // Each chosen column adds a piece that starts with a comma; for example Value "abc"
            // with the other arguments at their defaults gives ",[Value] = N'abc'".
            string sqlupdate = ((txtBoxType_ID == null ? "" : ",[txtBoxType_ID] = " + txtBoxType_ID) +
 (Parent_ID == null ? "" : ",[Parent_ID] = " + Parent_ID) +
 (TypeValue == 0 ? "" : ",[TypeValue] = " + clsMath.val_byteEnum(TypeValue)) +
 (DefineType == 0 ? "" : ",[DefineType] = " + clsMath.val_byteEnum(DefineType)) +
 (Value == "" ? "" : ",[Value] = N'" + clsSqlText.Escape(Value) + "'")
 );


            // With OldID null the condition stays 1=1 and every row of the table is updated.
            string _Where = "1=1" + (OldID == null ? "" : " AND [ID]=" + OldID);

            // Remove(0, 1) drops the first piece's leading comma, so with OldID 5 the example
            // above becomes "UPDATE [tbltxtboxtypevalue] SET [Value] = N'abc' WHERE 1=1 AND
            // [ID]=5". If no column was chosen the string is empty and Remove throws.
            clsDAL._DoCommand(_query + sqlupdate.Remove(0, 1) + " WHERE " + _Where,false,true);
        }

        /// <summary>
        /// Removes the row whose ID is OldID; with OldID null the filter is only 1=1 and every row
        /// in the table is deleted.
        /// </summary>
        public void Delete(int? OldID = null)
        {
            string _query = "DELETE [tbltxtboxtypevalue]WHERE 1=1 " + (OldID == null ? "" : " AND [ID]=" + OldID);

            clsDAL._DoCommand(_query ,false, true);

        }

        /// <summary>
        /// The values of the text box types of one template (all templates for None), optionally
        /// of one value ID (0 for all), one type and one parent value.
        /// </summary>
        public List<clsViewtbltxtboxtypevalue> Select(int ID, TemplateType Template, int? txtBoxType_ID, int? Parent_ID)
        {
            // The Template enum is turned into an int once so it can be compared with the stored
            // templateType column.
            var db = clsDAL.SetLinqTransaction();
            int template = clsMath.val_intEnum(Template);
            // The inner join on txtBoxType_ID leaves out any value whose type row is missing. Each
            // filter argument at its "all" setting (0, None or null) makes its condition true for
            // every row, and ToList runs the query and returns the projected objects.
            return (from v in db.tbltxtboxtypevalues
                    join t in db.tbltxtboxtypes on v.txtBoxType_ID equals t.txtBoxType_ID
                    where (ID == 0 || v.ID == ID)
                          && (Template == TemplateType.None || t.templateType == template)
                          && (txtBoxType_ID == null || v.txtBoxType_ID == txtBoxType_ID)
                          && (Parent_ID == null || v.Parent_ID == Parent_ID)
                    select new clsViewtbltxtboxtypevalue
                    {
                        ID = v.ID,
                        txtBoxType_ID = v.txtBoxType_ID,
                        Parent_ID = v.Parent_ID,
                        Value = v.Value,
                        TypeValue = v.TypeValue,
                        DefineType = v.DefineType
                    }).ToList();
        }

    }
    #endregion

    #region 45
    public class clsDBTblEvents
    {
        /// <summary>
        /// Sets one event's status inside a read-committed transaction and reports whether the
        /// update left no error.
        /// </summary>
        public bool UpdateEventStatus(long Event_ID, EventStatus Status)
        {
            clsDAL._BeginTransaction(true, true, IsolationLevel.ReadCommitted);

            string _nquery = "UPDATE tblEvents SET [EventStatus]=" + (int)Status + " WHERE [Event_ID]=" + Event_ID;
            clsDAL._DoCommand(_nquery, false, true);

            // The err value left after the command decides the outcome: empty commits and returns
            // true, while anything else rolls back and returns false.
            if (clsDAL.err == string.Empty)
            {
                clsDAL._CommitTransaction(true, true);
                return true;
            }
            else
            {
                clsDAL._RollBackTransaction(true, true);
                    return false ;
            }


        }

    }
    #endregion

    #region 50
    public class clsDBTblChartSeries
    {
        /// <summary>
        /// Writes all 23 columns in one INSERT. Byte and int arguments go in as numbers, the two
        /// ColumnFormat values go through clsMath.val_intEnum, and text goes through Escape.
        /// Returns true when clsDAL.err is empty afterwards.
        /// </summary>
        public bool InsertToTblChartSeries(int ChartID, string Series, byte ShowLegend, byte LegendLocation, string XValue, string YValue, byte ColorType, byte PaternType, int FirstColor, int SecondColor, int BorderColor, byte BorderStyle, byte BorderWidth, int ShadowColor, byte ShadowDepth, byte XAxisLocation, byte YAxisLocation, string XTable, string YTable, ColumnFormat XValueFormat, ColumnFormat YValueFormat, string XTitle, string YTitle)
        {
            string _query = "INSERT INTO [dbo].[tblChartSeries]( [ChartID] ,[Series] ,[ShowLegend] ,[LegendLocation] ,[XValue] ,[YValue] ,[ColorType] ,[PaternType] ,[FirstColor] ,[SecondColor] ,[BorderColor] ,[BorderStyle] ,[BorderWidth] ,[ShadowColor] ,[ShadowDepth] ,[XAxisLocation] ,[YAxisLocation] ,[XTable] ,[YTable],[XValueFormat],[YValueFormat],[XTitle] ,[YTitle])VALUES ( "
+ ChartID + ",N'" + clsSqlText.Escape(Series) + "',"
+ ShowLegend + "," + LegendLocation + ",N'" + clsSqlText.Escape(XValue) + "',N'" + clsSqlText.Escape(YValue) + "',"
+ ColorType + "," + PaternType + "," + FirstColor + "," + SecondColor + ","
+ BorderColor + "," + BorderStyle + "," + BorderWidth + "," + ShadowColor + ","
+ ShadowDepth + "," + XAxisLocation + "," + YAxisLocation + ",N'" + clsSqlText.Escape(XTable) + "',N'"
+ clsSqlText.Escape(YTable) + "'," + clsMath.val_intEnum(XValueFormat) + "," + clsMath.val_intEnum(YValueFormat) + ",N'" + clsSqlText.Escape(XTitle) + "',N'" + clsSqlText.Escape(YTitle) + "')";

            clsDAL._DoCommand(_query, false, true);
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Finds the row by the old ChartID and Series and overwrites every column, including that
        /// key pair itself with new_ChartID and new_Series. Passing the same pair in both places
        /// keeps the key. Returns true when clsDAL.err is empty.
        /// </summary>
        public bool UpdateTblChartSeries(int new_ChartID, string new_Series, int ChartID, string Series, byte ShowLegend, byte LegendLocation, string XValue, string YValue, byte ColorType, byte PaternType, int FirstColor, int SecondColor, int BorderColor, byte BorderStyle, byte BorderWidth, int ShadowColor, byte ShadowDepth, byte XAxisLocation, byte YAxisLocation, string XTable, string YTable, ColumnFormat XValueFormat, ColumnFormat YValueFormat, string XTitle, string YTitle)
        {
            string _query = "UPDATE [dbo].[tblChartSeries] SET "
         + "[ChartID]=" + new_ChartID
         + ",[Series]=N'" + clsSqlText.Escape(new_Series)
         + "',[ShowLegend]=" + ShowLegend
         + ",[LegendLocation]=" + LegendLocation
         + ",[XValue]=N'" + clsSqlText.Escape(XValue)
         + "',[YValue]=N'" + clsSqlText.Escape(YValue)
         + "',[ColorType]=" + ColorType
         + ",[PaternType]=" + PaternType
         + ",[FirstColor]=" + FirstColor
         + ",[SecondColor]=" + SecondColor
         + ",[BorderColor]=" + BorderColor
         + ",[BorderStyle]=" + BorderStyle
         + ",[BorderWidth]=" + BorderWidth
         + ",[ShadowColor]=" + ShadowColor
         + ",[ShadowDepth]=" + ShadowDepth
         + ",[XAxisLocation]=" + XAxisLocation
         + ",[YAxisLocation]=" + YAxisLocation
         + ",[XTable]=N'" + clsSqlText.Escape(XTable)
         + "',[YTable]=N'" + clsSqlText.Escape(YTable)
         + "',[XValueFormat]=" + clsMath.val_intEnum(XValueFormat)
         + ",[YValueFormat]=" + clsMath.val_intEnum(YValueFormat)
         + ",[XTitle]=N'" + clsSqlText.Escape(XTitle)
         + "',[YTitle]=N'" + clsSqlText.Escape(YTitle)
         + "' WHERE [ChartID]=" + ChartID
         + " AND [Series]=N'" + clsSqlText.Escape(Series) + "'";

            clsDAL._DoCommand(_query, false, true);
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

        /// <summary>
        /// Deletes the rows that match both ChartID and Series, the same pair the update uses to
        /// find a series, and returns true when clsDAL.err is empty afterwards.
        /// </summary>
        public bool DeleteTblChartSeries(int ChartID, string Series)
        {
            string _query = "DELETE FROM tblChartSeries WHERE [ChartID]= " + ChartID + " AND [Series]=N'" + clsSqlText.Escape(Series) + "'";
            clsDAL._DoCommand(_query, false, true);
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }

    }
    #endregion

}
