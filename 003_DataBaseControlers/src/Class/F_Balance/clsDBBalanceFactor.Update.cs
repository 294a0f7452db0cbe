using System.Collections;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers.Class.F_Balance
{
    public partial class clsDBBalanceFactor
    {
        /// <summary>
        /// Sets IsActive of the scale invoice ID (false once an invoice has been made from it). With
        /// tb the entity is changed in the context and written when it is submitted; otherwise an
        /// UPDATE runs at once.
        /// </summary>
        public void Update(long ID, bool IsActive, Table<balancefactor> tb = null)
        {
            if (tb != null)
            {
                foreach (balancefactor bf in tb.Where(p => p.ID == ID).ToList())
                    bf.IsActive = IsActive;
                return;
            }
            clsDAL._DoCommand("UPDATE [dbo].[balancefactor] SET [IsActive]=@IsActive WHERE [ID]=@ID", false, true,
                new ArrayList { "@IsActive", IsActive, "@ID", ID });
        }
    }
}
