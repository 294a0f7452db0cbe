/*
 * Writes rows of the costpricekala2 table. Insert, Update and Delete each build SQL text with
 * string.Format or concatenation, inline every argument into the statement, and pass it to
 * clsDAL._DoCommand with the same flags. The methods share no state and can be called in any
 * order. Update and Delete pick a row by its integer ID, while Insert gives the new row a RecordID
 * Guid.
 */
using System;
using System.Data.SqlClient;
namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostPriceKala2
    {
        /// <summary>
        /// Each argument is inlined as text: a code_cala2 of 0 becomes NULL, an omitted price
        /// becomes 0, an omitted PriceList_ID becomes null, and an omitted RecordID gets a new
        /// Guid, which is the only quoted value. For example, Insert(5, 0, 3, price_for: 12.5m)
        /// yields VALUES (5, NULL, 3, 12.5, six zeros, the PriceType value, null, a new quoted
        /// Guid).
        /// </summary>
        public void Insert(decimal code_cala, int code_cala2, long costDomainID, decimal? price_for = null, decimal? price_for2 = null, decimal? price_for3 = null, decimal? price_for4 = null, decimal? consumerPrice = null, decimal? consumerPrice2 = null, decimal? consumerPrice3 = null, Utilities.EnPriceKala2_PriceType EPriceType = Utilities.EnPriceKala2_PriceType.قیمت_کالا2, int? PriceList_ID = null, Guid? RecordID = null)
        {
            string cmd = string.Format(@"
INSERT INTO [dbo].[costpricekala2]
           ([code_cala]
           ,[Code_Cala2]
           ,[CostDomain_ID]
           ,[price_for]
           ,[price_for2]
           ,[price_for3]
           ,[price_for4]
           ,[ConsumerPrice]
           ,[ConsumerPrice2]
           ,[ConsumerPrice3]
           ,[PriceType]
           ,[PriceList_ID]
           ,[RecordID])
     VALUES
           ({0}
           ,{1}
           ,{2}
           ,{3}
           ,{4}
           ,{5}
           ,{6}
           ,{7}
           ,{8}
           ,{9}
           ,{10}
           ,{11}
           ,'{12}')",
            code_cala, code_cala2 == 0 ? "NULL" : code_cala2.ToString(), costDomainID,price_for ?? 0 , price_for2 ?? 0, price_for3 ?? 0,
            price_for4 ?? 0, consumerPrice ?? 0, consumerPrice2 ?? 0, consumerPrice3 ?? 0, Utilities.clsMath.val_byteEnum(EPriceType),
            PriceList_ID == null ? "null" : PriceList_ID.Value.ToString(), RecordID == null ? Guid.NewGuid() : RecordID.Value);
            clsDAL._DoCommand(cmd, false, true);
        }
        /// <summary>
        /// Every listed column is overwritten, so an omitted price becomes 0 and an omitted code or
        /// PriceList_ID becomes NULL rather than keeping its stored value; an omitted CostDomain_ID
        /// (NOT NULL) keeps it. RecordID is not written.
        /// </summary>
        public void Update(int ID , decimal? code_cala = null, int? code_cala2 = null, long? costDomainID = null, decimal? price_for = null, decimal? price_for2 = null, decimal? price_for3 = null, decimal? price_for4 = null, decimal? consumerPrice = null, decimal? consumerPrice2 = null, decimal? consumerPrice3 = null, Utilities.EnPriceKala2_PriceType EPriceType = Utilities.EnPriceKala2_PriceType.قیمت_کالا2, int? PriceList_ID = null, Guid? RecordID = null)
        {
            // An omitted costDomainID is written as the column name, so SQL assigns CostDomain_ID
            // to itself. PriceType always receives EPriceType, so leaving it out writes the
            // default. For example, Update(7) sets code_cala and Code_Cala2 to NULL, all seven
            // prices to 0 and PriceList_ID to null on row 7.
            string cmd =string.Format(@"
UPDATE [dbo].[costpricekala2]
   SET [code_cala] = {0}
      ,[Code_Cala2] = {1}
      ,[CostDomain_ID] = {2}
      ,[price_for] = {3}
      ,[price_for2] = {4}
      ,[price_for3] = {5}
      ,[price_for4] = {6}
      ,[ConsumerPrice] ={7}
      ,[ConsumerPrice2] = {8}
      ,[ConsumerPrice3] = {9}
      ,[PriceType] = {10}
      ,[PriceList_ID] = {11}
 WHERE ID = {12}",
        code_cala == null ? "NULL" : code_cala.ToString(), code_cala2 == null || code_cala2 == 0 ?"NULL" : code_cala2.ToString(), costDomainID == null ? "[CostDomain_ID]" : costDomainID.ToString(), price_for ?? 0 , price_for2 ?? 0, price_for3 ?? 0,
        price_for4 ?? 0, consumerPrice ?? 0, consumerPrice2 ?? 0, consumerPrice3 ?? 0, Utilities.clsMath.val_byteEnum(EPriceType),
        PriceList_ID == null ? "null" : PriceList_ID.Value.ToString(),ID);
            clsDAL._DoCommand(cmd, false, true);
        }
        /// <summary>
        /// Removes every row whose ID equals the argument. If no row matches, nothing is removed.
        /// </summary>
        public void Delete(int ID)
        {
            string cmd = @"
DELETE FROM [dbo].[costpricekala2]
      WHERE ID = " + ID.ToString();
            clsDAL._DoCommand(cmd, false, true);
        }
    }
}
