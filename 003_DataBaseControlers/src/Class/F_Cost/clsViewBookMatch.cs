/*
 * Holds one row of a grouping, a GroupID with four serial strings, as plain settable properties
 * with no logic of their own.
 */
using System.Windows.Forms;
using System.Data.Linq;
using System.Transactions;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Common;
using System.ServiceProcess;
using System.Data.Entity;

namespace DataBaseControlers.Class.F_Cost 
{
    public class clsViewBookMatch 
    {
        public int GroupID { get; set; }
        public string Serial1 { get; set; }
        public string Serial2 { get; set; }
        public string Serial3 { get; set; }
        public string Serial4 { get; set; }

    }

}
