using System.Collections;
using System.Data.Linq;
using System.Linq;

namespace DataBaseControlers
{
    public partial class clsDBClienteleclubPrestigeFactorHeader
    {
        /// <summary>
        /// Rewrites the club-credit use of an invoice found by OldID: its CCP_ID, kh_for, factor and
        /// UsePrice. With tb the entity (stored, else still pending insert) is changed in the
        /// context; otherwise an UPDATE runs at once. ID is the database's identity and is not
        /// rewritten.
        /// </summary>
        public void Update(long OldID, long ID, long CCP_ID, decimal kh_for, decimal factor, double UsePrice, Table<clienteleclubprestigefactorheader> tb = null)
        {
            if (tb != null)
            {
                var rows = tb.Where(p => p.ID == OldID).ToList();
                if (!rows.Any())
                    rows = tb.Context.GetChangeSet().Inserts.OfType<clienteleclubprestigefactorheader>().Where(p => p.ID == OldID).ToList();
                foreach (clienteleclubprestigefactorheader entity in rows)
                {
                    entity.CCP_ID = CCP_ID;
                    entity.kh_for = kh_for;
                    entity.factor = factor;
                    entity.UsePrice = UsePrice;
                }
                return;
            }
            clsDAL._DoCommand("UPDATE [dbo].[clienteleclubprestigefactorHeader] SET [CCP_ID]=@CCP_ID,[kh_for]=@kh_for,[factor]=@factor,[UsePrice]=@UsePrice WHERE [ID]=@OldID",
                false, true, new ArrayList { "@CCP_ID", CCP_ID, "@kh_for", kh_for, "@factor", factor, "@UsePrice", UsePrice, "@OldID", OldID });
        }
    }
}
