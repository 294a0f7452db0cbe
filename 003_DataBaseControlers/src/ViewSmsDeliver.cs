namespace DataBaseControlers
{
    /// <summary>
    /// An outgoing SMS whose delivery is still to be asked of its gateway
    /// (clsDBReportssms.SelectViewSmsDeliver): the row, the gateway's message id (strKey), the
    /// sender line and the gateway that line sends through.
    /// </summary>
    public class ViewSmsDeliver
    {
        public long RecIndex { get; set; }
        public string SmsID { get; set; }
        public string SenderNumber { get; set; }
        public string Dargah { get; set; }
    }
}
