using DataBaseControlers.Class.F_Cost.View;

namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
        #region CostDomain


        #endregion
        #region ComparCostBetweenDomain

        #endregion
        #region CostCurrentFactor

        #endregion
        #region CostMaxBuy

        #endregion
        #region ComparActionCostByActiveDomain

        #endregion

    }
}
