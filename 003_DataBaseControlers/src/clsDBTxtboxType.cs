/*
 * Clears the tbltxtBoxType table of a TaldeTor dataset, refills it from the database, and returns
 * true when clsDAL.err is empty.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
namespace DataBaseControlers
{
    public class clsDBTxtboxType
    {
        public bool FillTxtboxType(TaldeTor Dst)
        {
            
            Dst.tbltxtBoxType.Clear();

            // ToString on a DataTable returns its TableName, which names the table to fill.
            clsDAL._Select(Dst, Dst.tbltxtBoxType.ToString(), "SELECT * FROM tbltxtBoxType ");
            if (clsDAL.err == string.Empty)
                return true;
            return false;
        }
    }
}
