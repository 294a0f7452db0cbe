/*
 * Keeps filterable in-memory lists of records for data binding and mirrors edits on one of them to
 * the biometri table of a LINQ to SQL context. Each of the three list classes holds every item in
 * OriginalList and shows only the items that pass Filter in the base BindingList. Each maps view
 * positions back to OriginalList when items are inserted, replaced, removed or moved.
 * FillPropertiesList binds BiometriPropertiesList to a context and loads its rows; after that,
 * inserts, replacements, removals and property edits queue insert, update or delete operations on
 * that context, which the caller must still submit. The transfer and feeding lists only keep their
 * two lists in step and queue nothing. Two helpers on the outer class fetch
 * ViewKalaCodeMojodiWithDate rows through ClsDBSelects for a pair of positive codes and rewrite
 * eight-character Date values in the Biometri table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Groups the nested list and row classes; its own members are only the two database helpers at
    /// the end, and only Correct1300Date needs an instance.
    /// </summary>
    public class clsDBBiometri
    {
        public clsDBBiometri()
        {}

        /// <summary>
        /// BindingList whose visible Items are the subset of OriginalList that passes Filter. Once
        /// FillPropertiesList has set the context, it turns insertions, replacements, removals and
        /// item edits into queued LINQ to SQL operations on the biometri table: InsertItem queues
        /// an insert with a new ID, SetItem and property changes queue field updates, and
        /// RemoveItem queues a delete. Loading goes through the same Add path, so isInFill must be
        /// true during it to keep loaded rows from being queued again.
        /// </summary>
        [System.CLSCompliant(true)]
        public class BiometriPropertiesList : BindingList<BiometriPropertiesSet>
        {
            /// <summary>
            /// Context that every read and queued write goes through. It stays null until
            /// FillPropertiesList runs. While it is null, InsertOnSubmit, UpdateOnSubmit and
            /// DeleteOnSubmit do nothing, but GetMaxID dereferences it and throws
            /// NullReferenceException.
            /// </summary>
            LinqDataBaseDataContext linqDataBase;
            /// <summary>
            /// Every item, filtered or not, in list order. Items is rebuilt from it on each filter
            /// change, so any edit made through the view must also be applied here or it disappears
            /// at the next DoFilter.
            /// </summary>
            private List<BiometriPropertiesSet> OriginalList;
            /// <summary>
            /// True only inside FillPropertiesList, where it stops InsertItem from queueing inserts
            /// for rows that were just read from the table.
            /// </summary>
            private bool isInFill = false;
            /// <summary>
            /// Copy of Items taken at the end of every OnListChanged, so the next notification can
            /// look up which item sat at a view index before the change; it is null until the first
            /// notification.
            /// </summary>
            List<BiometriPropertiesSet> OldItems;
            private Func<BiometriPropertiesSet, bool> _filter;
            public BiometriPropertiesList()
            {
                OriginalList = new List<BiometriPropertiesSet>();
            }
            /// <summary>
            /// Setting a predicate, even the same one again, rebuilds the view at once; null shows
            /// every item. The predicate is evaluated only in DoFilter. Items inserted or edited
            /// later therefore stay visible even if they no longer match, until Filter is set again
            /// or RemoveFilter runs.
            /// </summary>
            public Func<BiometriPropertiesSet, bool> Filter
            {
                get { return _filter; }
                set
                {
                    _filter = value; DoFilter();
                }
            }
            /// <summary>
            /// Works on the inner Items list directly rather than through Clear and Add, so the
            /// overridden ClearItems and InsertItem don't run: OriginalList stays whole and nothing
            /// is queued for insert or delete. Order follows OriginalList. Example: OriginalList
            /// [A, B, C] with a filter matching A and C gives Items [A, C].
            /// </summary>
            private void DoFilter()
            {
                
                Items.Clear();
                if (_filter == null) OriginalList.ForEach(e => Items.Add(e));
                else foreach (var item in OriginalList.Where(_filter))
                    {
                        Items.Add(item);
                    }
                // Reset tells bound controls to reread the whole list, and going through the
                // override also takes a fresh OldItems snapshot of the new view.
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            public void RemoveFilter()
            {
                _filter = null; DoFilter();
            }
            /// <summary>
            /// Passes through unchanged, so AddNew builds the item with the parameterless
            /// BiometriPropertiesSet constructor and adds it through InsertItem, which queues it
            /// for insert once a context is set.
            /// </summary>
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                base.OnAddingNew(e);
            }
            /// <summary>
            /// Maps the view position to OriginalList by anchoring on the item just before it in
            /// the view. Example: OriginalList [A, B, C, D] shown as [B, D]; inserting X at view
            /// index 1 finds B at position 1 in OriginalList and puts X at position 2, giving [A,
            /// B, X, C, D], while the view becomes [B, X, D]. Index 0 always goes to the front of
            /// OriginalList, even when the first visible item sits further back.
            /// </summary>
            protected override void InsertItem(int index, BiometriPropertiesSet item)
            {
                if (index == 0)
                    OriginalList.Insert(0, item);
                else OriginalList.Insert(OriginalList.IndexOf(Items[index - 1]) + 1, item);
                // The base call puts the item into Items, raises ItemAdded (which refreshes
                // OldItems), and, since the item implements INotifyPropertyChanged, starts
                // relaying its property changes as ItemChanged.
                base.InsertItem(index, item);
                // Runs after the item is in the view. InsertOnSubmit overwrites the item's ID with
                // a new one, so any ID set beforehand is replaced.
                if(!isInFill)InsertOnSubmit(item);
            }
            /// <summary>
            /// Replaces the entry at the OriginalList position of the displaced item, found by
            /// reference through IndexOf, so the item at that view index must already be in
            /// OriginalList.
            /// </summary>
            protected override void SetItem(int index, BiometriPropertiesSet item)
            {
                OriginalList[OriginalList.IndexOf(Items[index])] = item;
                // The base call also raises ItemChanged without a property descriptor, which
                // reaches UpdateOnSubmit with null once more through OnListChanged.
                base.SetItem(index, item);
                UpdateOnSubmit(item,null);
            }
            /// <summary>
            /// The delete is queued by ID while Items[index] still refers to the removed item.
            /// base.RemoveItem shifts later items down, so both reads must come before it. An item
            /// whose ID has no stored row leaves both lists with nothing queued.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                DeleteOnSubmit(Items[index].ID);
                OriginalList.Remove(Items[index]);
                base.RemoveItem(index);
            }
            /// <summary>
            /// Empties both lists without queuing any delete, so Clear drops items from memory
            /// only; FillPropertiesList also calls it before reloading.
            /// </summary>
            protected override void ClearItems()
            {
                base.ClearItems();
                OriginalList.Clear();
            }
            /// <summary>
            /// Keeps OriginalList in step with moves and edits made in the filtered view and sends
            /// edits to the database. With a filter, view indexes differ from OriginalList indexes,
            /// so OldItems (the view before this change) is used to find the OriginalList slot of
            /// the moved or edited item. Without a filter the lists share one order, and only edits
            /// need handling.
            /// </summary>
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                int PreviousIndex = 0;
                if (_filter != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemMoved)
                        PreviousIndex = OriginalList.IndexOf(OldItems[e.OldIndex]);
                }
                // Bound controls are notified between the two steps: the old position is read
                // before they react, and OriginalList is adjusted after.
                base.OnListChanged(e);
                if (_filter != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemMoved)
                    {
                        int CurrentIndex = OriginalList.IndexOf(Items[e.NewIndex]);
                        // Takes the item out of its earlier slot and reinserts it at the index
                        // looked up before the removal.
                        OriginalList.RemoveAt(PreviousIndex);
                        OriginalList.Insert(CurrentIndex, Items[e.NewIndex]);
                    }
                    else if (e.ListChangedType == ListChangedType.ItemChanged)
                    {
                        // Puts the current item into the OriginalList slot of the item the view
                        // showed at that index before the change. The row is then queued with the
                        // changed property's name, or with null for a full copy when the event
                        // names no property.
                        OriginalList[OriginalList.IndexOf(OldItems[e.NewIndex])] = Items[e.NewIndex];
                        UpdateOnSubmit(Items[e.NewIndex],e.PropertyDescriptor==null?null:e.PropertyDescriptor.Name);
                    }
                }
                else if (e.ListChangedType == ListChangedType.ItemChanged)
                    UpdateOnSubmit(Items[e.NewIndex],e.PropertyDescriptor==null?null:e.PropertyDescriptor.Name);
                OldItems = new List<BiometriPropertiesSet>();
                foreach (var item in Items)
                    OldItems.Add(item);
            }
            /// <summary>
            /// Highest ID in the table, or 0 when the table is empty. The Count check matters
            /// because Max over an empty table of a non-nullable int column throws in LINQ to SQL.
            /// Only the database is read, so rows queued with InsertOnSubmit but not yet submitted
            /// are not counted.
            /// </summary>
            public int GetMaxID()
            {
                if (linqDataBase.biometris.Count() > 0)
                    return linqDataBase.biometris.Max(p => p.ID);
                else return 0;
            }
            public void FillPropertiesList(LinqDataBaseDataContext linqDataBaseDataContext)
            {
                // The rows are read before the list is touched. They go in through Add with
                // isInFill set, so they reach OriginalList and the view without being queued for
                // insert, and the filter, if one is set, is then applied to them.
                linqDataBase = linqDataBaseDataContext;
                // A query that throws here leaves the list, isInFill and the view unchanged,
                // though the context field has already been replaced.
                List<biometri> lstBiometri = linqDataBase.biometris.ToList();
                isInFill = true;
                ClearItems();
                foreach (biometri obj in lstBiometri)
                {
                    // Only the stored columns are copied. anbar_Name, ID_Level1_Name and the fish
                    // counts keep their defaults, while the three status _Name properties read
                    // from the copied bytes.
                    BiometriPropertiesSet biometriProperties = new BiometriPropertiesSet();
                    biometriProperties.ID = obj.ID;
                    biometriProperties.anbar = obj.anbar;
                    biometriProperties.Date = obj.Date;
                    biometriProperties.Document = obj.Document;
                    biometriProperties.HygieneStatus = obj.HygieneStatus;
                    biometriProperties.ID_Level1 = obj.ID_Level1;
                    biometriProperties.Lenght = obj.Lenght;
                    biometriProperties.WaterHeat1 = obj.WaterHeat1;
                    biometriProperties.WaterHeat2 = obj.WaterHeat2;
                    biometriProperties.WaterHeat3 = obj.WaterHeat3;
                    biometriProperties.WaterStatus = obj.WaterStatus;
                    biometriProperties.WeatherHeat1 = obj.WeatherHeat1;
                    biometriProperties.WeatherHeat2 = obj.WeatherHeat2;
                    biometriProperties.WeatherHeat3 = obj.WeatherHeat3;
                    biometriProperties.WeatherStatus = obj.WeatherStatus;
                    biometriProperties.Weight = obj.Weight;
                    // Add goes through InsertItem, which with isInFill true only updates
                    // OriginalList and the view, keeping the order the query returned.
                    Add(biometriProperties);
                }
                isInFill = false;
                DoFilter();
            }

            /// <summary>
            /// Builds a new biometri entity from the item, gives both the same new ID, and queues
            /// the entity on the context; nothing is written until the context is submitted. With
            /// no context set, nothing happens and the item keeps its ID.
            /// </summary>
            private void InsertOnSubmit(BiometriPropertiesSet biometriProperties)
            {
                   
                if (linqDataBase != null)
                {   
                    biometri obj=new biometri();
                    obj.anbar=biometriProperties.anbar;
                    obj.Date=biometriProperties.Date;
                    obj.Document=biometriProperties.Document;
                    obj.HygieneStatus=biometriProperties.HygieneStatus;
                    // Queued inserts are invisible to GetMaxID's database query, so the highest ID
                    // among them is taken as well; DefaultIfEmpty(0) gives 0 when none are queued.
                    // Example: a table maximum of 7 and queued inserts with IDs 8 and 9 give 10;
                    // an empty table with nothing queued gives 1.
                    int pendingMaxID = linqDataBase.GetChangeSet().Inserts.OfType<biometri>().Select(p => p.ID).DefaultIfEmpty(0).Max();
                    // Setting ID raises a property change on an item already in the list, which
                    // reaches UpdateOnSubmit. No stored row has the new ID yet, so that call
                    // queues nothing.
                    biometriProperties.ID=Math.Max(GetMaxID(), pendingMaxID)+1;
                    obj.ID=biometriProperties.ID;
                    obj.ID_Level1=biometriProperties.ID_Level1;
                    obj.Lenght=biometriProperties.Lenght;
                    obj.WaterHeat1=biometriProperties.WaterHeat1;
                    obj.WaterHeat2=biometriProperties.WaterHeat2;
                    obj.WaterHeat3=biometriProperties.WaterHeat3;
                    obj.WaterStatus=biometriProperties.WaterStatus;
                    obj.WeatherHeat1=biometriProperties.WeatherHeat1;
                    obj.WeatherHeat2=biometriProperties.WeatherHeat2;
                    obj.WeatherHeat3 = biometriProperties.WeatherHeat3;
                    obj.WeatherStatus=biometriProperties.WeatherStatus;
                    obj.Weight=biometriProperties.Weight;
                    linqDataBase.biometris.InsertOnSubmit(obj);

                    
                }
            }//InsertOnSubmit
            /// <summary>
            /// Queues removal of the stored row with this ID and returns true. Returns false and
            /// queues nothing when no context is set or the table has no such row.
            /// </summary>
            private bool DeleteOnSubmit(int id)
            {
                if (linqDataBase != null)
                {
                    // Tested first because First throws on an empty result; the row is then
                    // fetched again in a second query for the delete.
                    if (linqDataBase.biometris.Where(a => a.ID == id).Count() > 0)
                    {
                        var DeletePaniz = linqDataBase.biometris.Where(biometrisTable => biometrisTable.ID == id).First();
                        linqDataBase.biometris.DeleteOnSubmit(DeletePaniz);
                        return true;
                    }
                    else return false;
                }
                return false;
            }
            /// <summary>
            /// Copies item values onto the tracked biometri row with the same ID, and the context
            /// writes the change on submit. With a property name, only the matching field is
            /// copied. Each name is compared against what clsStaticFunction.GetPropertName returns
            /// for that property's expression, and the method returns true at the first match. With
            /// null, every stored field except ID is copied. Returns false when there is no
            /// context, no row, or no match.
            /// </summary>
            private bool UpdateOnSubmit(BiometriPropertiesSet biometriProperties, string propertyName)
            {
                if (linqDataBase != null)
                {
                    // Existence is tested before any First call below, which would throw when no
                    // row has the ID.
                    if (linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).Count() > 0)
                    {
                        if (propertyName != null)
                        {
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.anbar) == propertyName)
                            {
                                // Each branch fetches the row by ID again; the context returns its
                                // tracked instance, so this assignment is the change it later
                                // saves.
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().anbar = biometriProperties.anbar;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.Date) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().Date = biometriProperties.Date;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.Document) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().Document = biometriProperties.Document;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.HygieneStatus) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().HygieneStatus = biometriProperties.HygieneStatus;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.ID_Level1) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().ID_Level1 = biometriProperties.ID_Level1;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.Lenght) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().Lenght = biometriProperties.Lenght;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WaterHeat1) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WaterHeat1 = biometriProperties.WaterHeat1;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WaterHeat2) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WaterHeat2 = biometriProperties.WaterHeat2;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WaterHeat3) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WaterHeat3 = biometriProperties.WaterHeat3;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WaterStatus) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WaterStatus = biometriProperties.WaterStatus;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WeatherHeat1) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WeatherHeat1 = biometriProperties.WeatherHeat1;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WeatherHeat2) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WeatherHeat2 = biometriProperties.WeatherHeat2;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WeatherHeat3) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WeatherHeat3 = biometriProperties.WeatherHeat3;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.WeatherStatus) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().WeatherStatus = biometriProperties.WeatherStatus;
                                return true;
                            }
                            if (clsStaticFunction.GetPropertName(() => biometriProperties.Weight) == propertyName)
                            {
                                linqDataBase.biometris.Where(a => a.ID == biometriProperties.ID).First().Weight = biometriProperties.Weight;
                                return true;
                            }
                        }
                        else
                        {
                            // Full copy, reached from SetItem and from ItemChanged events that
                            // carry no PropertyDescriptor, such as the one BindingList raises when
                            // an item is replaced.
                            biometri DUpdate = linqDataBase.biometris.Where(biometrisTable => biometrisTable.ID == biometriProperties.ID).First();
                            DUpdate.anbar = biometriProperties.anbar;
                            DUpdate.Date = biometriProperties.Date;
                            DUpdate.Document = biometriProperties.Document;
                            DUpdate.HygieneStatus = biometriProperties.HygieneStatus;
                            DUpdate.ID_Level1 = biometriProperties.ID_Level1;
                            DUpdate.Lenght = biometriProperties.Lenght;
                            DUpdate.WaterHeat1 = biometriProperties.WaterHeat1;
                            DUpdate.WaterHeat2 = biometriProperties.WaterHeat2;
                            DUpdate.WaterHeat3 = biometriProperties.WaterHeat3;
                            DUpdate.WaterStatus = biometriProperties.WaterStatus;
                            DUpdate.WeatherHeat1 = biometriProperties.WeatherHeat1;
                            DUpdate.WeatherHeat2 = biometriProperties.WeatherHeat2;
                            DUpdate.WeatherHeat3 = biometriProperties.WeatherHeat3;
                            DUpdate.WeatherStatus = biometriProperties.WeatherStatus;
                            DUpdate.Weight = biometriProperties.Weight;
                            return true;
                        }
                    }//if count
                    // Reached when a name is given but matches none of the checked properties.
                    return false;
                }//if not null
                return false;
            }
            /// <summary>
            /// تعداد ماهی دوره از اول دوره و بعد از حذف تلفات
            /// </summary>
            public double GetPoolFishCount(long periodCode, decimal poolCode)
            {
                // Looks up the static dictionary by the pair (periodCode, poolCode); KeyValuePair
                // compares both parts by value, so any pair with equal numbers matches. A null
                // dictionary, an empty one or a missing key all give 0.
                if (poolFishCount != null && poolFishCount.Count > 0 && poolFishCount.Keys.Contains(new KeyValuePair<long, decimal>(periodCode, poolCode)))
                    return poolFishCount[new KeyValuePair<long, decimal>(periodCode, poolCode)].RemainFishCount;
                return 0;
            }
            /// <summary>
            /// تعداد ماهی دوره در شروع دوره
            /// </summary>
            public double GetPeriodStartPoolFishCount(long periodCode, decimal poolCode)
            {
                // Only null is checked here. A pair missing from the dictionary makes the indexer
                // throw KeyNotFoundException, so this call is meant for pairs already present.
                if (poolFishCount != null)
                    return poolFishCount[new KeyValuePair<long, decimal>(periodCode, poolCode)].PeriodStartFishCount;
                return 0;
            }
            /// <summary>
            /// The two counts stored per key in poolFishCount, read back by the two getters above.
            /// </summary>
            private class PoolProperties
            {
                public double PeriodStartFishCount { set; get; }
                public double RemainFishCount { set; get; }
                public PoolProperties(double periodStartFishCount, double remainFishCount)
                {
                    PeriodStartFishCount = periodStartFishCount;
                    RemainFishCount = remainFishCount;
                }
            }
            /// <summary>
            /// Static, so every BiometriPropertiesList instance reads the same dictionary; while it
            /// is null, both getters return 0.
            /// </summary>
            static Dictionary<KeyValuePair<long, decimal>, PoolProperties> poolFishCount;
        }
        public class BiometriPropertiesSet:INotifyPropertyChanged
        {
            #region property
            [Column(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            [Browsable(false)]
            public int ID
            {
                get { return this._ID; }
                // Assigning the current value raises nothing, so no ItemChanged and no update
                // follow; every setter here uses the same check.
                set { if ((this._ID != value)) { this._ID = value; SendPropertyChanged("ID"); } }
            }

            [Column(Storage = "_ID_Level1", DbType = "BigInt NOT NULL")]
            [Browsable(false)]
            public long ID_Level1
            {
                get { return this._ID_Level1; }
                set { if ((this._ID_Level1 != value)) { this._ID_Level1 = value; SendPropertyChanged("ID_Level1"); } }
            }

            [Column(Storage = "_ID_Level1_Name", DbType = "NVarChar(100)")]
            [DisplayName("دوره")]
            public string ID_Level1_Name
            {
                get { return _ID_Level1_Name; }
                set
                {
                    if (_ID_Level1_Name != value)
                    {
                        _ID_Level1_Name = value; SendPropertyChanged("_ID_Level1_Name");
                    }
                }
            }

            [Column(Storage = "_anbar", DbType = "Decimal(3,0) NOT NULL")]
            [Browsable(false)]
            public decimal anbar
            {
                get { return this._anbar; }
                set { if ((this._anbar != value)) { this._anbar = value; SendPropertyChanged("anbar"); } }
            }

            [Column(Storage = "_anbar_Name", DbType = "NVarChar(100)")]
            [DisplayName("استخر")]
            public string anbar_Name
            {
                get { return _anbar_Name; }
                set
                {
                    if (_anbar_Name != value)
                    {
                        _anbar_Name = value; SendPropertyChanged("anbar_Name");
                    }
                }
            }

            [Column(Storage = "_Date", DbType = "NVarChar(8) NOT NULL", CanBeNull = false)]
            [DisplayName("تاریخ")]
            public string Date
            {
                get { return this._Date; }
                set { if ((this._Date != value)) { this._Date = value; SendPropertyChanged("Date"); } }
            }

            [Column(Storage = "_Weight", DbType = "Float NOT NULL")]
            [DisplayName("وزن هر ماهی")]
            public double Weight
            {
                get { return this._Weight; }
                set { if ((this._Weight != value)) { this._Weight = value; SendPropertyChanged("Weight"); } }
            }

            [Column(Storage = "_Lenght", DbType = "Float NOT NULL")]
            [DisplayName("طول هر ماهی")]
            public double Lenght
            {
                get { return this._Lenght; }
                set { if ((this._Lenght != value)) { this._Lenght = value; SendPropertyChanged("Lenght"); } }
            }

            [Column(Storage = "_WaterHeat1", DbType = "Int")]
            [DisplayName("دمای آب (6)")]
            public int? WaterHeat1
            {
                get { return this._WaterHeat1; }
                set { if ((this._WaterHeat1 != value)) { this._WaterHeat1 = value; SendPropertyChanged("WaterHeat1"); } }
            }

            [Column(Storage = "_WaterHeat2", DbType = "Int")]
            [DisplayName("دمای آب (12)")]
            public int? WaterHeat2
            {
                get { return this._WaterHeat2; }
                set { if ((this._WaterHeat2 != value)) { this._WaterHeat2 = value; SendPropertyChanged("WaterHeat2"); } }
            }

            [Column(Storage = "_WaterHeat3", DbType = "Int")]
            [DisplayName("دمای آب (18)")]
            public int? WaterHeat3
            {
                get { return this._WaterHeat3; }
                set { if ((this._WaterHeat3 != value)) { this._WaterHeat3 = value; SendPropertyChanged("WaterHeat3"); } }
            }

            [Column(Storage = "_WaterStatus", DbType = "TinyInt")]
            [Browsable(false)]
            public byte? WaterStatus
            {
                get { return this._WaterStatus; }
                set { if ((this._WaterStatus != value)) { this._WaterStatus = value; SendPropertyChanged("WaterStatus"); } }
            }

            [Column(Storage = "_WaterStatus_Name", DbType = "NVarChar(100)")]
            [DisplayName("وضعیت آب")]
            public EnWaterStatus WaterStatus_Name
            {
                // The enum is built from the nullable backing byte; a WaterStatus with no value
                // reads as 0.
                get { return (EnWaterStatus)Enum.ToObject(typeof(EnWaterStatus), _WaterStatus.GetValueOrDefault()); }
                set
                {
                    // Compared as enums first, so setting the current status raises nothing. The
                    // value is stored as a byte cast of the enum, and the change is announced
                    // under WaterStatus_Name rather than WaterStatus.
                    if ((EnWaterStatus)Enum.ToObject(typeof(EnWaterStatus), _WaterStatus.GetValueOrDefault()) != value)
                    {
                        _WaterStatus = (byte)value; SendPropertyChanged("WaterStatus_Name");
                    }
                }
            }

            [Column(Storage = "_WeatherHeat1", DbType = "Int")]
            [DisplayName("دمای هوا (6)")]
            public int? WeatherHeat1
            {
                get { return this._WeatherHeat1; }
                set { if ((this._WeatherHeat1 != value)) { this._WeatherHeat1 = value; SendPropertyChanged("WeatherHeat1"); } }
            }
            
            [Column(Storage = "_WeatherHeat2", DbType = "Int")]
            [DisplayName("دمای هوا (12)")]
            public int? WeatherHeat2
            {
                get { return this._WeatherHeat2; }
                set { if ((this._WeatherHeat2 != value)) { this._WeatherHeat2 = value; SendPropertyChanged("WeatherHeat2"); } }
            }

            [Column(Storage = "_WeatherHeat3", DbType = "Int")]
            [DisplayName("دمای هوا (18)")]
            public int? WeatherHeat3
            {
                get { return this._WeatherHeat3; }
                set { if ((this._WeatherHeat3 != value)) { this._WeatherHeat3 = value; SendPropertyChanged("WeatherHeat3"); } }
            }

            [Column(Storage = "_WeatherStatus", DbType = "TinyInt")]
            [Browsable(false)]
            public byte? WeatherStatus
            {
                get { return this._WeatherStatus; }
                set { if ((this._WeatherStatus != value)) { this._WeatherStatus = value; SendPropertyChanged("WeatherStatus"); } }
            }

            [Column(Storage = "_WeatherStatus_Name", DbType = "NVarChar(100)")]
            [DisplayName("وضعیت هوا")]
            public EnWeatherStatus WeatherStatus_Name
            {
                // Same byte-backed pattern as WaterStatus_Name; a null WeatherStatus reads as 0,
                // and the setter announces WeatherStatus_Name.
                get { return (EnWeatherStatus)Enum.ToObject(typeof(EnWeatherStatus), _WeatherStatus.GetValueOrDefault()); }
                set
                {
                    if ((EnWeatherStatus)Enum.ToObject(typeof(EnWeatherStatus), _WeatherStatus.GetValueOrDefault()) != value)
                    {
                        _WeatherStatus = (byte)value;
                        SendPropertyChanged("WeatherStatus_Name");
                    }
                }
            }

            [Column(Storage = "_HygieneStatus", DbType = "TinyInt")]
            [Browsable(false)]
            public byte? HygieneStatus
            {
                get { return this._HygieneStatus; }
                set { if ((this._HygieneStatus != value)) { this._HygieneStatus = value; SendPropertyChanged("HygieneStatus"); } }
            }

            [Column(Storage = "_HygieneStatus_Name", DbType = "NVarChar(100)")]
            [DisplayName("وضعیت بهداشت")]
            public EnHygieneStatus HygieneStatus_Name
            {
                // Same byte-backed pattern again; a null HygieneStatus reads as 0.
                get { return (EnHygieneStatus)Enum.ToObject(typeof(EnHygieneStatus), _HygieneStatus.GetValueOrDefault()); }
                set
                {
                    if ((EnHygieneStatus)Enum.ToObject(typeof(EnHygieneStatus), _HygieneStatus.GetValueOrDefault()) != value)
                    {
                        _HygieneStatus = (byte)value;
                        SendPropertyChanged("HygieneStatus_Name");
                    }
                }
            }

            /// <summary>
            /// These counts exist only in the object: FillPropertiesList, InsertOnSubmit and
            /// UpdateOnSubmit never read or write them, so they are neither loaded from the table
            /// nor saved to it.
            /// </summary>
            private long _storeFishCount;
            [DisplayName("موجودی")]
            public long StoreFishCount {set { if (_storeFishCount != value) { _storeFishCount = value; SendPropertyChanged("TotalFishCount"); } } get { return _storeFishCount; } }
            private long _deadFishCount;
            [DisplayName("تلف شده")]
            public long DeadFishCount { set { if (_deadFishCount != value) { _deadFishCount = value; SendPropertyChanged("DeadFishCount"); } } get { return _deadFishCount; } }
            private long _quarriedFishCount;
            [DisplayName("صید شده")]
            public long QuarriedFishCount { set { if (_quarriedFishCount != value) { _quarriedFishCount = value; SendPropertyChanged("QuarriedCount"); } } get { return _quarriedFishCount; } }
            private long _addedFishCount;
            [DisplayName("اضافه شده")]
            public long AddedFishCount { set { if (_addedFishCount != value) { _addedFishCount = value; SendPropertyChanged("AddedFishCount"); } } get { return _addedFishCount; } }
            private long _transferedCount;
            [DisplayName("منتقل شده")]
            public long TransferedFishCount { set { if (_transferedCount != value) { _transferedCount = value; SendPropertyChanged("TransferedFishCount"); } } get { return _transferedCount; } }
            private long _remainFishCount;
            [DisplayName("مانده")]
            public long RemainFishCount { set { if (_remainFishCount != value) { _remainFishCount = value; SendPropertyChanged("TotalFishCount"); } } get { return _remainFishCount; } }


            [Column(Storage = "_Document", DbType = "NVarChar(200)")]
            [DisplayName("توضیح")]
            public string Document
            {
                get { return this._Document; }
                set { if ((this._Document != value)) { this._Document = value; SendPropertyChanged("Document"); } }
            }
            #endregion
            private int _ID;

            private long _ID_Level1;
            private string _ID_Level1_Name;

            private decimal _anbar;
            private string _anbar_Name;

            private string _Date;

            private double _Weight;

            private double _Lenght;

            private int? _WaterHeat1;

            private int? _WaterHeat2;

            private int? _WaterHeat3;

            private int? _WeatherHeat1;

            private int? _WeatherHeat2;

            private int? _WeatherHeat3;

            private byte? _WaterStatus;

            private byte? _WeatherStatus;

            private string _Document;

            private byte? _HygieneStatus;

            public BiometriPropertiesSet()
            {
            }


            public event PropertyChangedEventHandler PropertyChanged;


            /// <summary>
            /// Raises PropertyChanged with the given name; with no subscribers, as before the item
            /// enters a BindingList, nothing happens.
            /// </summary>
            private void SendPropertyChanged(String info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }
        }

        /// <summary>
        /// Same filtered view over OriginalList as BiometriPropertiesList, but purely in memory:
        /// insertions, replacements, removals and edits only keep the two lists in step and queue
        /// nothing on any context.
        /// </summary>
        [System.CLSCompliant(true)]
        public class FishTransferPropertiesList : BindingList<FishTransferPropertiesSet>
        {
            LinqDataBaseDataContext linqDataBase;
            private List<FishTransferPropertiesSet> OriginalList;
            private bool isInFill = false;
            List<FishTransferPropertiesSet> OldItems;
            private Func<FishTransferPropertiesSet, bool> _filter;
            public FishTransferPropertiesList()
            {
                OriginalList = new List<FishTransferPropertiesSet>();
            }
            public Func<FishTransferPropertiesSet, bool> Filter
            {
                get { return _filter; }
                set
                {
                    // Unlike the biometri list, assigning a delegate equal to the current one
                    // returns without rebuilding, so reapplying an equal filter after edits needs
                    // RemoveFilter or a null assignment first.
                    if (_filter == value) return;
                    _filter = value; DoFilter();
                }
            }
            private void DoFilter()
            {

                Items.Clear();
                if (_filter == null) OriginalList.ForEach(e => Items.Add(e));
                else foreach (var item in OriginalList.Where(_filter))
                    {
                        Items.Add(item);
                    }
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            public void RemoveFilter()
            {
                _filter = null; DoFilter();
            }
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                base.OnAddingNew(e);
            }
            /// <summary>
            /// Same anchor-on-previous-item mapping as the biometri list, with no insert queued.
            /// </summary>
            protected override void InsertItem(int index, FishTransferPropertiesSet item)
            {
                if (index == 0)
                    OriginalList.Insert(0, item);
                else OriginalList.Insert(OriginalList.IndexOf(Items[index - 1]) + 1, item);
                base.InsertItem(index, item);
            }
            protected override void SetItem(int index, FishTransferPropertiesSet item)
            {
                OriginalList[OriginalList.IndexOf(Items[index])] = item;
                base.SetItem(index, item);
            }
            /// <summary>
            /// The item must be read from Items before base.RemoveItem shifts the later items down.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                OriginalList.Remove(Items[index]);
                base.RemoveItem(index);
            }
            protected override void ClearItems()
            {
                base.ClearItems();
                OriginalList.Clear();
            }
            /// <summary>
            /// Adjusts OriginalList for moves and edits under a filter exactly as the biometri list
            /// does, then snapshots the view; edits are not sent anywhere.
            /// </summary>
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                int PreviousIndex = 0;
                if (_filter != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemMoved)
                        PreviousIndex = OriginalList.IndexOf(OldItems[e.OldIndex]);
                }
                base.OnListChanged(e);
                if (_filter != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemMoved)
                    {
                        int CurrentIndex = OriginalList.IndexOf(Items[e.NewIndex]);
                        OriginalList.RemoveAt(PreviousIndex);
                        OriginalList.Insert(CurrentIndex, Items[e.NewIndex]);
                    }
                    else if (e.ListChangedType == ListChangedType.ItemChanged)
                    {
                        OriginalList[OriginalList.IndexOf(OldItems[e.NewIndex])] = Items[e.NewIndex];

                    }
                }
                OldItems = new List<FishTransferPropertiesSet>();
                foreach (var item in Items)
                    OldItems.Add(item);
            }
            public void FillPropertiesList(LinqDataBaseDataContext linqDataBaseDataContext)
            {
                // No table holds these rows and the list writes none, so only the context is kept.
                linqDataBase = linqDataBaseDataContext;
            }

        }

        /// <summary>
        /// Transfer row with source and target codes, their display names and a count. The codes
        /// and ID are hidden from grids, and setters raise PropertyChanged only on real changes.
        /// </summary>
        public class FishTransferPropertiesSet : INotifyPropertyChanged
        {
            #region property
            [Column(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            [Browsable(false)]
            public int ID
            {
                get { return this._ID; }
                set { if ((this._ID != value)) { this._ID = value; SendPropertyChanged("ID"); } }
            }
            [Column(Storage = "_fromAnbar", DbType = "Decimal(3,0) NOT NULL")]
            [Browsable(false)]
            public decimal FromAnbar
            {
                get { return this._fromAnbar; }
                set { if ((this._fromAnbar != value)) { this._fromAnbar = value; SendPropertyChanged("FromAnbar"); } }
            }

            [Column(Storage = "_fromAnbar_Name", DbType = "NVarChar(100)")]
            [DisplayName("از استخر")]
            public string FromAnbar_Name
            {
                get { return _fromAnbar_Name; }
                set
                {
                    if (_fromAnbar_Name != value)
                    {
                        _fromAnbar_Name = value; SendPropertyChanged("FromAnbar_Name");
                    }
                }
            }

            [Column(Storage = "_toAnbar", DbType = "Decimal(3,0) NOT NULL")]
            [Browsable(false)]
            public decimal ToAnbar
            {
                get { return this._toAnbar; }
                set { if ((this._toAnbar != value)) { this._toAnbar = value; SendPropertyChanged("ToAnbar"); } }
            }

            [Column(Storage = "_toAnbar_Name", DbType = "NVarChar(100)")]
            [DisplayName("به استخر")]
            public string ToAnbar_Name
            {
                get { return _toAnbar_Name; }
                set
                {
                    if (_toAnbar_Name != value)
                    {
                        _toAnbar_Name = value; SendPropertyChanged("ToAnbar_Name");
                    }
                }
            }
            private long _transferedCount;
            [DisplayName("تعداد ماهی")]
            public long TransferedFishCount { set { if (_transferedCount != value) { _transferedCount = value; SendPropertyChanged("TransferedFishCount"); } } get { return _transferedCount; } }
            #endregion
            private int _ID;

            private decimal _fromAnbar;

            private decimal _toAnbar;

            private string _fromAnbar_Name;

            private string _toAnbar_Name;

            public FishTransferPropertiesSet()
            {
            }
            public event PropertyChangedEventHandler PropertyChanged;

            private void SendPropertyChanged(String info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }
        }

        /// <summary>
        /// In-memory filtered list that behaves like FishTransferPropertiesList, for
        /// FishFeedingPropertiesSet items; nothing is queued on the context it stores.
        /// </summary>
        [System.CLSCompliant(true)]
        public class FishFeedingPropertiesList : BindingList<FishFeedingPropertiesSet>
        {
            LinqDataBaseDataContext linqDataBase;
            private List<FishFeedingPropertiesSet> OriginalList;
            private bool isInFill = false;
            List<FishFeedingPropertiesSet> OldItems;
            private Func<FishFeedingPropertiesSet, bool> _filter;
            public FishFeedingPropertiesList()
            {
                OriginalList = new List<FishFeedingPropertiesSet>();
            }
            public Func<FishFeedingPropertiesSet, bool> Filter
            {
                get { return _filter; }
                set
                {
                    // An equal delegate is ignored here as well, so clear the filter before
                    // reapplying an equal one.
                    if (_filter == value) return;
                    _filter = value; DoFilter();
                }
            }
            private void DoFilter()
            {

                Items.Clear();
                if (_filter == null) OriginalList.ForEach(e => Items.Add(e));
                else foreach (var item in OriginalList.Where(_filter))
                    {
                        Items.Add(item);
                    }
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
            public void RemoveFilter()
            {
                _filter = null; DoFilter();
            }
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
                base.OnAddingNew(e);
            }
            /// <summary>
            /// Index 0 goes to the front of OriginalList; any other index goes right after the item
            /// before it in the view.
            /// </summary>
            protected override void InsertItem(int index, FishFeedingPropertiesSet item)
            {
                if (index == 0)
                    OriginalList.Insert(0, item);
                else OriginalList.Insert(OriginalList.IndexOf(Items[index - 1]) + 1, item);
                base.InsertItem(index, item);
            }
            protected override void SetItem(int index, FishFeedingPropertiesSet item)
            {
                OriginalList[OriginalList.IndexOf(Items[index])] = item;
                base.SetItem(index, item);
            }
            protected override void RemoveItem(int index)
            {
                OriginalList.Remove(Items[index]);
                base.RemoveItem(index);
            }
            protected override void ClearItems()
            {
                base.ClearItems();
                OriginalList.Clear();
            }
            /// <summary>
            /// The filtered move and edit handling matches the other two lists, and OldItems is
            /// refreshed on every notification.
            /// </summary>
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                int PreviousIndex = 0;
                if (_filter != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemMoved)
                        PreviousIndex = OriginalList.IndexOf(OldItems[e.OldIndex]);
                }
                base.OnListChanged(e);
                if (_filter != null)
                {
                    if (e.ListChangedType == ListChangedType.ItemMoved)
                    {
                        int CurrentIndex = OriginalList.IndexOf(Items[e.NewIndex]);
                        OriginalList.RemoveAt(PreviousIndex);
                        OriginalList.Insert(CurrentIndex, Items[e.NewIndex]);
                    }
                    else if (e.ListChangedType == ListChangedType.ItemChanged)
                    {
                        OriginalList[OriginalList.IndexOf(OldItems[e.NewIndex])] = Items[e.NewIndex];

                    }
                }
                OldItems = new List<FishFeedingPropertiesSet>();
                foreach (var item in Items)
                    OldItems.Add(item);
            }
            public void FillPropertiesList(LinqDataBaseDataContext linqDataBaseDataContext)
            {
                // No table holds these rows and the list writes none, so only the context is kept.
                linqDataBase = linqDataBaseDataContext;
            }

        }

        /// <summary>
        /// Row with a code, its name, a weight, a time and a comment; only ID and Anbar are hidden
        /// from grids, and setters raise PropertyChanged only on real changes.
        /// </summary>
        public class FishFeedingPropertiesSet : INotifyPropertyChanged
        {
            #region property

            [Column(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            [Browsable(false)]
            public int ID
            {
                get { return this._ID; }
                set { if ((this._ID != value)) { this._ID = value; SendPropertyChanged("ID"); } }
            }
            [Column(Storage = "_anbar", DbType = "Decimal(3,0) NOT NULL")]
            [Browsable(false)]
            public decimal Anbar
            {
                get { return this._anbar; }
                set { if ((this._anbar != value)) { this._anbar = value; SendPropertyChanged("Anbar"); } }
            }

            [Column(Storage = "_anbar_Name", DbType = "NVarChar(100)")]
            [DisplayName("نام غذا")]
            public string Anbar_Name
            {
                get { return _anbar_Name; }
                set
                {
                    if (_anbar_Name != value)
                    {
                        _anbar_Name = value; SendPropertyChanged("Anbar_Name");
                    }
                }
            }

            /// <summary>
            /// Weight, Time and Comment carry no Column attribute, unlike the other properties of
            /// this class.
            /// </summary>
            [DisplayName("وزن غذا")]
            public double Weight
            {
                get { return this._weight; }
                set { if ((this._weight != value)) { this._weight = value; SendPropertyChanged("Weight"); } }
            }

            [DisplayName("ساعت")]
            public string Time
            {
                get { return this._time; }
                set { if ((this._time != value)) { this._time = value; SendPropertyChanged("Time"); } }
            }

            [DisplayName("توضیح")]
            public string Comment
            {
                get { return this._comment; }
                set { if ((this._comment != value)) { this._comment = value; SendPropertyChanged("Comment"); } }
            }
            #endregion
            private int _ID;

            private decimal _anbar;
            private string _anbar_Name;

            private double _weight;

            private string _time;

            private string _comment;

            public FishFeedingPropertiesSet()
            {
            }
            public event PropertyChangedEventHandler PropertyChanged;

			private void SendPropertyChanged(String info)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(info));
                }
            }
        }
        /// <summary>
        /// Returns an empty list unless both codes are positive, so no query runs for zero or
        /// negative input. The decimal code is narrowed with decimal.ToInt32, which drops any
        /// fraction toward zero and throws OverflowException outside the int range.
        /// </summary>
        private static List<ViewKalaCodeMojodiWithDate> GetDoreKala(long selectedFloatCode, decimal selectedCodeAnbar)
        {
            List<ViewKalaCodeMojodiWithDate> res = new List<ViewKalaCodeMojodiWithDate>();
            if (selectedFloatCode > 0 && selectedCodeAnbar > 0)
            {
                ClsDBSelects DBSelects = new ClsDBSelects();
                res = DBSelects.GetDoreKala(selectedFloatCode, decimal.ToInt32(selectedCodeAnbar));
            }
            return res;
        }
        /// <summary>
        /// Runs one unparameterised statement over the whole Biometri table through
        /// clsDAL._DoCommand.
        /// </summary>
        public void Correct1300Date()
        {
            // Prefixes the characters 13 to every Date exactly eight characters long, so such a
            // value becomes ten characters. Rows already changed are ten long and no longer match,
            // so running the statement again leaves them alone.
            clsDAL._DoCommand("update Biometri set Date='13'+Date where len(Date)=8 ");
        }
    }
}
