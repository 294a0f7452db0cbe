namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Row type of clsDBSelectCost.GetKalaRelationHesab, which returns no rows (null); no code reads
    /// a member of it.
    /// </summary>
    public class clsViewCostKalaRelationHesab
    {
    }
}
