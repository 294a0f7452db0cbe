/*
 * Writes chart settings to tblChart with hand-built SQL run through clsDAL._DoCommand. Each method
 * embeds numbers directly, passes text through SqlText inside single quotes, and reports success
 * by whether clsDAL.err is empty afterwards. The result therefore depends on clsDAL setting err on
 * each call.
 */
namespace DataBaseControlers
{
    using System;
    using Utilities;
   

    public class clsDBTblChart
    {
        /// <summary>
        /// Doubles single quotes so text fits inside a quoted SQL literal. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public bool InsertToTblChart(int ID,string Chart, byte ChartType, byte ShowTitle, string Title, byte TitleLocation, byte BackColorType, byte PaternType,
            int FirstColor, int SecondColor, byte BorderType, byte FrameType, int FrameColor, int FrameBackColor, byte LineStyle, int LineColor, byte LineWidth,string XAxisTitle,
            string YAxisTitle,string TitleFont,string AxisFont,byte Enable3D)
        {
            // All 22 values are written in the same order as the listed columns. Adding a column
            // means changing both lists together.
            string _Command = "INSERT INTO [dbo].[tblChart] ([ID] ,[Chart] ,[ChartType] ,[ShowTitle] ,[Title] ,[TitleLocation] ,[BackColorType] ,[PaternType] ,"
                + "[FirstColor] ,[SecondColor] ,[BorderType] ,[FrameType] ,[FrameColor] ,[FrameBackColor] ,[LineStyle] ,[LineColor] ,[LineWidth] ,[XAxisTitle] ,"
                + "[YAxisTitle] ,[TitleFont] ,[AxisFont] ,[Enable3D]) VALUES ( " + ID + ",'" + SqlText(Chart) + "'," + ChartType + "," + ShowTitle + ",'"
                + SqlText(Title) + "'," + TitleLocation + "," + BackColorType + "," + PaternType + "," + FirstColor + "," + SecondColor + "," 
                + BorderType + "," + FrameType + "," + FrameColor + "," + FrameBackColor + "," + LineStyle + "," + LineColor + ","
                + LineWidth + ",'" + SqlText(XAxisTitle) + "','" + SqlText(YAxisTitle) + "','" + SqlText(TitleFont) + "','" + SqlText(AxisFont) + "'," + Enable3D + ")";

            clsDAL._DoCommand(_Command);

            // Success is read from the shared clsDAL.err, not from a return value of the command.
            if (clsDAL.err == string.Empty)
                return true;
            else
                return false;

        }


        /// <summary>
        /// The row is found by ID and may be renumbered to New_ID. Passing the same value for both
        /// keeps the key.
        /// </summary>
        public bool UpdateTblChart(int New_ID,int ID, string Chart, byte ChartType, byte ShowTitle, string Title, byte TitleLocation, byte BackColorType, byte PaternType,
            int FirstColor, int SecondColor, byte BorderType, byte FrameType, int FrameColor, int FrameBackColor, byte LineStyle, int LineColor, byte LineWidth, string XAxisTitle,
            string YAxisTitle, string TitleFont, string AxisFont, byte Enable3D)
        {
            // Every column is overwritten, so callers must pass the current values for fields they
            // do not mean to change.
            string _Command = "UPDATE [dbo].[tblChart] SET  [ID] = " + New_ID + ",[Chart] = '" + SqlText(Chart) + "',[ChartType] = " + ChartType + ",[ShowTitle] = " + ShowTitle + ",[Title] = '" + SqlText(Title) + "',[TitleLocation] = " + TitleLocation + "," +
                "[BackColorType] = " + BackColorType + ",[PaternType] = " + PaternType + ",[FirstColor]=" + FirstColor + ",[SecondColor]=" + SecondColor + ",[BorderType]=" + BorderType + ",[FrameType]=" + FrameType + ",[FrameColor]=" + FrameColor + ",[FrameBackColor]=" + FrameBackColor + ","
                + "[LineStyle]=" + LineStyle + ",[LineColor]=" + LineColor + ",[LineWidth]=" + LineWidth + ",[XAxisTitle]='" + SqlText(XAxisTitle) + "',[YAxisTitle]='"
                + SqlText(YAxisTitle) + "',[TitleFont] ='" + SqlText(TitleFont) + "',[AxisFont]='" + SqlText(AxisFont) + "',[Enable3D]=" + Enable3D + " WHERE [ID]=" + ID;
                

            clsDAL._DoCommand(_Command);

            if (clsDAL.err == string.Empty)
                return true;
            else
                return false;

        }


        public bool DeleteTblChart(int ID)
        {
            // Deletes the row with the given ID. A missing ID still reports true unless clsDAL
            // sets err.
            clsDAL._DoCommand("DELETE FROM tblChart WHERE ID= " + ID);

            if (clsDAL.err == string.Empty)
                return true;
            else
                return false;
        }
    }
}
