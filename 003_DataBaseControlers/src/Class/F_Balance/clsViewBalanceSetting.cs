namespace DataBaseControlers.Class.F_Balance
{
    /// <summary>
    /// One scale (balance) setting row as clsDBBalanceSetting.selectViewBalanceSetting fills it.
    /// </summary>
    public class clsViewBalanceSetting
    {
        public long ID { get; set; }
        public string IP { get; set; }
        public string NameBalance { get; set; }
        public int NumberBooth { get; set; }
    }
}
