/*
 * Groups a DatePlight string with a long Code_KF and its Code_KFOnvan text, and stores the values
 * unchecked.
 */
namespace DataBaseControlers
{
    public class clsCodeKF_Plight
    {
        /// <summary>
        /// The date is kept as a string, so no format or range is checked here.
        /// </summary>
        private string datePlight;

        public string DatePlight
        {
            get { return datePlight; }
            set { datePlight = value; }
        }

        private long code_KF;

        public long Code_KF
        {
            get { return code_KF; }
            set { code_KF = value; }
        }

        private string code_KFOnvan;

        public string Code_KFOnvan
        {
            get { return code_KFOnvan; }
            set { code_KFOnvan = value; }
        }


    }
}
