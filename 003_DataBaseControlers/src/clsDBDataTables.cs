/*
 * Builds an empty in-memory DataTable for shortcut entries: integer row number, control ID and
 * code columns, string columns for name, text, keys and description, keyed on the control ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ARM;
using System.Data.Sql;
using System.Data.SqlClient;
namespace DataBaseControlers
{ 
    public class clsDBDataTables
    {
        public DataTable CreateTblShortcut()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("radif", Type.GetType("System.Int32"));
            dt.Columns.Add("ChktxtBox_ID", Type.GetType("System.Int32"));
            dt.Columns.Add("SetrrCode", Type.GetType("System.Int32"));
            dt.Columns.Add("nameee", Type.GetType("System.String"));

            dt.Columns.Add("Text", Type.GetType("System.String"));

            dt.Columns.Add("Keys", Type.GetType("System.String"));
            dt.Columns.Add("Description", Type.GetType("System.String"));

            // With ChktxtBox_ID as the primary key, adding a second row with the same ID throws,
            // and Rows.Find can look rows up by ID.
            dt.PrimaryKey = new DataColumn[] { dt.Columns["ChktxtBox_ID"] };
            return dt;

        }
    }
}
