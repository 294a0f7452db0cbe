using System.Data;
using System.Linq;

namespace DataBaseControlers
{
    public partial class clsDBChekAmaliat
    {
        /// <summary>
        /// A cheque operation whose account rows (chekamaliathesab) or level rows (cheklevel) were
        /// deleted, but which itself stays unchanged in the dataset, is marked modified, so that the
        /// save writes it again under the save's event and its log row (chekamaliatlog) records the
        /// change. DTChekLevelDeleted and DTChekAmaliatHesabDeleted hold the deleted rows readable
        /// (their RejectChanges copies); either may be null.
        /// </summary>
        public void updateForLogTable(DstFactor dstFactor, DstFactor.cheklevelDataTable DTChekLevelDeleted, DstFactor.chekamaliathesabDataTable DTChekAmaliatHesabDeleted)
        {
            var keys = (DTChekLevelDeleted == null ? Enumerable.Empty<DstFactor.cheklevelRow>() : DTChekLevelDeleted.Where(p => p.RowState != DataRowState.Deleted))
                .Select(p => new { p.radif_ch, p.d_p, p.doreh, p.Amaliat, p.RadifAmaliat })
                .Concat((DTChekAmaliatHesabDeleted == null ? Enumerable.Empty<DstFactor.chekamaliathesabRow>() : DTChekAmaliatHesabDeleted.Where(p => p.RowState != DataRowState.Deleted))
                    .Select(p => new { p.radif_ch, p.d_p, p.doreh, p.Amaliat, p.RadifAmaliat }))
                .Distinct().ToList();
            foreach (var key in keys)
                foreach (DstFactor.chekamaliatRow row in dstFactor.chekamaliat.Where(p => p.RowState == DataRowState.Unchanged &&
                    p.radif_ch == key.radif_ch && p.d_p == key.d_p && p.doreh == key.doreh && p.Amaliat == key.Amaliat && p.RadifAmaliat == key.RadifAmaliat).ToList())
                    row.SetModified();
        }
    }
}
