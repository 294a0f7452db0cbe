namespace DataBaseControlers
{
    /// <summary>
    /// One message the BI assistants return to the caller: Message is the text for the user,
    /// ExpMessage the exception text behind it (empty when there is none).
    /// </summary>
    public class ViewDashboardMessage
    {
        public string Message { get; set; }
        public string ExpMessage { get; set; }
    }
}
