namespace DataBaseControlers
{
    /// <summary>
    /// One card reader (POS) setting, as clsDBPOSSetting fills it.
    /// </summary>
    public class clsViewPOSSetting
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public long POS_Code { get; set; }
        public string POS_IP { get; set; }
        public string POSCode_Name { get; set; }
        public string System_IP { get; set; }
    }
}
