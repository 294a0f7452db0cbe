/*
 * Pairs an old and a new int value, OldSanad and NewSanad. Both default to 0 and are stored
 * without checks.
 */
namespace DataBaseControlers
{
    public class clsChangeSaveSanad
    {
        private int _oldSanad;

        public int OldSanad
        {
            get { return _oldSanad; }
            set { _oldSanad = value; }
        }

        private int _newSanad;

        public int NewSanad
        {
            get { return _newSanad; }
            set { _newSanad = value; }
        }

    }
}
