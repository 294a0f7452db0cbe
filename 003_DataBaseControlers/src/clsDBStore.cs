/*
 * Reads and writes rows of the store table. Insert, Update, Delete and UpdateSendInventoryTo build
 * SQL text and hand it to clsDAL._DoCommand. The lookups query the stores table through a LINQ
 * data context from clsDAL.SetLinqTransaction(null, null, ""). Enum values are stored as integers
 * produced by clsMath.val_intEnum.
 */
using System;
using System.Linq;
using Utilities;
using System.Collections.Generic;


namespace DataBaseControlers
{
    public class clsDBStore
    {
        public void Insert(Int32 Cc_anb, String Nn_anb, Int64 Event_ID, Int32 Event_Row,
            Int32 storeType, EnSendInventoryTo ESendInventoryTo)
        {


            clsDBCommon CDBC = new clsDBCommon();


            string sqlCommand =

                "INSERT INTO [dbo].[Store](" +
                           "[Cc_anb]" +
                           ",[Nn_anb]" +
                            ",[Event_ID]" +
                            ",[Event_Row]" +
                           ",[Type]" +
                           ",[SendInventoryTo])" +

                    "VALUES(" +
                          "" + Cc_anb +
                          ",N'" + (Nn_anb ?? "").Replace("'", "''") + "'" +
                          "," + Event_ID +
                          "," + Event_Row +
                          "," + storeType +
                            "," + Utilities.clsMath.val_intEnum(ESendInventoryTo) + ")";



            clsDAL._DoCommand(sqlCommand);
        }
        /// <summary>
        /// Rows are matched on OldCc_anb, so a store's key can be changed to Cc_anb. Only the key,
        /// name, Type and SendInventoryTo columns are set.
        /// </summary>
        public void Update(Int32 OldCc_anb, Int32 Cc_anb, String Nn_anb, Int64 Event_ID, Int32 Event_Row, Int32 storeType, EnSendInventoryTo ESendInventoryTo)
        {


            clsDBCommon CDBC = new clsDBCommon();


            string sqlCommand =
                "UPDATE store SET " +
                "[Cc_anb]=" + Cc_anb +
                ",[Nn_anb]=N'" + (Nn_anb ?? "").Replace("'", "''") + "'" +
                ",[Type]=" + storeType +
                ",[SendInventoryTo]=" + Utilities.clsMath.val_intEnum(ESendInventoryTo) + " " +
                " WHERE [Cc_anb]=" + OldCc_anb;



            clsDAL._DoCommand(sqlCommand);
        }
        public void Delete(Int32 Cc_anb, Int64 Event_ID)
        {
            Utilities.clsUTCommon clsUTC = new Utilities.clsUTCommon();


            // The condition uses only Cc_anb, so every row with that key is removed.
            string sqlCommand = "DELETE FROM [store] " +
                      " WHERE [Cc_anb]=" + Cc_anb;


            clsDAL._DoCommand(sqlCommand);
        }
        public Int32 GetMax()
        {
            int x = 0;

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            // The Any check returns 0 for an empty table instead of taking Max over no rows.
            if (DB.stores.Any())
                x = (Int32)DB.stores.Max(p => p.Cc_anb);

            return x;
        }
        public Int32 GetCount()
        {
            int Count = 0;

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            // An empty table gives 0 either way.
            if (DB.stores.Any())
                Count = DB.stores.Count();

            return Count;
        }
        public Int32 GetMin()
        {
            int x = 0;

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            // As in GetMax, 0 stands for an empty table.
            if (DB.stores.Any())
                x = (Int32)DB.stores.Min(p => p.Cc_anb);

            return x;
        }
        public String GetStoreNames(List<ClsViewStore> lstStores, String StoreName = "انبار")
        {

            string storename = "";

            if (lstStores.Count > 0)
            {
                // For stores 3 and 7, the plural suffix is added and the numbers are joined as "3و
                // 7". A single store gets no suffix, and an empty list returns an empty string.
                storename = StoreName + (lstStores.Count > 1 ? " های " : "") + "شماره " + string.Join("و ", lstStores.Select(z => z.Cc_anb));
            }


            return storename;


        }
        public Boolean Exist(Decimal Cc_anb)
        {

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");

            return DB.stores.Any(z => z.Cc_anb == Cc_anb);



        }
        public void UpdateSendInventoryTo(Decimal OldCc_anb, Byte ESendInventoryTo)
        {

            string sqlCommand =
                "UPDATE store SET " +
                "[SendInventoryTo]=" + ESendInventoryTo +
                " WHERE [Cc_anb]=" + OldCc_anb +
                " And [SendInventoryTo] !=" + ESendInventoryTo;



            clsDAL._DoCommand(sqlCommand);
        }
        public List<Int32> GelListSendInventoryTo(EnSendInventoryTo ESendInventoryTo, LinqDataBaseDataContext DB)
        {
            List<Int32> lst;
            // The caller's context is used when one is supplied. Otherwise a new one is opened the
            // same way as in the other lookups.
            if (DB == null)
                DB = clsDAL.SetLinqTransaction(null, null, "");



            // Returns the keys, cast to Int32, of stores whose SendInventoryTo equals the enum's
            // integer value.
            lst = DB.stores.Where(s => s.SendInventoryTo == Utilities.clsMath.val_intEnum(ESendInventoryTo))
                        .Select(s => (Int32)s.Cc_anb).ToList();



            return lst;


        }
    }
}
