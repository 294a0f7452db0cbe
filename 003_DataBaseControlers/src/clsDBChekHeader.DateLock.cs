/*
 * Reads date ranges from chekheaders and sets or clears the BusyUser mark on header rows listed in
 * a DataTable. GetMinMaxDate_ch and GetMaxDate_ch query through the LINQ context that
 * clsDAL.SetLinqTransaction returns, and an empty list of D_P codes means no filter. Lock calls
 * SetBusyUser for each row, and Unlock writes BusyUser=0 with a direct update. Both return true
 * without doing anything when ISRemoveItem reports true. Otherwise each opens an event with
 * clsDAL.GetEvent, works inside clsDAL's transaction and records the outcome with UpdateEvent.
 */
using System;
using System.Data;
using Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;

namespace DataBaseControlers
{
    public partial class clsDBChekHeader
    {
        /// <summary>
        /// Returns true with the smallest and largest date_ch among rows whose d_p is in ListED_P,
        /// or among all rows when the list is empty. Only rows that have no chekamaliats row with
        /// the same d_p, doreh and radif_ch and the Amaliat value from val_intEnum are counted.
        /// Grouping by the constant 1 puts every match into one group, so the query yields one row
        /// or none. With no match both outputs stay empty and the result is false.
        /// </summary>
        public bool GetMinMaxDate_ch(List<string> ListED_P, out string MinDate_ch, out string MaxDate_ch)
        {
            bool tn = false;
            MinDate_ch = string.Empty;
            MaxDate_ch = string.Empty;
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            var ListMinMaxDate_ch = (from p in db.chekheaders
                                     where (ListED_P.Count != 0 ? ListED_P.Contains(p.d_p) : true) &&
                                           (from t in db.chekamaliats
                                            where p.d_p == t.d_p && p.doreh == t.doreh && p.radif_ch == t.radif_ch && (int)t.Amaliat == Utilities.clsMath.val_intEnum(EnAmaliatChek.تایید_تاریخ)
                                            select t.radif_ch).Any() == false
                                     group p by 1 into grp
                                     select new { MinDate_ch = grp.Min(z => z.date_ch), MaxDate_ch = grp.Max(z => z.date_ch) });

            if (ListMinMaxDate_ch.Any())
            {
                // Each First call runs the query again, once for each output.
                MinDate_ch = ListMinMaxDate_ch.First().MinDate_ch;
                MaxDate_ch = ListMinMaxDate_ch.First().MaxDate_ch;
                tn = true;
            }
            return tn;
        }

        /// <summary>
        /// Passes the enum member's ToString name, so d_p is matched against that name.
        /// </summary>
        public string GetMaxnDate_ch(Utilities.EnD_P ED_P)
        {
            return GetMaxDate_ch(new List<string>() { ED_P.ToString() });
        }

        /// <summary>
        /// Returns the largest date_ch for the given d_p codes, or over all rows when the list is
        /// empty.
        /// </summary>
        public string GetMaxDate_ch(List<string> ListED_P)
        {

            string tn = string.Empty;
            LinqDataBaseDataContext dc = clsDAL.SetLinqTransaction();
            var List_chekheader = from p in dc.chekheaders
                                  where ListED_P.Count != 0 ? ListED_P.Contains(p.d_p): true
                                  select p;
            // Max throws on an empty sequence, so Any guards it, and no match yields string.Empty.
            if (List_chekheader.Any())
                tn = List_chekheader.Max(z => z.date_ch);

            return tn;
        }

