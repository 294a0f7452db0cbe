/*
 * Carries two double amounts, MandeEtebar and Etebar, with a long Code_KF and its Code_KFOnvan
 * text. Every property is a direct field pass-through.
 */
namespace DataBaseControlers
{
    public class clsMandeEtebar
    {

        /// <summary>
        /// Both doubles default to 0 and can hold negative, NaN or infinite values, because nothing
        /// here limits them.
        /// </summary>
        private double mandeEtebar;

        public double MandeEtebar
        {
            get { return mandeEtebar; }
            set { mandeEtebar = value; }
        }

        private double etebar;

        public double Etebar
        {
            get { return etebar; }
            set { etebar = value; }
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
