/*
 * Declares the class clsDBSBaygani, which has no members.
 */
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBSBaygani
    {
        #region Insert

        #endregion

        #region Update

        #endregion
    }
}