        /// <summary>
        /// قفل کردن چکها
        /// </summary>
        public bool Lock(DataTable dtChekHeader, out List<string> ListStrMessage, user ActiveUser, bool commitTn = true)
        {
            ListStrMessage = new List<string>();
            bool tn = false;
            Utilities.clsFennotroLock clsFennotroLock = new Utilities.clsFennotroLock();
            // When ISRemoveItem is true no row is locked, and the method returns true with no
            // messages.
            if (clsFennotroLock.ISRemoveItem(Utilities.EnSetrr.موجودیت))
            {
                tn = true;
            }
            else
            {
                Utilities.ErrorTypes ErrorType = Utilities.ErrorTypes.Exception;
                // A non-positive event id skips all work, so false is returned with an empty
                // message list.
                long GetLastIDEvent = clsDAL.GetEvent(EventTypes.اصلاح_چک, ActiveUser.ID, true);
                if (GetLastIDEvent > 0)
                {
                    clsDAL._BeginTransaction(true, true);
                    try
                    {
                        string UserName;
                        foreach (DataRow dr in dtChekHeader.Rows)
                        {
                            UserName = string.Empty;
                            // A false result means the row is held by another user, whose name
                            // comes back in UserName.
                            tn = this.SetBusyUser(ActiveUser.ID, Utilities.clsMath.val_int(dr["radif_ch"]),
                            Utilities.clsStaticFunction.ToStringNull(dr["D_P"], true), Utilities.clsMath.val_int(dr["Doreh"]), 0, out long ea, out UserName);
                            if (tn == false)
                            {
                                ListStrMessage.Add("چک [" + dr["number"] + "] توسط کاربر [" + UserName + "] قفل شده است.");
                                // The first held row rolls back the transaction and stops the
                                // loop, so later rows are not tried.
                                clsDAL._RollBackTransaction(true, true);
                                break;
                            }
                        }

                        // With commitTn false the transaction stays open for the caller, and
                        // ErrorType stays Exception when the event is updated.
                        if (commitTn)
                        {
                            clsDAL._CommitTransaction(true, true);
                            ErrorType = Utilities.ErrorTypes.NoError;
                        }
                    }
                    catch
                    {
                        tn = false;
                        ErrorType = Utilities.ErrorTypes.Exception;
                        // The rethrow leaves before UpdateEvent, so the event is not updated on an
                        // exception.
                        clsDAL._RollBackTransaction(true, true);
                        throw;
                    }
                    clsDAL.UpdateEvent(GetLastIDEvent, ErrorType);
                }
            }
            return tn;
        }

        /// <summary>
        /// بازگشایی قفل چکها
        /// </summary>
        public bool Unlock(DataTable dtChekHeader, user CurrentUsers, bool CommitTn = true)
        {
            bool tn = false;
            Utilities.clsFennotroLock clsFennotroLock = new Utilities.clsFennotroLock();
            // An empty table also returns true without creating an event.
            if (clsFennotroLock.ISRemoveItem(Utilities.EnSetrr.موجودیت) || dtChekHeader.Rows.Count == 0)
            {
                tn = true;
            }
            else
            {
                Utilities.ErrorTypes ErrorType = Utilities.ErrorTypes.Exception;
                long GetLastIDEvent = clsDAL.GetEvent(EventTypes.اصلاح_چک, CurrentUsers.ID, true);
                if (GetLastIDEvent > 0)
                {
                    clsDAL._BeginTransaction(true, true);
                    try
                    {
                        foreach (DataRow dr in dtChekHeader.Rows)
                        {
                            // Reading fields of a deleted DataRow throws, so deleted rows are
                            // skipped.
                            if (dr.RowState == DataRowState.Deleted)
                            { }
                            else
                            {
                                // Single quotes in D_P are doubled so the value stays inside the
                                // N'' literal. radif_ch and Doreh are converted to int, and the
                                // three values pick the row to clear.
                                clsDAL._DoCommand("Update ChekHeader SET  BusyUser=0 where radif_ch=" + Utilities.clsMath.val_int(dr["radif_ch"]) + " AND D_P=N'" + Convert.ToString(dr["D_P"]).Replace("'", "''") + "' AND Doreh=" + Utilities.clsMath.val_int(dr["Doreh"]), false, true);//Update
                            }
                        }

                        if (CommitTn)
                        {
                            ErrorType = Utilities.ErrorTypes.NoError;
                            clsDAL._CommitTransaction(true, true);
                        }
                        // tn becomes true whether or not the transaction was committed here.
                        tn = true;
                    }
                    catch
                    {
                        ErrorType = Utilities.ErrorTypes.Exception;
                        clsDAL._RollBackTransaction(true, true);
                        throw;
                    }
                    clsDAL.UpdateEvent(GetLastIDEvent, ErrorType);
                }
            }
            return tn;
        }
    }
}
