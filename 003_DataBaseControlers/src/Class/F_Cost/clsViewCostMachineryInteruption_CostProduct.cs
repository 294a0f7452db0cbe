namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// One link between a machinery interruption and a cost product
    /// (filled by clsDBCostMachineryInteruptionCostProduct.SelectViewGoodsUnit).
    /// </summary>
    public class clsViewCostMachineryInteruption_CostProduct
    {
        public int MachineryInteruptionID { get; set; }
        public long CostProduct_ID { get; set; }
    }
}
