/*
 * Wraps a single string, SafiMessage, which stays null until set.
 */
namespace DataBaseControlers
{
    public class clsSafiMessage
    {
        private string safiMessage;

        public string SafiMessage
        {
            get { return safiMessage; }
            set { safiMessage = value; }
        }


    }
}
