namespace DataBaseControlers
{
    /// <summary>
    /// یک سطح شناور (تفصیلی) با نوع و کدهای آن (از View_LevelAfloatWithOutTel) و حسابی که برای آن انتخاب شده
    /// </summary>
    public class ViewLevelAfloat
    {
        public long? ParentID { get; set; }
        public long IDLevelAfloat { get; set; }
        public int TAfloat { get; set; }
        public int CodeAfloat { get; set; }
        public string Level1 { get; set; }
        public string Level2 { get; set; }
        public string Level3 { get; set; }
        public string codeConcat { get; set; }
        public string nameLevelAfloat { get; set; }
        public int IDTypeAfloat { get; set; }
        public string nameTypeLevelAfloat { get; set; }
        public string onvanTypeAfloat { get; set; }
        public decimal CodeHesab { get; set; }
    }
}
