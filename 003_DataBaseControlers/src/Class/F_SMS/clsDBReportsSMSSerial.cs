/*
 * Writes and reads rows of the ReportsSMSSerial table. InsertTo and UpDate build SQL text against
 * the database that objDBDB.correctDBName returns for salMali, and run it through clsDAL. select
 * queries through a LINQ data context instead, using the caller's context or opening one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers.Class.F_SMS
{
    public class clsDBReportsSMSSerial
    {
        clsUTDataBase objDBDB = new clsUTDataBase();

        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal; null becomes an
        /// empty string.
        /// </summary>
        static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public void InsertTo(long? ReportsSmsID, string Serial, string CarTag, string StartGuarantee, string EndGuarantee, long? parentID, EnSMSSerialStatus ESMSSerialStatus, string salMali)
        {
            // Each optional column joins the column list under the same test that adds its value
            // to VALUES, so the two lists stay the same length. Example: ReportsSmsID 0 with
            // parentID null gives no ReportsSmsID column, but a parentID column whose value is
            // Null. A parentID of 0 leaves that column out.
            string CCommandSQL = " INSERT INTO [" + objDBDB.correctDBName(salMali) + "].[dbo].[ReportsSMSSerial]([Serial],[CarTag],[StartGuarantee],[EndGuarantee],[SerialStatus]" +
                            (ReportsSmsID == null || ReportsSmsID == 0 ? "" : ",[ReportsSmsID]") + //4) 
                            (parentID == 0 ? "" : ",[parentID]") +              //5)
                             ")VALUES(N'" + EscapeSql(Serial) + "',N'" + EscapeSql(CarTag) +                               //1)2)
                             "',N'" + EscapeSql(StartGuarantee) + "',N'" +                                      //3)4)
                             EscapeSql(EndGuarantee) + "'," + clsMath.val_intEnum(ESMSSerialStatus) + " " +    //5)6)
                             (ReportsSmsID == null || ReportsSmsID == 0 ? "" : "," + ReportsSmsID.ToString()) +     //7)
                            (parentID == 0 ? "" : "," + (parentID == null ? "Null" : parentID.ToString())) + //8)
                            ")";

            Object num = 0;
            clsDAL._DoScalar(ref num, CCommandSQL);
        }

        public void UpDate(long ID, EnSMSSerialStatus ESMSSerialStatus, string salMali)
        {
            string CCommandSQL = " UPDATE [" + objDBDB.correctDBName(salMali) + "].[dbo].[reportssmsserial]\n" +
                                 "   SET [SerialStatus] = " + clsMath.val_intEnum(ESMSSerialStatus) + " \n" +
                                 " WHERE ID= " + ID;

            clsDAL._DoCommand(CCommandSQL);
        }

        public reportssmsserial select(
        string Serial, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            var Query = from p in db.reportssmsserials
                        where p.Serial.CompareTo(Serial) == 0
                        select p;
            var lst = Query.ToList();
            // When no serial matches, the caller gets a new, unsaved entity rather than null.
            return lst.Any() ? lst.First() : new reportssmsserial();
        }
    }
}
