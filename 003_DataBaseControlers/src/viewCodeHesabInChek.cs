namespace DataBaseControlers
{
    /// <summary>
    /// حساب و تفصیلیهای آن در چکهای اسناد دائمی با تعداد چکها و جمع مبلغ، به تفکیک نوع چک (D_P)
    /// </summary>
    public class viewCodeHesabInChek
    {
        public decimal Code { get; set; }
        public string onvan { get; set; }
        public long ID_Level1 { get; set; }
        public long ID_Level2 { get; set; }
        public long ID_Level3 { get; set; }
        public string D_P { get; set; }
        public int CuntChek { get; set; }
        public decimal sumMablag { get; set; }
    }
}
