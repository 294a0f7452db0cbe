/*
 * Adds, changes and removes HidenTemplate rows, each pairing a ChkTemplate_ID with a User_ID, by
 * building SQL text for clsDAL._DoCommand. Insert can instead collect entities in a list the
 * caller supplies.
 */
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Configuration.Internal;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public  class clsDBHidenTemplate
    {

        public void Insert(int ChkTemplate_ID,
                    long User_ID, List<hidentemplate> ListHidenTemplateDel = null)

        {

            // When a list is given, nothing reaches the database here; the new entity is only
            // appended for the caller to handle.
            if (ListHidenTemplateDel != null)
            {
                hidentemplate hiditem = new hidentemplate() { ChkTemplate_ID = ChkTemplate_ID, User_ID = User_ID };
                ListHidenTemplateDel.Add(hiditem);
            }
            else
            {
                string cmd = @"INSERT INTO [dbo].[HidenTemplate]( [ChkTemplate_ID],[User_ID])VALUES(" + ChkTemplate_ID + "," +
                      User_ID + ")"; clsDAL._DoCommand(cmd); 
            }

        }
        public void Update(int? oldChkTemplate_ID,
            int? oldUser_ID,

            long? ChkTemplate_ID, long? User_ID)
        {
            clsDBCommon db = new clsDBCommon();



            // Each null old value drops its condition. The remaining " and" pieces attach to
            // "where 1=1", so with both null every row is updated.
            string cmdWhere = (oldChkTemplate_ID == null ? "" : " and [ChkTemplate_ID]=" + oldChkTemplate_ID)
                + (oldUser_ID == null ? "" : " and [User_ID]=" + oldUser_ID)
;
            // Each piece starts with a comma, and Remove(0, 1) below strips the first one. At
            // least one new value must be non-null, because Remove on an empty string throws
            // ArgumentOutOfRangeException.
            string cmdValues = (ChkTemplate_ID == null ? "" : ",[ChkTemplate_ID]=" + ChkTemplate_ID)
                + (User_ID == null ? "" : ",[User_ID]=" + User_ID)
                ;


            string cmd = @"UPDATE HidenTemplate SET " + cmdValues.Remove(0, 1) + " where 1=1 " + cmdWhere;
            clsDAL._DoCommand(cmd);
           
        }
        public void Delete(int? ChkTemplate_ID,
            long? User_ID)
        {
            clsUTCommon db = new clsUTCommon();


            // A null argument drops its filter. With both null, the command is "DELETE
            // HidenTemplate where 1=1" and clears the table.
            string cmdWhere = (ChkTemplate_ID == null ? "" : " and [ChkTemplate_ID]=" + ChkTemplate_ID)
                 + (User_ID == null ? "" : " and [User_ID]=" + User_ID)
 ;

            string cmd = @"DELETE HidenTemplate  where 1=1 " + cmdWhere;
            clsDAL._DoCommand(cmd);
           
        }

    }
}
