/*
 * Reads notice-board entries through a LINQ data context, filtered by an optional date range, a
 * set of status values and the audience of one user, and turns each into a ViewCRMNoticeBoard row.
 * After the query runs, the rows get sequential Radif numbers and a DeactiveName looked up from
 * the status enum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Entity;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// A null date, a null or empty status list, or an ActiveUserID of -1 turns off that
        /// filter.
        /// </summary>
        public List<ViewCRMNoticeBoard> SelectViewNoticeBoard(string FromDate = null, string ToDate = null, List<int> lstStatus = null, long ActiveUserID = -1)
        {
            List<ViewCRMNoticeBoard> lstViewCRMNoticeBoard = new List<ViewCRMNoticeBoard>();
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

            // Dates are compared as strings, so the range matches date order only when stored and
            // passed dates share one fixed-width, largest-unit-first format. A notice passes the
            // user filter when the user is in its crmnoticeboardusers rows or when it has no such
            // rows at all.
            lstViewCRMNoticeBoard = (from c in db.crmnoticeboards
                                     where
                                     (FromDate == null || c.Date.CompareTo(FromDate) >= 0) &&
                                     (ToDate == null || c.Date.CompareTo(ToDate) <= 0) &&
                                     (lstStatus == null || lstStatus.Count == 0 || lstStatus.Contains(c.Deactive)) &&
                                     (ActiveUserID == -1 || db.crmnoticeboardusers.Where(cu => cu.CRMNoticeBoard_ID == c.ID).Select(cu => cu.UserID).Contains(ActiveUserID) == true || db.crmnoticeboardusers.Where(cu => cu.CRMNoticeBoard_ID == c.ID).Count() == 0)
                                     group new { c } by new
                                     {
                                         // The key holds c.ID, so each group is one notice. Radif
                                         // and DeactiveName are placeholders filled in after
                                         // ToList.
                                         ID = c.ID,
                                         Radif = 0,
                                         UserName_Sabt = c.user.UserName,
                                         Subject = c.subject,
                                         Message = c.message,
                                         Date = c.Date,
                                         Time = c.Time,
                                         Deactive = c.Deactive,
                                         DeactiveName = "",
                                         HaveAttach = c.crmnoticeboardattaches.Any() ? "دارد" : "ندارد",
                                         CountUserSee = c.crmnoticeboardusers.Any() ? c.crmnoticeboardusers.Count() : 0
                                     } into grp
                                     select new ViewCRMNoticeBoard
                                     {
                                         // Zero linked users means the notice is for everyone and
                                         // gets a fixed label. Otherwise the count is followed by
                                         // a unit word, so 3 users gives "3 نفر".
                                         ID = grp.Key.ID,
                                         Radif = grp.Key.Radif,
                                         UserName_Sabt = grp.Key.UserName_Sabt,
                                         Subject = grp.Key.Subject,
                                         Message = grp.Key.Message,
                                         Date = grp.Key.Date,
                                         Time = grp.Key.Time,
                                         HaveAttach = grp.Key.HaveAttach,
                                         CountUserSee = grp.Key.CountUserSee == 0 ? "همه" : (grp.Key.CountUserSee) + " نفر",
                                         Deactive = grp.Key.Deactive,
                                         DeactiveName = grp.Key.DeactiveName
                                     })
                                        .ToList();

            // Numbering starts at 1 and follows the order the query returned, since the query sets
            // no ordering.
            int rad = 1;
            foreach (ViewCRMNoticeBoard Item in lstViewCRMNoticeBoard)
            {
                Item.Radif = rad++;
                Item.DeactiveName = Utilities.clsFenvoTia.GetNameESetrr((Utilities.ENCRMNoticeBoardStatus)Item.Deactive);
            }

            return lstViewCRMNoticeBoard;
        }

    }
}
