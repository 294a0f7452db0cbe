/*
 * Pairs a decimal San_no with a Utilities.EnSanadType value as a two-field row.
 */
namespace DataBaseControlers
{
    public  class clsViewOtherSanad
    {
        private decimal san_no;

        public decimal San_no
        {
            get { return san_no; }
            set { san_no = value; }
        }

        /// <summary>
        /// The field has no access modifier, so it is private by default.
        /// </summary>
        Utilities.EnSanadType eSanadType;

        public Utilities.EnSanadType ESanadType
        {
            get { return eSanadType; }
            set { eSanadType = value; }
        }

    }
}
