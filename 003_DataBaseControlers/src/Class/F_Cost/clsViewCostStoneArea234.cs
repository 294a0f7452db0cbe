/*
 * Flat result row with settable properties and no logic: an ID and domain name, a day count, then
 * paired quantity and cost figures for areas 2, 3 and 4, a decimal total cost and four averages.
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
    public class clsViewCostStoneArea234 
    {
        public long ID { get; set; }
        public string DomainName { get; set; }
        public decimal DayCount { get; set; }
        public double TonKupMasrafi { get; set; }
        public double MeterSangTolidi2 { get; set; }
         public double CostStoneArea2 { get; set; }
        public double MeterSangTolidi3 { get; set; }
        public double CostStoneArea3 { get; set; }
        public double MeterSangTolidi4 { get; set; }
        public double CostStoneArea4 { get; set; }
        /// <summary>
        /// TotalCost is decimal while the per-area costs are double, so combining them needs an
        /// explicit conversion.
        /// </summary>
        public decimal TotalCost { get; set; }
        public double AvgTotalDay { get; set; }
        public double AvgKalaMasrafi { get; set; }
        public double AvgMozd { get; set; }
        public double AvgSarbar { get; set; }

    }

}
