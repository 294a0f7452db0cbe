/*
 * Changes rows of the costpricekala2 table. Insert, Update and Delete each write their arguments
 * straight into SQL text, using string.Format or concatenation. Each then hands the text to
 * clsDAL._DoCommand with autoRollBack false and showMessageSuccsess true. No method returns a
 * result to its caller.
 */
using System;

using Utilities;

namespace DataBaseControlers.Class.F_Cost
{
    public class clsDBCostPriceKala2
    {

        /// <summary>
        /// A code_cala2 of 0 is written as NULL, and each null price or consumer price is written
        /// as 0. A null PriceList_ID is written as SQL null. A null RecordID gets a new Guid, which
        /// is quoted into the statement. For example, code_cala2 = 0 with price_for2 omitted puts
        /// NULL in column {1} and 0 in column {4}.
        /// </summary>
        public void Insert(decimal code_cala, int code_cala2 , long costDomainID,
      decimal? price_for=null, decimal? price_for2=null, decimal? price_for3=null, decimal? price_for4=null,
      decimal? consumerPrice =null, decimal? consumerPrice2=null, decimal? consumerPrice3=null, EnPriceKala2_PriceType EPriceType = EnPriceKala2_PriceType.قیمت_کالا2, int? PriceList_ID = null, System.Guid? RecordID = null)
        {
           string quell =
            string.Format(
            @"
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
           ,'{12}')"
                , code_cala
                , code_cala2 == 0 ? "NULL" : code_cala2.ToString()
                , costDomainID
                , price_for == null ? 0 : price_for
                , price_for2 == null ? 0 : price_for2
                , price_for3 == null ? 0 : price_for3
                , price_for4 == null ? 0 : price_for4
                , consumerPrice == null ? 0 : consumerPrice
                , consumerPrice2 == null ? 0 : consumerPrice2
                , consumerPrice3 == null ? 0 : consumerPrice3
                , clsMath.val_byteEnum(EPriceType)
                , PriceList_ID == null ? "null" : PriceList_ID.Value.ToString()
                , RecordID == null ? System.Guid.NewGuid() : RecordID.Value
                );

            // Sends the text built above without parameters.
            clsDAL._DoCommand(quell, autoRollBack: false, showMessageSuccsess: true);
        }


        /// <summary>
        /// Every listed column is rewritten, except that omitted code_cala, code_cala2 and costDomainID
        /// keep their stored values. Omitted prices become 0 and an omitted PriceType
        /// becomes KharidFi, so stored values are not kept. RecordID is accepted but never written.
        /// </summary>
        public void Update(int ID, decimal? code_cala = null, int? code_cala2=null, long? costDomainID = null,
    decimal? price_for = null, decimal? price_for2 = null, decimal? price_for3 = null, decimal? price_for4 = null,
    decimal? consumerPrice = null, decimal? consumerPrice2 = null, decimal? consumerPrice3 = null, EnPriceKala2_PriceType EPriceType = EnPriceKala2_PriceType.قیمت_کالا2, int? PriceList_ID = null, System.Guid? RecordID = null)
        {
            // When code_cala, code_cala2 or costDomainID is null, its placeholder receives the
            // column's own name, so the SQL reads "[code_cala] = [code_cala]" and the stored value
            // stays. A code_cala2 of 0 still becomes NULL. A null PriceList_ID writes null, which
            // clears any stored list.
            string quell =
          string.Format(
          @"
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
 WHERE ID = {12}"
              , code_cala == null ? "[code_cala]" : code_cala.Value.ToString()
              , code_cala2 == null ? "[Code_Cala2]" : code_cala2 == 0 ? "NULL" : code_cala2.Value.ToString()
              , costDomainID == null ? "[CostDomain_ID]" : costDomainID.Value.ToString()
              , price_for == null ? 0 : price_for
              , price_for2 == null ? 0 : price_for2
              , price_for3 == null ? 0 : price_for3
              , price_for4 == null ? 0 : price_for4
              , consumerPrice == null ? 0 : consumerPrice
              , consumerPrice2 == null ? 0 : consumerPrice2
              , consumerPrice3 == null ? 0 : consumerPrice3
              , clsMath.val_byteEnum(EPriceType)
              , PriceList_ID == null ? "null" : PriceList_ID.Value.ToString()
              , ID
              );

            clsDAL._DoCommand(quell , autoRollBack: false, showMessageSuccsess: true);
        }

        /// <summary>
        /// Removes the row whose ID matches. ID is appended to the text, so ID 5 gives "WHERE ID =
        /// 5".
        /// </summary>
        public void Delete(int ID)
        {
            string quell = @"
DELETE FROM [dbo].[costpricekala2]
      WHERE ID = " + ID;

            clsDAL._DoCommand(quell , autoRollBack: false, showMessageSuccsess: true);
        }
    }
}
