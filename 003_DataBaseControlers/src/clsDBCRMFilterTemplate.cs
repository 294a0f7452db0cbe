/*
 * Writes, deletes and reads CRMFilterTemplate link rows by building SQL text from the integer IDs
 * and running it through clsDAL.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBCRMFilterTemplate
    {

        public void Insert(int CRMFilter_ID, int ChkTemplate_ID)
        {
            var n = "INSERT INTO [dbo].[CRMFilterTemplate] ([CRMFilter_ID],[ChkTemplate_ID]) VALUES (" + CRMFilter_ID + "," + ChkTemplate_ID + ")";
            clsDAL._DoCommand(n);
        }

        /// <summary>
        /// Removes every template link of the given filter in one statement.
        /// </summary>
        public void Delete(int CRMFilter_ID)
        {
            var n = "Delete from [dbo].[CRMFilterTemplate] WHERE CRMFilter_ID = " + CRMFilter_ID;
            clsDAL._DoCommand(n);
        }

        public List<clsViewCRMFilterTemplate> Select(int CRMFilter_ID)
        {
            DataTable t = new DataTable();
            var n = "select CRMFilter_ID, ChkTemplate_ID from [dbo].[CRMFilterTemplate] WHERE CRMFilter_ID = " + CRMFilter_ID;
            // Rows are loaded into the DataTable, then mapped to clsViewCRMFilterTemplate objects
            // by clsStaticFunction.ToList.
            clsDAL._Select(ref t, n);
            return clsStaticFunction.ToList<clsViewCRMFilterTemplate>(t).ToList();
        }




    }
}
