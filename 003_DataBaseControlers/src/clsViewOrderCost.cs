/*
 * Holds one serializable cost entry for an order: a cost type from clsUTOrdersCost.EnCostType, a
 * double amount, a title and a record ID. The parameterless constructor leaves the cost type at
 * the enum's zero value, the title null, the amount 0 and the ID Guid.Empty. The other constructor
 * sets all four.
 */
using System;

namespace DataBaseControlers
{
    [Serializable]
    public class clsViewOrderCost
    {
        public clsViewOrderCost()
        {
        }
        /// <summary>
        /// Assigns the four values through their properties; no check is made on the amount, the
        /// title or the ID.
        /// </summary>
        public clsViewOrderCost(Guid pRecordID, Utilities.FUT_Orders.clsUTOrdersCost.EnCostType pCostType,double pCost,string pCostTitle) 
        {
            RecordID = pRecordID;
            CostType = pCostType;
            Cost = pCost;
            CostTitle = pCostTitle;
        }
        private Utilities.FUT_Orders.clsUTOrdersCost.EnCostType costType;
        private double cost;
        private string costTitle;
        private Guid recordID;

        public Utilities.FUT_Orders.clsUTOrdersCost.EnCostType CostType
        {
            get { return costType; }
            set { costType = value; }
        }
        
        public double Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        
        public string CostTitle
        {
            get { return costTitle; }
            set { costTitle = value; }
        }

        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
    }
}
