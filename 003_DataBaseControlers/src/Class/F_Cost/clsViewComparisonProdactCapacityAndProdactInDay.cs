/*
 * Plain row type that pairs a day's weekday, weekday name and date, all kept as text, with a
 * nullable production total and the daily capacity to compare it against.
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
    public class clsViewComparisonProdactCapacityAndProdactInDay 
    {
        public string WeekDay { get; set; }
        public string NameWeekDay { get; set; }
        public string Date { get; set; }
        public double? TotalProdact { get; set; }
        public decimal DailyCapacity { get; set; }

    }

}
