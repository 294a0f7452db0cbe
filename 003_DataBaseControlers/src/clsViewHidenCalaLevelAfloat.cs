namespace DataBaseControlers
{
    /// <summary>
    /// کالای مخفی شده در یک سطح شناور، با نام کالا و نام سطح
    /// </summary>
    public class clsViewHidenCalaLevelAfloat
    {
        public decimal Code_Cala { get; set; }
        public string nameCala { get; set; }
        public long IDLevelAfloat { get; set; }
        public string NameLevelAfloat { get; set; }
    }
}
