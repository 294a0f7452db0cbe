namespace DataBaseControlers.Class.F_Cost
{
    public partial class clsDBSelectCost
    {
    }
}
