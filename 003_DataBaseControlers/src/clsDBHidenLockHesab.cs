/*
 * Keeps hidenlockhesab rows, keyed by user, account code and EnHidenLock type, through raw SQL. It
 * also builds two reports from the hesabs table: the comma-separated user-ID lists in opn and tel2
 * are split into one row per account per listed user. Each row takes the user's name from the full
 * user list. The two report methods differ only in which column they read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using System.Linq;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBHidenLockHesab
    {

        public void insert(long User_ID, long Code_Hesab, EnHidenLock EHidenLock)
        {
            string Cmd = @"INSERT INTO [hidenlockhesab]
           ([User_ID]
           ,[Code_Hesab]
           ,[type])
VALUES (" + User_ID + "," + Code_Hesab + "," + EHidenLock.val_byteEnum() + ")";

            clsDAL._DoCommand(Cmd);
        }

        public void Delete(long User_ID, long Code_Hesab, EnHidenLock EHidenLock)
        {
            string Cmd = @"DELETE FROM [hidenlockhesab]
 WHERE  User_ID = " + User_ID + " And Code_Hesab=" + Code_Hesab + " And type =" + EHidenLock.val_byteEnum();
            clsDAL._DoCommand(Cmd);
        }

        /// <summary>
        /// The Old arguments locate the row. Each new value is written only when it is positive or
        /// nonzero, so a default leaves that column unchanged.
        /// </summary>
        public void UpDate(long OldUser_ID, long OldCode_Hesab, EnHidenLock OldEHidenLock, long User_ID = 0, long Code_Hesab = 0, EnHidenLock EHidenLock = 0)
        {


            string fields = "";
            // A comma is prefixed only once an earlier field is present. For example, Code_Hesab=5
            // with a type set gives "[Code_Hesab] = 5,[type] = n".
            fields += (User_ID > 0 ? (fields != string.Empty ? "," : "") + "[User_ID] = " + User_ID : "");
            fields += (Code_Hesab > 0 ? (fields != string.Empty ? "," : "") + "[Code_Hesab] = " + Code_Hesab : "");
            fields += (EHidenLock != 0 ? (fields != string.Empty ? "," : "") + "[type] = " + EHidenLock.val_byteEnum() : "");

            string Cmd = @"UPDATE [hidenlockhesab]
        SET " + fields + " WHERE  User_ID = " + OldUser_ID + " And Code_Hesab=" + OldCode_Hesab + " And type =" + OldEHidenLock.val_byteEnum();
            clsDAL._DoCommand(Cmd);
        }

        public List<clsViewReportHidenLock> selectViewReportHiden(long UserID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var r = new List<clsViewReportHidenLock>();


            // For a specific user, the stored list must hold the ID wrapped in commas. For
            // example, ",3,7," matches UserID 7, and the empty-opn filter excludes accounts with
            // no list.
            var hesab = db.hesabs
                        .Where(h => h.opn.Length > 0
                        && (UserID == 0
                        || h.opn.IndexOf("," + UserID + ",") >= 0))
                    .Select(h => new { ItemName = h.onvan, Code = (long)h.code, h.opn })
                    .ToList();

            // Users are loaded once and searched in memory for every ID, instead of being queried
            // per row.
            var users = new clsDBUsers().SelectUser(EnUserIsActive.non);

            var indx = 1;

            foreach (var item in hesab)
            {
                var opn = item.opn.Split(',');
                foreach (var s in opn)
                {
                    var ID = s;
                    // Pieces that do not give a positive value are skipped. The UserID re-check is
                    // needed because a matched account may also list other users.
                    if (ID.val_long() > 0 && (UserID == 0 || UserID == ID.val_long()))
                    {
                        clsViewReportHidenLock cr = new clsViewReportHidenLock { Code = item.Code, ItemName = item.ItemName };

                        var ulst = users.Where(z => z.ID == ID.val_long()).ToList();
                        // If no user has this ID, the row is still added, with User_ID and
                        // UserName left unset.
                        if (ulst.Any())
                        {
                            cr.User_ID = ulst.First().ID;
                            cr.UserName = ulst.First().UserName;
                        }
                        // Radif counts from 1 across all accounts and users, in the order they are
                        // found.
                        cr.Radif = indx++;
                        r.Add(cr);
                    }
                }

            }

            return r;
        }

        public List<clsViewReportHidenLock> selectViewReportLock(long UserID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var r = new List<clsViewReportHidenLock>();


            // Same filtering and expansion as selectViewReportHiden, but applied to the tel2 list.
            var hesab = db.hesabs
                        .Where(h => h.tel2.Length > 0
                        && (UserID == 0
                        || h.tel2.IndexOf("," + UserID + ",") >= 0))
                    .Select(h => new { ItemName = h.onvan, Code = (long)h.code, h.tel2 })
                    .ToList();

            var users = new clsDBUsers().SelectUser(EnUserIsActive.non);

            var indx = 1;

            foreach (var item in hesab)
            {
                var opn = item.tel2.Split(',');
                foreach (var s in opn)
                {
                    var ID = s;
                    if (ID.val_long() > 0 && (UserID == 0 || UserID == ID.val_long()))
                    {
                        clsViewReportHidenLock cr = new clsViewReportHidenLock { Code = item.Code, ItemName = item.ItemName };

                        var ulst = users.Where(z => z.ID == ID.val_long()).ToList();
                        if (ulst.Any())
                        {
                            cr.User_ID = ulst.First().ID;
                            cr.UserName = ulst.First().UserName;
                        }
                        cr.Radif = indx++;
                        r.Add(cr);
                    }
                }

            }

            return r;
        }


    }
}
