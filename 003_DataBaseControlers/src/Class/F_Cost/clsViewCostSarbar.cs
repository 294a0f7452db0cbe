/*
 * Holds one cost row for a control account, with forecast, actual and deviation amounts and the
 * expense and direct type codes and names. It also offers a read-only description built from the
 * cost type.
 */
namespace DataBaseControlers.Class.F_Cost
{
    public class clsViewCostSarbar
    {
        public decimal CodeHesabControl { get; set; }
        public string OnvanHesabControl { get; set; }
        public decimal? MablagPeshbini { get; set; }
        public string ExpenseTypeName { get; set; }
        public byte? ExpenseType { get; set; }
        public string DirectTypeName { get; set; }
        public byte? DirectType { get; set; }
        public decimal? MablaghHaghighi { get; set; }
        public decimal? MablaghEnheraf { get; set; }
        public Utilities.EnCostRelationHesabTypeHazineh CostType { get; set; }
        public string Sharh
        {
            get
            {
                // Joins the name that GetNameESetrr returns for CostType to DirectTypeName with a
                // space; a null DirectTypeName adds nothing, so the result ends in a space.
                return Utilities.clsFenvoTia.GetNameESetrr(this.CostType) + " " + DirectTypeName;
            }
        }
    }
}
