namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
    }
}
