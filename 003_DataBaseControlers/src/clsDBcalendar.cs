/*
 * Loads, edits and saves calendar days and the comments linked to them through LINQ to SQL, and
 * exposes them as bindable lists for Windows Forms. CalendarPropertiesList wraps each calendar row
 * in a CalendarPropertiesSet whose DetailsList holds that day's comments, and all three use the
 * one data context the list obtains, so their edits land in one change set. Its SubmitChanges
 * turns that change set into writes of employee day values, then recomputes formula values that
 * cite a rewritten code, before committing through clsDAL. CalendarDayCommentPropertiesList edits
 * the comments themselves and deletes days left with no link after saving.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Data.Linq.SqlClient;
using System.Data;
using Utilities;
using System.Data.Common;
using System.Windows.Forms;

namespace DataBaseControlers
{
    /// <summary>
    /// Groups a static day-status lookup and a filtered day query with the nested bindable list and
    /// wrapper types used to edit days and comments.
    /// </summary>
    public class ClsDBcalendar
    {
        /// <summary>
        /// Returns one DayStatus per comment linked to the first calendar row matching the exact
        /// year, month and day; an unmatched date gives an empty list, not null. Values are listed
        /// one per link, not combined, so a day linked to two comments with the same status yields
        /// that status twice.
        /// </summary>
        public static List<Utilities.DayStatus> GetDayStatus(int year, int month, int day)
        {
            LinqDataBaseDataContext linqDataBase = DataBaseControlers.clsDAL.SetLinqTransaction(null, null, "");
            List<calendar> dbCalendar;
            List<Utilities.DayStatus> result;

            dbCalendar = (from tblCalendar in linqDataBase.calendars
                          where tblCalendar.Year == year && tblCalendar.Month == month && tblCalendar.Day == day
                          select tblCalendar).ToList();

            result = new List<Utilities.DayStatus>();

            if (dbCalendar.Any())
            {
                // Only the first matching row is read, and each link is followed to its comment to
                // take the stored status.
                foreach (calendardetail dbDetails in dbCalendar.First().calendardetails)
                    result.Add((Utilities.DayStatus)dbDetails.calendardaycomment.DayStatus);
            }

            return (result);
        }

        /// <summary>
        /// Returns calendar rows filtered by any mix of ID, year, month and day; a null argument
        /// turns its term into a constant true, so GetCalendar(year: 1400) returns every day of
        /// that year and a call with no arguments returns the whole table.
        /// </summary>
        public List<calendar> GetCalendar(long? ID = null,int? year=null, int? month = null, int? day = null)
        {
            LinqDataBaseDataContext linqDataBase = DataBaseControlers.clsDAL.SetLinqTransaction(null, null, "");
            List<calendar> dbCalendar;

            dbCalendar = (from p in linqDataBase.calendars
                          where 
                              (ID == null ? 1 == 1 : p.ID == ID) &&
                              (year == null ? 1 == 1 : p.Year == year) &&
                              (month == null ? 1 == 1 : p.Month == month) &&
                              (day == null ? 1 == 1 : p.Day == day) 
                          select p).ToList() ;

            return (dbCalendar.ToList());
        }

        /// <summary>
        /// Bindable list of calendar days for a grid: it loads rows into CalendarPropertiesSet
        /// wrappers, turns grid adds and removes into pending inserts and deletes on its own data
        /// context, and writes them through SubmitChanges.
        /// </summary>
        public class CalendarPropertiesList : Fennotro8BindingList<CalendarPropertiesSet>
        {
            /// <summary>
            /// Loads the days matching the optional year, month and day, ordered by date, and hands
            /// the filter method to the base list. Each wrapper gets this list's context, so edits
            /// to a day or its comment links are tracked in the same change set.
            /// </summary>
            public CalendarPropertiesList(filterMethod fm = null, short? year = null, byte? month = null, byte? day = null)
                : base(fm)
            {
                linqDataBase = clsDAL.SetLinqTransaction(null, null, "");
                List<calendar> dnCalendar;
                CalendarPropertiesSet newCalenderPropertySet;

                dnCalendar = (from tblCalendar in linqDataBase.calendars
                              where (year == null ? true : tblCalendar.Year == year) &&
                              (month == null ? true : tblCalendar.Month == month) &&
                              (day == null ? true : tblCalendar.Day == day)
                              orderby tblCalendar.Year, tblCalendar.Month, tblCalendar.Day
                              select tblCalendar).ToList();

                foreach (calendar dbCalendar in dnCalendar)
                {
                    newCalenderPropertySet = new CalendarPropertiesSet(dbCalendar, linqDataBase);
                    // Items.Add bypasses InsertItem, so loaded rows are not queued as inserts;
                    // because it also raises no event, the ItemAdded notice for the new last index
                    // is sent by hand.
                    Items.Add(newCalenderPropertySet);
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, Count - 1));
                }
            }

            /// <summary>
            /// A grid's new row creates an empty calendar entity, queues it for insert and returns
            /// it wrapped as the new object, so the row edits a tracked entity from the start.
            /// </summary>
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                calendar dbCalendar = new calendar();
                linqDataBase.calendars.InsertOnSubmit(dbCalendar);

                CalendarPropertiesSet newCalenderPropertySet = new CalendarPropertiesSet(dbCalendar, linqDataBase);

                e.NewObject = newCalenderPropertySet;
                base.OnAddingNew(e);
            }

            /// <summary>
            /// Every item placed in the list, including one inserted by code rather than by the
            /// grid, has its calendar queued for insert on this list's context.
            /// </summary>
            protected override void InsertItem(int Index, CalendarPropertiesSet item)
            {
                linqDataBase.calendars.InsertOnSubmit(item.GetSourceCalendar());
                base.InsertItem(Index, item);
            }

            /// <summary>
            /// Removing a day queues the delete of each of its comment links and then of the day
            /// itself, so the links go with the day; nothing reaches the database until
            /// SubmitChanges.
            /// </summary>
            protected override void RemoveItem(int Index)
            {
                foreach (calendardetail dbDetail in Items[Index].GetSourceCalendar().calendardetails)
                    linqDataBase.calendardetails.DeleteOnSubmit(dbDetail);
                linqDataBase.calendars.DeleteOnSubmit(Items[Index].GetSourceCalendar());
                base.RemoveItem(Index);
            }

            /// <summary>
            /// The one context shared with every CalendarPropertiesSet and DetailsList built by
            /// this list; HasChange and SubmitChanges read its change set.
            /// </summary>
            private LinqDataBaseDataContext linqDataBase;
            /// <summary>
            /// Sort state reported to binding through IsSortedCore, SortDirectionCore and
            /// SortPropertyCore; only ApplySortCore sets the direction and property.
            /// </summary>
            private bool _isSorted;
            private ListSortDirection sortDirection;
            private PropertyDescriptor sortProperty;

            /// <summary>
            /// Saves pending day changes and rewrites the employee day values they affect,
            /// returning true with a null exc on success, or false with the caught exception after
            /// rolling back. Employee values are written first, then the context is submitted twice
            /// so new days can be held back and queued again.
            /// </summary>
            public bool SubmitChanges(out Exception exc)
            {
                // The transaction is opened before the try, so a failure here reaches the caller
                // as an exception instead of a false return.
                DataBaseControlers.clsDAL._BeginTransaction(true, true, IsolationLevel.ReadCommitted, null);
                try
                {
                // Attaching clsDAL's transaction makes both SubmitChanges calls below run inside
                // the transaction that the catch rolls back through clsDAL.
                linqDataBase.Transaction = DataBaseControlers.clsDAL.tn;
                // Helpers used to look up parameters by year and month and to read and overwrite
                // personal-day rows matched by a predicate.
                clsDB_parameter lDB_Parameter = new clsDB_parameter();
                clsDB_PersonalDay lDB_PersonalDay = new clsDB_PersonalDay();
                // The change sets are copied into lists before any work, so the DeleteOnSubmit
                // calls below do not alter the lists being iterated. Employee values are driven
                // only by day rows in these sets. A kept day whose comment links alone were added
                // or removed counts as updated; a removed link has lost its day, so the day's ID
                // is read from the link's original state.
                List<calendar> lstDeletes = linqDataBase.GetChangeSet().Deletes.OfType<calendar>().ToList();
                List<calendar> lstInserts = linqDataBase.GetChangeSet().Inserts.OfType<calendar>().ToList();
                // Ids of days whose links changed: inserted links give their current CalendarID
                // and deleted links their original one, so removing a comment from day 42 and
                // adding one to day 57 gives [57, 42].
                List<long> lstDetailDays = linqDataBase.GetChangeSet().Inserts.OfType<calendardetail>().Select(p => p.CalendarID)
                    .Concat(linqDataBase.GetChangeSet().Deletes.OfType<calendardetail>().Select(p => linqDataBase.calendardetails.GetOriginalEntityState(p).CalendarID)).ToList();
                // Updated days plus the link-changed days fetched by ID, minus deleted and new
                // days, so each day is handled by one of the three loops below; the context
                // returns the same instance for a key, so Union keeps a day that is both updated
                // and link-changed once.
                List<calendar> lstUpdates = linqDataBase.GetChangeSet().Updates.OfType<calendar>()
                    .Union(linqDataBase.calendars.Where(p => lstDetailDays.Contains(p.ID)).ToList()).Except(lstDeletes).Except(lstInserts).ToList();
                // Maps each handled day to the parameter codes whose employee values were
                // rewritten for it; the recompute pass uses these codes to decide which formulas
                // to evaluate again.
                Dictionary<calendar, List<string>> lstChanged = new Dictionary<calendar, List<string>>();
                List<_parameter> lst_parameter;
                Utilities.PersianDate r_PersinDate;

                // A deleted day no longer sets a status, so every matching employee value falls
                // back to a default picked by weekday alone.
                foreach (calendar lstDeletesItem in lstDeletes)
                {
                    lstChanged.Add(lstDeletesItem, new List<string>());
                    // Select_parameter is queried per day with the day's year and month as strings
                    // and the fixed code and type arguments shown; every returned parameter code
                    // is then rewritten for that date.
                    lst_parameter = lDB_Parameter.Select_parameter(lstDeletesItem.Year.ToString(), lstDeletesItem.Month.ToString()
                        , clsDB_parameter.ParameterCode.C, null, null, ((Utilities.ParameterType)Utilities.ParameterType.مقدار).ToString());
                    foreach (_parameter lst_parameterItem in lst_parameter)
                    {
                        r_PersinDate = new Utilities.PersianDate(lstDeletesItem.Year, lstDeletesItem.Month, lstDeletesItem.Day);
                        // A Friday gets the integer code of DayStatus.فعال_تعطیل_رسمی and any
                        // other weekday that of DayStatus.فعال_عادی, stored as a decimal string in
                        // the rows matched by code and by year, month and day strings.
                        lDB_PersonalDay.Update_personalDay(
                            ((_personalday s) => s.CodePara == lst_parameterItem.code &
                                      s.Sal == lstDeletesItem.Year.ToString() &
                                      s.Mah == lstDeletesItem.Month.ToString() &
                                      s.Rooz == lstDeletesItem.Day.ToString()),
                            ((r_PersinDate.DayOfWeek == DayOfWeek.Friday)
                            ? ((int)Utilities.DayStatus.فعال_تعطیل_رسمی).ToString() : ((int)Utilities.DayStatus.فعال_عادی).ToString())
                            );
                        // Codes are recorded once per day, so the recompute pass does not test the
                        // same code twice.
                        if (!lstChanged[lstDeletesItem].Contains(lst_parameterItem.code)) lstChanged[lstDeletesItem].Add(lst_parameterItem.code);
                    }
                }
                // A new day writes the combined status of its links to the employee values, then
                // its insert is withdrawn for the first SubmitChanges and queued again after it.
                foreach (calendar lstInsertsItem in lstInserts)
                {
                    if (!lstChanged.Keys.Contains(lstInsertsItem)) lstChanged.Add(lstInsertsItem, new List<string>());
                    lst_parameter = lDB_Parameter.Select_parameter(lstInsertsItem.Year.ToString(), lstInsertsItem.Month.ToString()
                        , clsDB_parameter.ParameterCode.C, null, null, ((Utilities.ParameterType)Utilities.ParameterType.مقدار).ToString());
                    foreach (_parameter lst_parameterItem in lst_parameter)
                    {
                        // Statuses of all links are OR-ed starting from zero, so links with
                        // statuses 1 and 4 store "5" and a day with no links stores "0".
                        Utilities.DayStatus newDayStatus = (Utilities.DayStatus)0;
                        foreach (calendardetail dbDetail in lstInsertsItem.calendardetails)
                            newDayStatus |= (Utilities.DayStatus)(dbDetail.calendardaycomment.DayStatus);

                        lDB_PersonalDay.Update_personalDay(
                            ((_personalday s) => s.CodePara == lst_parameterItem.code &
                                      s.Sal == lstInsertsItem.Year.ToString() &
                                      s.Mah == lstInsertsItem.Month.ToString() &
                                      s.Rooz == lstInsertsItem.Day.ToString()),
                            (((int)newDayStatus).ToString())
                            );
                        if (!lstChanged[lstInsertsItem].Contains(lst_parameterItem.code)) lstChanged[lstInsertsItem].Add(lst_parameterItem.code);
                    }
                    // حذف روز
                    linqDataBase.calendars.DeleteOnSubmit(lstInsertsItem);
                    // Queuing the new day and its links for delete withdraws their pending
                    // inserts, so the first SubmitChanges below does not write them.
                    foreach (calendardetail dbCalendarDetail in lstInsertsItem.calendardetails)
                        linqDataBase.calendardetails.DeleteOnSubmit(dbCalendarDetail);

                }
                // A kept day, whether its fields changed or only its links, is rewritten with the
                // OR of its current links' statuses, as a new day is, but without being withdrawn.
                foreach (calendar lstUpdatesItem in lstUpdates)
                {
                    if (!lstChanged.Keys.Contains(lstUpdatesItem)) lstChanged.Add(lstUpdatesItem, new List<string>());
                    lst_parameter = lDB_Parameter.Select_parameter(lstUpdatesItem.Year.ToString(), lstUpdatesItem.Month.ToString()
                      , clsDB_parameter.ParameterCode.C, null, null, ((Utilities.ParameterType)Utilities.ParameterType.مقدار).ToString());
                    foreach (_parameter lst_parameterItem in lst_parameter)
                    {
                        Utilities.DayStatus newDayStatus = (Utilities.DayStatus)0;
                        foreach (calendardetail dbDetail in lstUpdatesItem.calendardetails)
                            newDayStatus |= (Utilities.DayStatus)(dbDetail.calendardaycomment.DayStatus);

                        lDB_PersonalDay.Update_personalDay(
                            ((_personalday s) => s.CodePara == lst_parameterItem.code &
                                      s.Sal == lstUpdatesItem.Year.ToString() &
                                      s.Mah == lstUpdatesItem.Month.ToString() &
                                      s.Rooz == lstUpdatesItem.Day.ToString()),
                            (((int)newDayStatus).ToString())
                            );
                        if (!lstChanged[lstUpdatesItem].Contains(lst_parameterItem.code)) lstChanged[lstUpdatesItem].Add(lst_parameterItem.code);
                    }
                }

                //*****************************************************************************************************
                foreach (var lstChangedItem in lstChanged)
                {
                    // Every employee value stored for a handled date is loaded, across all
                    // employees and codes, to find formulas that depend on the codes just
                    // rewritten.
                    List<_personalday> r_PersonalDay = lDB_PersonalDay.Select_personalDay(
                         (_personalday s) => (s.Sal == lstChangedItem.Key.Year.ToString() &
                                    s.Mah == lstChangedItem.Key.Month.ToString() &
                                    s.Rooz == lstChangedItem.Key.Day.ToString()));
                    foreach (_personalday lst_personaldayItem in r_PersonalDay)
                    {
                        // The code passed is the row's CodePara without its first character, so a
                        // CodePara of "X12" looks up "12"; parameters with an empty formula are
                        // dropped since there is nothing to compute.
                        List<_parameter> r_Parameter = (
                            from w in lDB_Parameter.Select_parameter(lstChangedItem.Key.Year.ToString(),
                            lstChangedItem.Key.Month.ToString(), clsDB_parameter.ParameterCode.C, new List<string> { lst_personaldayItem.CodePara.Substring(1, lst_personaldayItem.CodePara.Length - 1) })
                            where !string.IsNullOrEmpty(w.formul)
                            select w).ToList();
                        foreach (_parameter paramItem in r_Parameter)
                        {
                            // A formula is recomputed only when it cites at least one code
                            // rewritten for this day, as judged by existCodeInFormul; a day with
                            // no rewritten codes recomputes nothing.
                            bool isItemChanged = false;
                            foreach (string paramChangedItem in lstChangedItem.Value)
                            {
                                if (Utilities.clsHoghough.existCodeInFormul(paramItem.formul, paramChangedItem))
                                {
                                    isItemChanged = true;
                                    break;
                                }
                            }

                            if (isItemChanged)
                            {
                                // Codes rewritten here are not added to the day's list, so a
                                // formula that cites only another formula's code is not recomputed
                                // in this pass.
                                clsDBHoghough.Formul.Day _formul = new clsDBHoghough.Formul.Day();
                                clsDBHoghough.Formul.Day.SearchIn_PersonalDay searchIn_PersonalDay_Delegate = new clsDBHoghough.Formul.Day.SearchIn_PersonalDay(clsDBHoghough.searchIn_PersonalDay);
                                string result;

                                // The formula is evaluated for this employee and date, with
                                // clsDBHoghough.searchIn_PersonalDay passed in as the lookup
                                // delegate.
                                result = _formul.compute(paramItem.formul, lst_personaldayItem.CodeKar, lst_personaldayItem.Sal
                                    , lst_personaldayItem.Mah, lst_personaldayItem.Rooz, searchIn_PersonalDay_Delegate);
                                // When the parameter's type equals the literal checked here, the
                                // result is converted by real2Saat before it is stored.
                                if (paramItem.type == "ساعتی")
                                    result = Utilities.clsHoghough.real2Saat(result);
                                // The result overwrites the same row it was computed for, matched
                                // by date, CodeKar and CodePara.
                                lDB_PersonalDay.Update_personalDay(
                                    (_personalday s) => s.Sal == lst_personaldayItem.Sal.ToString() &
                                              s.Mah == lst_personaldayItem.Mah.ToString() &
                                              s.Rooz == lst_personaldayItem.Rooz.ToString() &
                                              s.CodeKar == lst_personaldayItem.CodeKar &
                                              s.CodePara == lst_personaldayItem.CodePara,
                                    result);
                            }
                        }
                    }
                }
                //*****************************************************************************************************

                    linqDataBase.SubmitChanges();

                    // After the first submit, new days that still have links are queued again with
                    // their links; a new day with no links is never written.
                    foreach (calendar lstInsertsItem in lstInserts)
                    {
                        if (lstInsertsItem.calendardetails.Any())
                        {
                            // بازگردانی روز
                            foreach (calendardetail dbCalendarDetail in lstInsertsItem.calendardetails)
                                linqDataBase.calendardetails.InsertOnSubmit(dbCalendarDetail);
                            linqDataBase.calendars.InsertOnSubmit(lstInsertsItem);
                        }
                    }
                    // The second submit writes the requeued days and links, and only after it does
                    // the transaction commit.
                    linqDataBase.SubmitChanges();
                    DataBaseControlers.clsDAL._CommitTransaction(true, true);
                    exc = null;
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure in the employee-value updates or either submit ends here;
                    // nothing is rethrown, so the caller must check the result and exc.
                    DataBaseControlers.clsDAL._RollBackTransaction(true, true);
                    exc = ex;
                    return false;
                }
            }

            /// <summary>
            /// Reports pending inserts, updates or deletes of days, links or comments in the shared
            /// context, including link changes made through a day's DetailsList.
            /// </summary>
            public bool HasChange()
            {
                if (linqDataBase.GetChangeSet().Deletes.OfType<calendardetail>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Inserts.OfType<calendardetail>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Updates.OfType<calendardetail>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Deletes.OfType<calendar>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Inserts.OfType<calendar>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Updates.OfType<calendar>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Deletes.OfType<calendardaycomment>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Inserts.OfType<calendardaycomment>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Updates.OfType<calendardaycomment>().Count() > 0
                    )
                    return (true);
                else
                    return (false);
            }

            public bool HasChange_Calendar()
            {
                // This checks day rows only. SubmitChanges also recomputes employee values for
                // days whose comment links alone changed, which this does not report.
                if (linqDataBase.GetChangeSet().Deletes.OfType<calendar>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Inserts.OfType<calendar>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Updates.OfType<calendar>().Count() > 0
                    )
                    return (true);
                else
                    return (false);
            }

            /// <summary>
            /// Searching is advertised so binding can call FindCore.
            /// </summary>
            protected override bool SupportsSearchingCore
            {
                get
                {
                    return true;
                }
            }

            /// <summary>
            /// Returns the index of the very instance passed as key, using reference equality; prop
            /// is ignored and a key of another type throws InvalidCastException from the cast.
            /// </summary>
            protected override int FindCore(PropertyDescriptor prop, object key)
            {
                for (int i = 0; i < Count; ++i)
                    if (Items[i] == (CalendarPropertiesSet)key)
                        return i;
                return -1;
            }

            /// <summary>
            /// Same reference lookup as FindCore, returning -1 when the wrapper is not in the list.
            /// </summary>
            public int Find(CalendarPropertiesSet date)
            {
                return Items.Contains(date) ? Items.IndexOf(date) : -1;
            }

            protected override bool SupportsSortingCore
            {
                get
                {
                    return true;
                }
            }

            protected override ListSortDirection SortDirectionCore
            {
                get { return sortDirection; }
            }

            protected override PropertyDescriptor SortPropertyCore
            {
                get { return sortProperty; }
            }

            /// <summary>
            /// Sorts the backing list in place by the named property and direction, recording both
            /// for SortDirectionCore and SortPropertyCore.
            /// </summary>
            protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
            {
                // The sort needs the backing store to be a List; if it is not, nothing is
                // reordered and the list reports itself unsorted.
                List<CalendarPropertiesSet> itemList = Items as List<CalendarPropertiesSet>;

                if (itemList != null)
                {
                    PropertyComaparer pc = new PropertyComaparer(prop.Name, direction);
                    itemList.Sort(pc);

                    _isSorted = true;
                    sortDirection = direction;
                    sortProperty = prop;
                }
                else
                    _isSorted = false;

                // Reset is raised whether or not the items moved, so bound controls redraw from
                // the current order.
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            protected override bool IsSortedCore
            {
                get { return _isSorted; }
            }

            /// <summary>
            /// Only the flag is cleared; the items keep their current order and no event is raised.
            /// </summary>
            protected override void RemoveSortCore()
            {
                _isSorted = false;
            }

            /// <summary>
            /// Sorts by date with the latest day first, marks the list sorted and raises Reset;
            /// SortDirectionCore and SortPropertyCore keep whatever ApplySortCore set last.
            /// </summary>
            public void Sort()
            {
                List<CalendarPropertiesSet> itemList = Items as List<CalendarPropertiesSet>;

                if (itemList != null)
                {
                    PropertyComaparer pc = new PropertyComaparer(ListSortDirection.Descending);
                    itemList.Sort(pc);

                    _isSorted = true;
                }
                else
                    _isSorted = false;

                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }

            /// <summary>
            /// Compares wrappers by one public property found by name through reflection, or by
            /// year, month and day when no property is set.
            /// </summary>
            public class PropertyComaparer : Comparer<CalendarPropertiesSet>
            {
                private PropertyInfo propInfo;
                private ListSortDirection sortDir;

                public PropertyComaparer(ListSortDirection sortDirection)
                {
                    propInfo = null;
                    sortDir = sortDirection;
                }

                public PropertyComaparer(string sortProperty, ListSortDirection sortDirection)
                {
                    // GetProperty returns null for an unknown name, so such a sort falls back to
                    // the date order.
                    propInfo = typeof(CalendarPropertiesSet).GetProperty(sortProperty);
                    sortDir = sortDirection;
                }

                /// <summary>
                /// With no property, the date fields are compared in turn until one differs;
                /// descending swaps the operands, so for 1400/5/3 against 1400/6/1 the month test
                /// Compare(6, 5) is positive and the later date sorts first.
                /// </summary>
                public override int Compare(CalendarPropertiesSet x, CalendarPropertiesSet y)
                {
                    if (propInfo == null)
                    {
                        int returnValue = -1;
                        if (sortDir == ListSortDirection.Ascending)
                        {
                            returnValue = Comparer.Default.Compare(x.Year, y.Year);
                            if (returnValue == 0)
                            {
                                returnValue = Comparer.Default.Compare(x.Month, y.Month);
                                if (returnValue == 0)
                                {
                                    returnValue = Comparer.Default.Compare(x.Day, y.Day);
                                }
                            }
                        }
                        else
                        {
                            returnValue = Comparer.Default.Compare(y.Year, x.Year);
                            if (returnValue == 0)
                            {
                                returnValue = Comparer.Default.Compare(y.Month, x.Month);
                                if (returnValue == 0)
                                {
                                    returnValue = Comparer.Default.Compare(y.Day, x.Day);
                                }
                            }
                        }
                        return returnValue;
                    }
                    else
                    {
                        // Property values are compared through Comparer.Default, so the property
                        // type must implement IComparable; descending again swaps the operands.
                        if (sortDir == ListSortDirection.Ascending)
                            return Comparer.Default.Compare(propInfo.GetValue(x, null), propInfo.GetValue(y, null));
                        else
                            return Comparer.Default.Compare(propInfo.GetValue(y, null), propInfo.GetValue(x, null));
                    }
                }
            }
        }

        /// <summary>
        /// Bindable wrapper over one calendar entity: date fields write straight through to the
        /// entity, and Details holds the day's comment links.
        /// </summary>
        public class CalendarPropertiesSet : INotifyPropertyChanged
        {
            private calendar _sourcecalendar;
            private DetailsList _details = null;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// The DetailsList is built with the list's context, so adding or removing a comment on
            /// the day queues link changes in the same change set as the day.
            /// </summary>
            public CalendarPropertiesSet(calendar sourcecalendar, LinqDataBaseDataContext ldbDataContext)
            {
                _sourcecalendar = sourcecalendar;
                _details = new DetailsList(_sourcecalendar, ldbDataContext);
            }

            [ReadOnly(true)]
            [Browsable(false)]
            public long ID
            {
                get { return _sourcecalendar.ID; }
            }

            [DisplayName("سال")]
            [ReadOnly(false)]
            [Browsable(true)]
            public Int16 Year
            {
                get { return _sourcecalendar.Year; }
                set
                {
                    // The entity is written and PropertyChanged raised only when the value
                    // differs, so setting the same year again raises no event.
                    if (_sourcecalendar.Year != value)
                    {
                        _sourcecalendar.Year = value;
                        // The enum member names match the property names, so the name sent to
                        // bound controls is exactly "Year", "Month" or "Day".
                        SendPropertyChanged(PropertiesName.Year.ToString());
                    }
                }
            }

            [DisplayName("ماه")]
            [Browsable(true)]
            [ReadOnly(false)]
            public byte Month
            {
                get { return _sourcecalendar.Month; }
                set
                {
                    if (_sourcecalendar.Month != value)
                    {
                        _sourcecalendar.Month = value;
                        SendPropertyChanged(PropertiesName.Month.ToString());
                    }
                }
            }

            [DisplayName("روز")]
            [Browsable(true)]
            [ReadOnly(false)]
            public byte Day
            {
                get { return _sourcecalendar.Day; }
                set
                {
                    if (_sourcecalendar.Day != value)
                    {
                        _sourcecalendar.Day = value;
                        SendPropertyChanged(PropertiesName.Day.ToString());
                    }
                }
            }

            [Browsable(true)]
            [ReadOnly(false)]
            [DisplayName("جزییات")]
            public DetailsList Details
            {
                get { return _details; }
            }

            // جهت بدست اوردن آخرین وضعیت روز از بین جزییات
            public void GetSumDetails(out Utilities.DayStatus dayStatuses, out string comments, string commentsSeparator, out bool isHoliday)
            {
                 // Starts from false, 0 and no comments, so a day with no links reports status 0,
                 // an empty comment string and not a holiday.
                 isHoliday = false ;
                dayStatuses = 0;
                List<string> holidayComments =new List<string>();
                foreach (CalendarDayCommentPropertiesSet item in _details)
                {
                    // Statuses are OR-ed across links, holiday is true if any link's comment is
                    // marked so, and only non-empty comments are joined with the given separator.
                    dayStatuses |= (Utilities.DayStatus)item.DayStatus;
                    if (item.Comment != "")
                        holidayComments.Add(item.Comment);
                    isHoliday = isHoliday || item.IsHoliday;
                }

                comments = string.Join(commentsSeparator, holidayComments);
            }


            /// <summary>
            /// Gives callers the underlying entity so lists can queue it for insert or delete on
            /// their context.
            /// </summary>
            public calendar GetSourceCalendar()
            {
                return (_sourcecalendar);
            }

            private void SendPropertyChanged(string info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// Bindable list of the comments linked to one day; it cannot create comments, only
            /// link existing saved ones or unlink them, and each change is made on link entities in
            /// the shared context.
            /// </summary>
            public class DetailsList : BindingList<CalendarDayCommentPropertiesSet>
            {
                private LinqDataBaseDataContext linqDataBase;
                private calendar _source;

                public DetailsList(calendar sourceCalendar, LinqDataBaseDataContext ldbDataContext)
                {
                    // AllowNew is off so a grid offers no new row; OnAddingNew below throws if it
                    // is reached anyway.
                    AllowNew = false;
                    linqDataBase = ldbDataContext;
                    _source = sourceCalendar;
                    Items.Clear();

                    CalendarDayCommentPropertiesSet newCalendarDayCommentPropSet;
                    foreach (calendardetail dbCalendarDetail in _source.calendardetails)
                    {
                        // Each link is shown as its comment, so the list holds comment wrappers
                        // while the links stay in the day's collection.
                        newCalendarDayCommentPropSet = new CalendarDayCommentPropertiesSet(dbCalendarDetail.calendardaycomment);
                        Items.Add(newCalendarDayCommentPropSet);
                    }
                }

                protected override void OnAddingNew(AddingNewEventArgs e)
                {
                    // اضافه کردن از طریق تقویم جزییات اضافه نمی شود فقط حذف می گردد
                    throw new Exception("Adding new not implemented");
                }

                /// <summary>
                /// Linking needs a saved comment: the ID is checked, then the comment is fetched
                /// again through this list's context so the new link joins entities tracked there,
                /// even when the wrapper came from another list.
                /// </summary>
                protected override void InsertItem(int Index, CalendarDayCommentPropertiesSet item)
                {
                    // A comment not yet saved has no ID above zero, so it cannot be linked and an
                    // exception is thrown.
                    if (item.ID < 1)
                        throw new Exception("ID is not assigned");

                    List<calendardaycomment> relatedDayCommentsList = (from dbDayComment in linqDataBase.calendardaycomments
                                                                       where dbDayComment.ID == item.ID
                                                                       select dbDayComment).ToList();
                    // If no comment has that ID, nothing is linked and the item is not added, with
                    // no error.
                    if (relatedDayCommentsList.Any())
                    {
                        calendardetail dbCalendarDetail = new calendardetail();
                        // A new link is added to both the day's and the comment's collections,
                        // which ties it to both and lets the context insert it on submit as an
                        // entity reachable from tracked ones.
                        _source.calendardetails.Add(dbCalendarDetail);
                        relatedDayCommentsList.First().calendardetails.Add(dbCalendarDetail);
                        base.InsertItem(Index, item);
                    }
                }

                /// <summary>
                /// Unlinking deletes only the links between this comment and this day, then removes
                /// them from the day's collection so GetSumDetails and SubmitChanges no longer see
                /// them.
                /// </summary>
                protected override void RemoveItem(int Index)
                {
                    // GetSourceCalendar here returns the comment entity; its links are narrowed to
                    // those whose CalendarID is this day's ID.
                    foreach (calendardetail dbCalendarDetail in
                        Items[Index].GetSourceCalendar().calendardetails.Where(w => w.CalendarID == _source.ID))
                    {
                        linqDataBase.calendardetails.DeleteOnSubmit(dbCalendarDetail);
                        _source.calendardetails.Remove(dbCalendarDetail);
                    }
                    base.RemoveItem(Index);
                }
            }

            /// <summary>
            /// Values are distinct powers of two, but only the member names are used here, as the
            /// property names sent with PropertyChanged.
            /// </summary>
            public enum PropertiesName { ID = 1, Year = 2, Month = 4, Day = 8, Details = 16 }
        }

        /// <summary>
        /// Bindable list of every day comment on the context it obtains; it creates, edits and
        /// deletes comments, and its SubmitChanges also removes days left without any link.
        /// </summary>
        public class CalendarDayCommentPropertiesList : Fennotro8BindingList<CalendarDayCommentPropertiesSet>
        {
            public CalendarDayCommentPropertiesList(Fennotro8BindingList<CalendarDayCommentPropertiesSet>.filterMethod fm)
                : base(fm)
            {
                linqDataBase = clsDAL.SetLinqTransaction(null, null, "");
                List<calendardaycomment> dbCalendarDayCommentsList = (from tblCalendarDayComment in linqDataBase.calendardaycomments
                                                                      select tblCalendarDayComment).ToList();
                CalendarDayCommentPropertiesSet newCalendarDayCommentPropSet;

                foreach (calendardaycomment dbCalendarDayComment in dbCalendarDayCommentsList)
                {
                    newCalendarDayCommentPropSet = new CalendarDayCommentPropertiesSet(dbCalendarDayComment);
                    // As in CalendarPropertiesList, rows go straight into Items so loading queues
                    // no inserts, and ItemAdded is raised by hand.
                    Items.Add(newCalendarDayCommentPropSet);
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, Count - 1));
                }
            }

            /// <summary>
            /// A new grid row becomes a new comment entity queued for insert; it gets a database ID
            /// only when submitted, so DetailsList cannot link it to a day before that.
            /// </summary>
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                calendardaycomment dbCalendarDayComment = new calendardaycomment();
                linqDataBase.calendardaycomments.InsertOnSubmit(dbCalendarDayComment);

                CalendarDayCommentPropertiesSet newCalendarDayCommentPropSet = new CalendarDayCommentPropertiesSet(dbCalendarDayComment);
                e.NewObject = newCalendarDayCommentPropSet;
                base.OnAddingNew(e);
            }

            /// <summary>
            /// Every item placed in the list has its comment queued for insert on this context.
            /// </summary>
            protected override void InsertItem(int Index, CalendarDayCommentPropertiesSet item)
            {
                linqDataBase.calendardaycomments.InsertOnSubmit(item.GetSourceCalendar());
                base.InsertItem(Index, item);
            }

            /// <summary>
            /// Removing a comment queues its links for delete before the comment itself, so days
            /// that used it lose the link when changes are submitted.
            /// </summary>
            protected override void RemoveItem(int Index)
            {
                foreach (calendardetail dbCalendarDetail in Items[Index].GetSourceCalendar().calendardetails)
                    linqDataBase.calendardetails.DeleteOnSubmit(dbCalendarDetail);
                linqDataBase.calendardaycomments.DeleteOnSubmit(Items[Index].GetSourceCalendar());
                base.RemoveItem(Index);
            }

            private LinqDataBaseDataContext linqDataBase;

            /// <summary>
            /// Saves comment changes, then deletes every day that has no links left, both inside
            /// one transaction; returns true with a null exc, or false with the caught exception
            /// after rolling back.
            /// </summary>
            public bool SubmitChanges(out Exception exc)
            {
                DataBaseControlers.clsDAL._BeginTransaction(true, true, IsolationLevel.ReadCommitted, null);
                linqDataBase.Transaction = DataBaseControlers.clsDAL.tn;

                try
                {
                    // This submit must come first, so the query below sees the links deleted with
                    // removed comments.
                    linqDataBase.SubmitChanges();

                    // Finds days with no link in the database, across all days, not only those
                    // touched by this save.
                    IQueryable<calendar> emptyDays =
                        from dtCalendar in linqDataBase.calendars
                        where !dtCalendar.calendardetails.Any()
                        select dtCalendar;

                    foreach (calendar day in emptyDays)
                        linqDataBase.calendars.DeleteOnSubmit(day);

                    // The second submit removes those days before the commit.
                    linqDataBase.SubmitChanges();
                    DataBaseControlers.clsDAL._CommitTransaction(true, true);
                    exc = null;
                    return true;
                }
                catch (Exception ex)
                {
                    DataBaseControlers.clsDAL._RollBackTransaction(true, true);
                    exc = ex;
                    return false;
                }
            }

            /// <summary>
            /// Checks comments only; link deletes queued by RemoveItem are not counted.
            /// </summary>
            public bool HasChange()
            {
                if (linqDataBase.GetChangeSet().Deletes.OfType<calendardaycomment>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Inserts.OfType<calendardaycomment>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Updates.OfType<calendardaycomment>().Count() > 0)
                    return (true);
                else
                    return (false);
            }
        }

        /// <summary>
        /// Bindable wrapper over one day comment entity, used both in the comment list and in each
        /// day's DetailsList.
        /// </summary>
        public class CalendarDayCommentPropertiesSet : INotifyPropertyChanged
        {
            private calendardaycomment _source;

            public event PropertyChangedEventHandler PropertyChanged;

            public CalendarDayCommentPropertiesSet(calendardaycomment source)
            {
                _source = source;
            }

            [ReadOnly(true)]
            [Browsable(false)]
            public long ID
            {
                get { return _source.ID; }
            }

            [DisplayName("توضیح")]
            [ReadOnly(false)]
            [Browsable(true)]
            public string Comment
            {
                get { return _source.Comment; }
                set
                {
                    if (_source.Comment != value)
                    {
                        _source.Comment = value;
                        SendPropertyChanged(PropertiesName.Comment.ToString());
                    }
                }
            }

            /// <summary>
            /// Hidden from grids, where DayStatusName shows it instead; GetSumDetails and
            /// SubmitChanges combine these values with OR across a day's links.
            /// </summary>
            [Browsable(false)]
            [ReadOnly(false)]
            public Int16 DayStatus
            {
                get { return _source.DayStatus; }
                set
                {
                    if (_source.DayStatus != value)
                    {
                        _source.DayStatus = value;
                        SendPropertyChanged(PropertiesName.DayStatus.ToString());
                    }
                }
            }

            [DisplayName("وضعیت روز")]
            [Browsable(true)]
            [ReadOnly(true)]
            public string DayStatusName
            {
                // Shows the enum name of the stored status with underscores turned into spaces; it
                // is computed on each read and not stored.
                get { return ((Utilities.DayStatus)_source.DayStatus).ToString().Replace("_", " "); }
            }

            [DisplayName("تعطیل")]
            [ReadOnly(false)]
            [Browsable(true)]
            public bool IsHoliday
            {
                get { return (_source.IsHoliday); }
                set
                {
                    if (_source.IsHoliday != value)
                    {
                        _source.IsHoliday = value;
                        SendPropertyChanged(PropertiesName.IsHoliday.ToString());
                    }
                }
            }

            /// <summary>
            /// Returns the wrapped comment entity; lists use it to queue inserts and deletes and to
            /// reach the comment's links.
            /// </summary>
            public calendardaycomment GetSourceCalendar()
            {
                return (_source);
            }

            private void SendPropertyChanged(string info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }

            /// <summary>
            /// As in CalendarPropertiesSet, only the member names are used, as PropertyChanged
            /// names matching the properties.
            /// </summary>
            public enum PropertiesName { ID = 1, DayStatus = 2, DayStatusName = 4, Comment = 8, IsHoliday = 16 }
        }
    }
}
