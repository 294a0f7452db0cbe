/*
 * Writes the serial rows of invoice rows to one of three targets, chosen per call: a DstFactor
 * tozih data table in memory, a LINQ table whose changes wait for a submit, or the database at
 * once through clsDAL._DoCommand. Insert tries the data table first, then the LINQ table. Delete
 * tries the LINQ table first, then the data table. Update has no LINQ table path. On the first two
 * paths the changes stay staged; only the direct SQL path writes during the call.
 */
using System.Collections;
using System.Data;
using System.Linq;

namespace DataBaseControlers
{
    /// <summary>
    /// سریالهای ردیف فاکتور (جدول tozih): هر ردیف یک سریال (seri) از ردیف radif فاکتور factor با عنوان kh_for
    /// </summary>
    public partial class clsDBTozih
    {
        /// <summary>
        /// افزودن سریال: با dstFactorTozih ردیفی به دیتاست، با tb موجودیتی در صف ثبت، وگرنه INSERT فوری.
        /// point را فراخوانها می فرستند؛ جدول tozih ستونی برای آن ندارد.
        /// </summary>
        public void Insert(long EventID, int Event_Row = -1, decimal code = 0, decimal factor = 0, string serial = "", string codeRahgiri = "",
            int point = -1, decimal radif = 0, DstFactor.tozihDataTable dstFactorTozih = null, System.Data.Linq.Table<tozih> tb = null)
        {
            // Rows added to the data set get no Event_ID or Event_Row, unlike the other two paths.
            if (dstFactorTozih != null)
            {
                var row = (DstFactor.tozihRow)dstFactorTozih.NewRow();
                row.kh_for = code;
                row.factor = factor;
                row.radif = radif;
                row.seri = serial;
                row.codeRahgiri = codeRahgiri;
                dstFactorTozih.Rows.Add(row);
            }
            else if (tb != null)
            {
                // InsertOnSubmit only queues the entity; it reaches the table when the owning
                // DataContext submits its changes.
                tb.InsertOnSubmit(new tozih
                {
                    kh_for = code,
                    factor = factor,
                    Radif = radif,
                    seri = serial,
                    codeRahgiri = codeRahgiri,
                    Event_ID = EventID,
                    Event_Row = Event_Row
                });
            }
            else
            {
                // A null serial or tracking code is sent as an empty string. The point argument is
                // stored on no path.
                clsDAL._DoCommand("INSERT INTO [tozih]([kh_for],[factor],[Radif],[seri],[codeRahgiri],[Event_ID],[Event_Row]) VALUES (@kh_for,@factor,@Radif,@seri,@codeRahgiri,@Event_ID,@Event_Row)",
                    false, true, new ArrayList { "@kh_for", code, "@factor", factor, "@Radif", radif, "@seri", serial ?? "", "@codeRahgiri", codeRahgiri ?? "", "@Event_ID", EventID, "@Event_Row", Event_Row });
            }
        }

        /// <summary>
        /// ویرایش سریال ردیف recindex (در دیتاست اگر داده شود، وگرنه UPDATE فوری)
        /// </summary>
        public void Update(long EventID, long recindex, decimal code, decimal factor, string serial, decimal radif, DstFactor.tozihDataTable dstFactorTozih = null)
        {
            if (dstFactorTozih != null)
            {
                // Rows already marked Deleted are skipped, since reading their columns would
                // throw. Every row with this recIndex is changed, and codeRahgiri is left as it
                // was.
                foreach (var row in dstFactorTozih.Where(p => p.RowState != DataRowState.Deleted && p.recIndex == recindex))
                {
                    row.kh_for = code;
                    row.factor = factor;
                    row.seri = serial;
                    row.radif = radif;
                }
            }
            else
            {
                // The direct UPDATE also stamps Event_ID, which the data set path leaves
                // unchanged.
                clsDAL._DoCommand("UPDATE [tozih] SET [kh_for]=@kh_for,[factor]=@factor,[seri]=@seri,[Radif]=@Radif,[Event_ID]=@Event_ID WHERE [recIndex]=@recIndex",
                    false, true, new ArrayList { "@kh_for", code, "@factor", factor, "@seri", serial ?? "", "@Radif", radif, "@Event_ID", EventID, "@recIndex", recindex });
            }
        }

        /// <summary>
        /// حذف سریالها: با recindex همان ردیف، وگرنه ردیفهای kh_for/factor/radif/seri (مقدار صفر یا خالی یعنی بدون شرط)
        /// </summary>
        public void Delete(decimal kh_for = 0, decimal factor = 0, decimal radif = 0, string seri = null, long? recindex = null,
            DstFactor.tozihDataTable dstFactorTozih = null, System.Data.Linq.Table<tozih> tb = null)
        {
            if (tb != null)
            {
                // For example, Delete(kh_for: 5, factor: 12) matches every serial of invoice 12
                // under title 5, whatever its row or serial. With every filter left empty, all
                // rows match.
                var rows = tb.Where(p => (recindex == null || p.recIndex == recindex) && (kh_for == 0 || p.kh_for == kh_for) && (factor == 0 || p.factor == factor)
                                         && (radif == 0 || p.Radif == radif) && (seri == null || p.seri == seri)).ToList();
                tb.DeleteAllOnSubmit(rows);
            }
            else if (dstFactorTozih != null)
            {
                // The matches are copied first, because Delete removes newly added rows from the
                // table outright, and that would disturb a live enumeration.
                foreach (var row in dstFactorTozih.Where(p => p.RowState != DataRowState.Deleted && (recindex == null || p.recIndex == recindex) && (kh_for == 0 || p.kh_for == kh_for)
                                         && (factor == 0 || p.factor == factor) && (radif == 0 || p.radif == radif) && (seri == null || p.seri == seri)).ToList())
                    row.Delete();
            }
            else
            {
                // A null recindex or seri is sent as DBNull so its IS NULL test drops that
                // condition, and the zero tests do the same for the numeric filters. This mirrors
                // the two in-memory paths.
                clsDAL._DoCommand("DELETE FROM [tozih] WHERE (@recIndex IS NULL OR [recIndex]=@recIndex) AND (@kh_for=0 OR [kh_for]=@kh_for) AND (@factor=0 OR [factor]=@factor) AND (@Radif=0 OR [Radif]=@Radif) AND (@seri IS NULL OR [seri]=@seri)",
                    false, true, new ArrayList { "@recIndex", (object)recindex ?? System.DBNull.Value, "@kh_for", kh_for, "@factor", factor, "@Radif", radif, "@seri", (object)seri ?? System.DBNull.Value });
            }
        }
    }
}
