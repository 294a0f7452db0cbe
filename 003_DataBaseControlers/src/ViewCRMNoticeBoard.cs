namespace DataBaseControlers
{
    /// <summary>
    /// یک اطلاعیه تابلوی اعلانات با ثبت کننده، وضعیت و تعداد گیرندگان، از SelectViewNoticeBoard
    /// </summary>
    public class ViewCRMNoticeBoard
    {
        public int ID { get; set; }
        public int Radif { get; set; }
        public string UserName_Sabt { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string HaveAttach { get; set; }
        public string CountUserSee { get; set; }
        public byte Deactive { get; set; }
        public string DeactiveName { get; set; }
    }
}
