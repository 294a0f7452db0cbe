/*
 * Reads, adds and removes rows that link a clientele club group to a price list, where a zero ID
 * in a filter matches any value. Insert either queues an entity on a table the caller supplies, or
 * writes the row at once through SQL.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
namespace DataBaseControlers
{
    public class clsDBClienteleClubGroupPriceList
    {
        public clsDBClienteleClubGroupPriceList()
        {
        }
        public System.Collections.Generic.List<clienteleclubgrouppricelist> GetList(int GroupID, int PriceListID)
        {
            System.Collections.Generic.List<clienteleclubgrouppricelist> result;
            LinqDataBaseDataContext db;
            result = new System.Collections.Generic.List<clienteleclubgrouppricelist>();
            db = DataBaseControlers.clsDAL.SetLinqTransaction();
            // For example, GetList(3, 0) returns group 3's rows for every price list.
            result = (from p in db.clienteleclubgrouppricelists
                      where ((GroupID == 0 ? true : p.GroupID == GroupID))
                      && ((PriceListID == 0 ? true : p.PriceListID == PriceListID))
                      select p).ToList();
            return result;
        }
        public void Insert(int GroupID, int PriceListID, System.Guid RecordID, System.Data.Linq.Table<clienteleclubgrouppricelist> tb)
        {
            // Queued rows reach the database only when the caller submits the table's context.
            if (tb == null)
                DataBaseControlers.clsDAL._DoCommand("INSERT INTO [dbo].[clienteleclubgrouppricelist] ([GroupID],[PriceListID],[RecordID]) VALUES ( " + GroupID + "," + PriceListID + ",'" + RecordID + "')", false, true);
            else
            {
                clienteleclubgrouppricelist cgpl;
                cgpl = new clienteleclubgrouppricelist();
                cgpl.GroupID = GroupID;
                cgpl.PriceListID = PriceListID;
                cgpl.RecordID = RecordID;
                tb.InsertOnSubmit(cgpl);
            }
        }
        public void Delete(int GroupID, int PriceListID)
        {
            // A zero ID becomes 1=1, so Delete(0, 5) removes price list 5 from every group, and
            // Delete(0, 0) deletes every row.
            DataBaseControlers.clsDAL._DoCommand("DELETE FROM .[dbo].[clienteleclubgrouppricelist]  " +
                " where " + (GroupID == 0 ? " 1=1 " : " GroupID = " + GroupID) + " And " +
                (PriceListID == 0 ? "1=1 " : " PriceListID = " + PriceListID), false, true);
        }
    }
}
