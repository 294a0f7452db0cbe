using System.Collections.Generic;

namespace Utilities
{
    public partial class clsFennotroLock
    {
        /// <summary>
        /// The view rights of the user groups on the program's forms and columns, one entry per
        /// lock name and group. The rights are kept for the whole program, so every clsFennotroLock
        /// reads the same list. The repository holds no rights data: the list holds only what the
        /// program adds to it, and an empty list grants no view right.
        /// </summary>
        public clsFormAuths formAuths
        {
            get { return _formAuths; }
        }
        private static readonly clsFormAuths _formAuths = new clsFormAuths();

        /// <summary>
        /// The current user as the program keeps it (clsPublicUtilityVariable.point, set at login;
        /// -1 before anyone has logged in, which matches no entry).
        /// </summary>
        public long geUserID()
        {
            return clsMath.val_long(clsPublicUtilityVariable.point);
        }

        public class clsFormAuths
        {
            private readonly List<AdLockForm> listAdLockForms = new List<AdLockForm>();

            public List<AdLockForm> ListAdLockForms
            {
                get { return listAdLockForms; }
            }
        }

        /// <summary>
        /// One view right: the lock name of a form or column (TableName), the user group it is
        /// given to, and whether that group may see it.
        /// </summary>
        public class AdLockForm
        {
            public string TableName { get; set; }
            public long UserGpID { get; set; }
            public bool Isview { get; set; }
        }
    }
}
