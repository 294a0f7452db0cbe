/*
 * Turns every row of a DataTable into "name = value" text lines and hands the text to a file
 * logger. The log name is built from this object's type name and a sync-log enum. Each column is
 * formatted by its runtime type name: Int64 as plain text, DateTime through a date helper, byte
 * arrays as Base64, and anything else as an escaped N'...' literal. A failure shows an error
 * message box and writes a debug line instead of propagating.
 */
using ZendeDor;
using ZendeDor.Tools;
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using Utilities;

namespace ZendeDor.Log
{
    public class clsWriteLog
    {
        public void write(DateTime ServerDate, DataTable dt)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                foreach (DataRow row in dt.Rows)
                {
                    foreach (DataColumn col in dt.Columns)
                        switch (col.DataType.Name.ToString())
                        {
                            case "Int64":
                                // Empty text is written as null, and this includes DBNull, whose
                                // ToString is empty.
                                str.AppendLine(col.ColumnName + " = " + (string.IsNullOrEmpty(row[col].ToString()) ? "null" : row[col].ToString()));
                                break;
                            case "DateTime":
                                str.AppendLine(Utilities.Functions.DatesToolSql.E2FDateTime(row[col].ToString()));
                                break;
                            default:
                                if (col.DataType.Name.ToString() != "Byte[]")
                                    str.AppendLine(col.ColumnName + " = " + ToSqlLiteral(row[col].ToString()));
                                else
                                    str.AppendLine(col.ColumnName + " = " + (string.IsNullOrEmpty(row[col].ToString()) ? "null" : Convert.ToBase64String((byte[])row[col])));
                                break;
                        }
                }
                // The table is written as a single block only after every cell is formatted, so an
                // exception in any cell means nothing is logged.
                FileLog.WriteLog_Str(Webs.EnumEquals("Err_" + this.ToString(), EnSyncLog.SyncWeb), str.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.ShowError("Debug_WriteLog " + Environment.NewLine + "message:" + ex.Message + Environment.NewLine + "StackTrace:" + ex.StackTrace);
                Debug.WriteLine("namespace : Elsanex.Log" + "class : " + this.ToString() + "_Public : write  :  " + ex.Message + "---" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Doubles single quotes and backslashes, cuts the result to 5000 characters, and returns
        /// null for empty input. For example, O'Neil becomes N'O''Neil'.
        /// </summary>
        private string ToSqlLiteral(string value)
        {
            value = value.Replace("'", "''");
            value = value.Replace(@"\", @"\\");
            if (value.Length > 5000) value = value.Substring(0, 5000);
            return (string.IsNullOrEmpty(value) ? "null" : "N'" + value + "'");
        }
    }
}
