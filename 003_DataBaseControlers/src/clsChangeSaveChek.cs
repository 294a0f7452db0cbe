/*
 * Carries an old and a new list of StruPkChek values. Both start null, and the properties store
 * and return the assigned list reference itself.
 */
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    public class clsChangeSaveChek
    {
        private List <StruPkChek> _oldCheks;

        public List <StruPkChek> OldCheks
        {
            get { return _oldCheks; }
            set { _oldCheks = value; }
        }

        private List <StruPkChek> _newCheks;

        public List <StruPkChek> NewCheks
        {
            get { return _newCheks; }
            set { _newCheks = value; }
        }

    }
}
