/*
 * Keeps a count-limited list of IMEIs per type in tempdb. scrutinyUser opens its own connection
 * and ReadCommitted transaction, makes sure TabTempSR exists, and adds the IMEI for the given type
 * if it is absent. It then counts the table. Every helper takes that same connection and
 * transaction, so the helpers must run inside the transaction scrutinyUser opens, and ExistsTable
 * must come first.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using Utilities;
using DataBaseControlers;
namespace DataBaseControlers
{
    public class clsDBTabTempSR
    {
        public bool scrutinyUser(string IMEI, EnTypeTempSR ETypeTempSR, int CountInLock)
        {
            bool result = false;
            try
            {
                SqlConnection con = new SqlConnection(clsDAL.CreateConnectionString(clsPublicUtilityVariable.serverIP + @"\" + new clsUTDataBase().GetInstanceName(), "tempdb", clsPublicUtilityVariable.usernameSQL, clsPublicUtilityVariable.passwordSQL));
                con.Open();
                SqlTransaction tn = con.BeginTransaction(IsolationLevel.ReadCommitted);

                ExistsTable(con, tn);

                int countIMEI = Count(IMEI, ETypeTempSR, con, tn);
                // Checking first avoids inserting a duplicate, which the (Name, TInt) primary key
                // would reject.
                if (countIMEI == 0)
                {
                    Insert(IMEI, ETypeTempSR, con, tn);
                }
                int Count_All = Count("", ETypeTempSR, con, tn);

                // The new row is kept only when the total stays within CountInLock. Example:
                // CountInLock 3 with two other IMEIs stored gives a total of 3, so the result is
                // true and the transaction commits. With three stored the total is 4, the result
                // is false, and the rollback removes the inserted row, and the table too if it was
                // just created.
                result = Count_All <= CountInLock;

                if (result)
                    tn.Commit();
                else
                    tn.Rollback();
            }
            catch
            {
                throw;
            }
            return result;
        }
        static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        void Insert(string IMEI, EnTypeTempSR ETypeTempSR, SqlConnection con, SqlTransaction tn)
        {
            string SQLCommand = " INSERT INTO [tempdb].[dbo].[TabTempSR]([Name],[TInt])" +
                             "VALUES(N'" + EscapeSql(IMEI) + "'," + clsMath.val_intEnum(ETypeTempSR) + ")";
            clsDAL._DoCommand(SQLCommand, false, true, null, con, tn);
        }
        int Count(string IMEI, EnTypeTempSR ETypeTempSR, SqlConnection con, SqlTransaction tn)
        {
            // With an empty IMEI both conditions become 1=1, so the query counts every row of
            // every type. Otherwise it matches the exact Name and TInt pair.
            string SQLCommand = "SELECT "
                             + "Count(*) "
                             + "FROM [tempdb].[dbo].[TabTempSR] where  " + (((string.IsNullOrEmpty(IMEI)) ? " 1=1 " : "[Name] =N'" + EscapeSql(IMEI) + "' "))
                             + " And " + ((string.IsNullOrEmpty(IMEI)) ? " 1=1 " : "[TInt] =" + clsMath.val_intEnum(ETypeTempSR) + " ");
            object num = 0;
            clsDAL._DoScalar(ref num, SQLCommand, false, true, con, tn);
            return clsMath.val_int(num);
        }


        void ExistsTable(SqlConnection con, SqlTransaction tn)
        {
            string SQLCommand = " IF Not EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[TabTempSR]') AND type in (N'U')) "
                             + " BEGIN CREATE TABLE [dbo].[TabTempSR](  [Name] [nvarchar](50) NOT NULL,[TInt] [tinyint] NOT NULL,  CONSTRAINT [PK_TabSale] PRIMARY KEY CLUSTERED "
                             + "(   [Name] ASC,  [TInt] ASC )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]"
                             + ") ON [PRIMARY] End ";

            clsDAL._DoCommand(SQLCommand, false, true, null, con, tn);
        }

    }
}
