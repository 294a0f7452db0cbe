namespace DataBaseControlers.Class.F_Balance
{
    /// <summary>
    /// One item assigned to a scale, as clsDBBalanceKala.SelectViewBalanceKala(WithPrice) fills it;
    /// Price is the anbar price that TypePrice selects, SyncSuccess whether it reached the scale.
    /// </summary>
    public class clsViewBalanceKala
    {
        public long ID { get; set; }
        public long ID_SettingBalance { get; set; }
        public decimal code_cala { get; set; }
        public string NameCala { get; set; }
        public decimal TypePrice { get; set; }
        public int MemoryNumber { get; set; }
        public int TypeKala { get; set; }
        public decimal Price { get; set; }
        public bool SyncSuccess { get; set; }
    }
}
