/*
 * Holds old and current int ids plus an EnDarParVam value, through plain get/set properties with
 * no validation.
 */
using Utilities;

namespace DataBaseControlers
{
    public class clsChangeSaveVam
    {
        private int oldiDVam;

        public int oldIDVam
        {
            get { return oldiDVam; }
            set { oldiDVam = value; }
        }

        private int iDVam;

        public int IDVam
        {
            get { return iDVam; }
            set { iDVam = value; }
        }

        /// <summary>
        /// This holds the enum value 0 until assigned, since enum fields default to zero.
        /// </summary>
        private EnDarParVam eDarParVam;

        public EnDarParVam EDarParVam
        {
            get { return eDarParVam; }
            set { eDarParVam = value; }
        }    

    }
}
