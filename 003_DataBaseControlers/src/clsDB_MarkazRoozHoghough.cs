/*
 * Loads _markazroozhoghough rows through a LINQ to SQL context, filtered by optional code, year,
 * month and day, and exposes each one as a bindable wrapper in a BindingList so a grid can edit,
 * add and remove them. Each wrapper edits its row in place and maps up to three child level rows,
 * keyed by LevalNumber 1 to 3, onto flat IDLevelAfloat properties. Additions and removals are
 * queued on the list's own context as they happen. Nothing reaches the database until
 * SubmitChanges validates every row and then saves inside a clsDAL transaction. The list object
 * must stay alive between loading and saving, because its context tracks all the pending changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsDB_MarkazRoozHoghough
    {
        public clsDB_MarkazRoozHoghough()
        {

        }

        /// <summary>
        /// All items share the one data context that the constructor creates, and every add, remove
        /// and edit is tracked there until SubmitChanges.
        /// </summary>
        public class MarkazRoozHoghoughPropertiesList : BindingList<MarkazRoozHoghoughPropertiesSet>
        {
            LinqDataBaseDataContext linqDataBase;
            /// <summary>
            /// A null or empty argument drops that filter, so a call with no arguments loads every
            /// row, ordered by CodeKar. The arguments are also kept so that rows added later get
            /// them as key fields.
            /// </summary>
            public MarkazRoozHoghoughPropertiesList(string selectedCodeKar = null,
                                             string selectedYear = null,
                                             string selectedMonth = null,
                                             string selectedDay = null)
            {
                codeKar = selectedCodeKar; year = selectedYear; month = selectedMonth; day = selectedDay;

                linqDataBase = clsDAL.SetLinqTransaction();

                this.ClearItems();

                List<_markazroozhoghough> linqMarkazRoozHoghough =
                    (from tbl_MarkazRoozHoghoughs in linqDataBase._markazroozhoghoughs
                     where
                     (string.IsNullOrEmpty(selectedCodeKar) ? true : tbl_MarkazRoozHoghoughs.CodeKar == selectedCodeKar)
                     &&
                     (string.IsNullOrEmpty(selectedYear) ? true : tbl_MarkazRoozHoghoughs.Sal == selectedYear)
                     &&
                     (string.IsNullOrEmpty(selectedMonth) ? true : tbl_MarkazRoozHoghoughs.Mah == selectedMonth)
                     &&
                     (string.IsNullOrEmpty(selectedDay) ? true : tbl_MarkazRoozHoghoughs.Rooz == selectedDay)
                        
                     orderby tbl_MarkazRoozHoghoughs.CodeKar
                     select tbl_MarkazRoozHoghoughs
                    ).ToList<_markazroozhoghough>();

                foreach (_markazroozhoghough oMarkazRoozHoghough in linqMarkazRoozHoghough)
                {
                    MarkazRoozHoghoughPropertiesSet ol = new MarkazRoozHoghoughPropertiesSet(oMarkazRoozHoghough);
                    // Adding to Items directly fills the list without raising a ListChanged event
                    // for each row.
                    this.Items.Add(ol);
                }
                
            }

            /// <summary>
            /// These are the filter values from the constructor, which OnAddingNew copies into each
            /// new row. A null filter leaves that field null, and Validate rejects a null codeKar.
            /// </summary>
            string codeKar;
            string year, month, day;

            /// <summary>
            /// Builds the new entity prefilled with the filter values and queues it for insert at
            /// once, so a later SubmitChanges saves it even if the user never edits it.
            /// </summary>
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                _markazroozhoghough newtbl_markazroozhoghought = new _markazroozhoghough();
                newtbl_markazroozhoghought.CodeKar = codeKar;
                newtbl_markazroozhoghought.Sal = year;
                newtbl_markazroozhoghought.Mah = month;
                newtbl_markazroozhoghought.Rooz = day;

                MarkazRoozHoghoughPropertiesSet ol = new MarkazRoozHoghoughPropertiesSet(newtbl_markazroozhoghought);


                linqDataBase._markazroozhoghoughs.InsertOnSubmit(newtbl_markazroozhoghought);

                e.NewObject = ol;
                base.OnAddingNew(e);
            }

            protected override void InsertItem(int index, MarkazRoozHoghoughPropertiesSet item)
            {
                base.InsertItem(index, item);
            }

            protected override void RemoveItem(int index)
            {
                // Walks the row's levels from the last index to the first and queues for deletion
                // those whose MarkazRoozHoghoughRecIndex is nonzero; levels with 0 are left to the
                // sweep in SubmitChanges. The parent row is then queued for deletion before the
                // item leaves the list.
                for (int i = this.Items[index].GetSourceMarkazRoozHoghough()._markazroozhoghough_levels.Count - 1; i >= 0; i--)
                    if (this.Items[index].GetSourceMarkazRoozHoghough()._markazroozhoghough_levels[i].MarkazRoozHoghoughRecIndex != 0)
                        linqDataBase._markazroozhoghough_levels.DeleteOnSubmit(this.Items[index].GetSourceMarkazRoozHoghough()._markazroozhoghough_levels[i]);
                linqDataBase._markazroozhoghoughs.DeleteOnSubmit(this.Items[index].GetSourceMarkazRoozHoghough());

                base.RemoveItem(index);
            }

            /// <summary>
            /// Returns false with invalidProperty set and exc null when a row fails Validate; it
            /// stops at the first such row, before any transaction starts. Returns false with exc
            /// set when saving throws, and true after a commit.
            /// </summary>
            public bool SubmitChanges(ref MarkazRoozHoghoughPropertiesSet.PropertiesName invalidProperty, out Exception exc)
            {
                exc = null;
                foreach (MarkazRoozHoghoughPropertiesSet ol in this.Items)
                {
                    if (!ol.Validate(ref invalidProperty))
                        return false;
                }

                clsDAL._BeginTransaction();
                // The transaction is attached to the context before the query below and the save,
                // so that both run inside it.
                linqDataBase.Transaction = clsDAL.tn;

                // Enumerating the table queries the levels through the context, and every one
                // whose MarkazRoozHoghoughRecIndex is 0 is queued for deletion along with the
                // other changes.
                foreach (_markazroozhoghough_level l in linqDataBase._markazroozhoghough_levels)
                {
                    if (l.MarkazRoozHoghoughRecIndex == 0)
                        linqDataBase._markazroozhoghough_levels.DeleteOnSubmit(l);
                }


                try
                {
                    linqDataBase.SubmitChanges();
                    clsDAL._CommitTransaction();
                    return true;
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the exception is handed back
                    // to the caller. The pending changes stay queued in the context, so a later
                    // call tries them again.
                    clsDAL._RollBackTransaction();
                    exc = ex;
                    return false;
                }
            }

            /// <summary>
            /// True when the context holds any insert, delete or update of a parent row; changes to
            /// level rows alone are not counted. The change set is computed again for each of the
            /// three checks.
            /// </summary>
            public bool HasChange()
            {
                if (linqDataBase.GetChangeSet().Deletes.OfType<_markazroozhoghough>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Inserts.OfType<_markazroozhoghough>().Count() > 0 ||
                    linqDataBase.GetChangeSet().Updates.OfType<_markazroozhoghough>().Count() > 0
                    )
                    return true;
                else
                    return false;
            }

            

        }

        /// <summary>
        /// Wraps one _markazroozhoghough entity and edits it in place, raising PropertyChanged for
        /// binding only when a value actually changes.
        /// </summary>
        public class MarkazRoozHoghoughPropertiesSet:INotifyPropertyChanged
        {
            /// <summary>
            /// Creates its own new entity, which no context is tracking, unlike rows made by the
            /// list's OnAddingNew.
            /// </summary>
            public MarkazRoozHoghoughPropertiesSet()
            {
                _source_MarkazRoozHoghough = new _markazroozhoghough();
            }
            public MarkazRoozHoghoughPropertiesSet(_markazroozhoghough source_MarkazRoozHoghough)
            {
                _source_MarkazRoozHoghough = source_MarkazRoozHoghough;
            }

            List<_personalmonth> lst_personalmonth;

            _markazroozhoghough _source_MarkazRoozHoghough;



            public string codeKar { 
                get { return _source_MarkazRoozHoghough.CodeKar; } 
                set 
                {
                    if (_source_MarkazRoozHoghough.CodeKar != value)
                    {
                        _source_MarkazRoozHoghough.CodeKar = value;
                        SendPropertyChanged(PropertiesName.codeKar.ToString());
                    }
                } 
            }

           
            /// <summary>
            /// Maps the level with LevalNumber 1 onto a single id. The getter returns that first
            /// level's IDLevelAfloat, or 0 when there is none. Setting 0 removes every level
            /// numbered 1 and raises no PropertyChanged; any other value updates the first such
            /// level or adds a new one. For example, with a level 1 holding 5, setting 7 changes it
            /// to 7 and raises the event, and setting 0 then removes it, so the getter returns 0.
            /// </summary>
            public long IDLevelAfloat1
            {
                get
                {
                    if (_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 1))
                    {
                        return (_source_MarkazRoozHoghough._markazroozhoghough_levels.First(f => f.LevalNumber == 1)).IDLevelAfloat;
                    }
                    else
                        return 0;
                                
                }
                set
                {
                    if (value == 0)
                    {
                        while (_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 1))
                        {
                            _source_MarkazRoozHoghough._markazroozhoghough_levels.Remove(_source_MarkazRoozHoghough._markazroozhoghough_levels.First(a => a.LevalNumber == 1));

                        }
                    }
                    else
                    {
                        _markazroozhoghough_level levelAfloat;
                        if (!_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 1))
                        {
                            levelAfloat = new _markazroozhoghough_level();
                            levelAfloat.LevalNumber = 1;
                            _source_MarkazRoozHoghough._markazroozhoghough_levels.Add(levelAfloat);
                        }
                        else
                        {
                            levelAfloat = _source_MarkazRoozHoghough._markazroozhoghough_levels.First(f => f.LevalNumber == 1);
                        }

                        if (levelAfloat.IDLevelAfloat != value)
                        {
                            levelAfloat.IDLevelAfloat = value;
                            SendPropertyChanged(PropertiesName.IDLevelAfloat1.ToString());
                        }
                    }                                

                }
            }

            /// <summary>
            /// Same mapping as IDLevelAfloat1, for the level with LevalNumber 2.
            /// </summary>
            public long IDLevelAfloat2
            {
                get
                {
                    if (_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 2))
                    {
                        return (_source_MarkazRoozHoghough._markazroozhoghough_levels.First(f => f.LevalNumber == 2)).IDLevelAfloat;
                    }
                    else
                        return 0;

                }
                set
                {
                    if (value == 0)
                    {
                        while (_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 2))
                        {
                            _source_MarkazRoozHoghough._markazroozhoghough_levels.Remove(_source_MarkazRoozHoghough._markazroozhoghough_levels.First(a => a.LevalNumber == 2));

                        }
                    }
                    else
                    {
                        _markazroozhoghough_level levelAfloat;
                        if (!_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 2))
                        {
                            levelAfloat = new _markazroozhoghough_level();
                            levelAfloat.LevalNumber = 2;
                            _source_MarkazRoozHoghough._markazroozhoghough_levels.Add(levelAfloat);
                        }
                        else
                        {
                            levelAfloat = _source_MarkazRoozHoghough._markazroozhoghough_levels.First(f => f.LevalNumber == 2);
                        }

                        if (levelAfloat.IDLevelAfloat != value)
                        {
                            levelAfloat.IDLevelAfloat = value;
                            SendPropertyChanged(PropertiesName.IDLevelAfloat2.ToString());
                        }
                    }

                }
            }

            /// <summary>
            /// Same mapping, for the level with LevalNumber 3.
            /// </summary>
            public long IDLevelAfloat3
            {
                get
                {
                    if (_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 3))
                    {
                        return (_source_MarkazRoozHoghough._markazroozhoghough_levels.First(f => f.LevalNumber == 3)).IDLevelAfloat;
                    }
                    else
                        return 0;

                }
                set
                {
                    if (value == 0)
                    {
                        while (_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 3))
                        {
                            _source_MarkazRoozHoghough._markazroozhoghough_levels.Remove(_source_MarkazRoozHoghough._markazroozhoghough_levels.First(a => a.LevalNumber == 3));

                        }
                    }
                    else
                    {
                        _markazroozhoghough_level levelAfloat;
                        if (!_source_MarkazRoozHoghough._markazroozhoghough_levels.Any(a => a.LevalNumber == 3))
                        {
                            levelAfloat = new _markazroozhoghough_level();
                            levelAfloat.LevalNumber = 3;
                            _source_MarkazRoozHoghough._markazroozhoghough_levels.Add(levelAfloat);
                        }
                        else
                        {
                            levelAfloat = _source_MarkazRoozHoghough._markazroozhoghough_levels.First(f => f.LevalNumber == 3);
                        }

                        if (levelAfloat.IDLevelAfloat != value)
                        {
                            levelAfloat.IDLevelAfloat = value;
                            SendPropertyChanged(PropertiesName.IDLevelAfloat3.ToString());
                        }
                    }

                }
            }

            /// <summary>
            /// Exposes the wrapped entity so the list can queue it and its levels for deletion.
            /// </summary>
            public _markazroozhoghough GetSourceMarkazRoozHoghough()
            {
                return _source_MarkazRoozHoghough;
            }
            

            /// <summary>
            /// The values are distinct powers of two, and Validate reports one of them at a time.
            /// </summary>
            public enum PropertiesName
            {
                codeKar=0x0001,
                IDLevelAfloat1=0x0002,                
                IDLevelAfloat2 = 0x0004,
                IDLevelAfloat3 = 0x0008
            }

            /// <summary>
            /// Checks in a fixed order, levels 1, 2 and 3 and then codeKar, and stops at the first
            /// failure. A level id above 0 fails when GetLevelAfloatName returns null or empty for
            /// it, while 0 means no level and passes. For example, with IDLevelAfloat1 at 0 and
            /// IDLevelAfloat2 at 9 with no name, invalidProperty becomes IDLevelAfloat2 and codeKar
            /// is never checked.
            /// </summary>
            public bool Validate(ref PropertiesName invalidProperty)
            {
                ClsDBSelects clsDBSelects = new ClsDBSelects();

                if (IDLevelAfloat1 > 0 && string.IsNullOrEmpty(clsDBSelects.GetLevelAfloatName(IDLevelAfloat1)))
                {
                    invalidProperty = PropertiesName.IDLevelAfloat1;
                    return false;
                }
                else
                    if (IDLevelAfloat2 > 0 && string.IsNullOrEmpty(clsDBSelects.GetLevelAfloatName(IDLevelAfloat2)))
                {
                    invalidProperty = PropertiesName.IDLevelAfloat2;
                    return false;
                }
                else
                    if (IDLevelAfloat3 > 0 && string.IsNullOrEmpty(clsDBSelects.GetLevelAfloatName(IDLevelAfloat3)))
                {
                    invalidProperty = PropertiesName.IDLevelAfloat3;
                    return false;
                }
                else
                    if (string.IsNullOrEmpty(codeKar))
                {
                    invalidProperty = PropertiesName.codeKar;
                    return false;
                }
                else
                {
                    return true;
                }              
                
            }

            

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Does nothing while no handler is subscribed.
            /// </summary>
            void SendPropertyChanged(String info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }


            
        }
    }
}
