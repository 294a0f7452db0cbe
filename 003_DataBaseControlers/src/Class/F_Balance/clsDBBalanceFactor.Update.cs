using System.Collections;

namespace DataBaseControlers.Class.F_Balance
{
    public partial class clsDBBalanceFactor
    {
        /// <summary>
        /// Sets IsActive of the scale invoice ID (false once an invoice has been made from it) at once.
        /// </summary>
        public void Update(long ID, bool IsActive)
        {
            clsDAL._DoCommand("UPDATE [dbo].[balancefactor] SET [IsActive]=@IsActive WHERE [ID]=@ID", false, true,
                new ArrayList { "@IsActive", IsActive, "@ID", ID });
        }
    }
}
