namespace DataBaseControlers
{
    using System.Collections;
    using System.Data.Linq;
    using System.Linq;

    public partial class clsDBClienteleclubPrestigeFactor
    {
        /// <summary>
        /// Rewrites the club-credit use of an invoice row found by OldID: its CCP_ID, kh_for, factor,
        /// radif and UsePrice. With tb the entity (stored, else still pending insert) is changed in
        /// the context; otherwise an UPDATE runs at once. ID is the database's identity and is not
        /// rewritten.
        /// </summary>
        public void Update(long OldID, long ID, long CCP_ID, decimal kh_for, decimal factor, decimal radif, double UsePrice, Table<clienteleclubprestigefactor> tb = null)
        {
            if (tb != null)
            {
                var rows = tb.Where(p => p.ID == OldID).ToList();
                if (!rows.Any())
                    rows = tb.Context.GetChangeSet().Inserts.OfType<clienteleclubprestigefactor>().Where(p => p.ID == OldID).ToList();
                foreach (clienteleclubprestigefactor entity in rows)
                {
                    entity.CCP_ID = CCP_ID;
                    entity.kh_for = kh_for;
                    entity.factor = factor;
                    entity.radif = radif;
                    entity.UsePrice = UsePrice;
                }
                return;
            }
            clsDAL._DoCommand("UPDATE [dbo].[clienteleclubprestigefactor] SET [CCP_ID]=@CCP_ID,[kh_for]=@kh_for,[factor]=@factor,[radif]=@radif,[UsePrice]=@UsePrice WHERE [ID]=@OldID",
                false, true, new ArrayList { "@CCP_ID", CCP_ID, "@kh_for", kh_for, "@factor", factor, "@radif", radif, "@UsePrice", UsePrice, "@OldID", OldID });
        }
    }
}
