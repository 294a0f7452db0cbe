/*
 * Keeps per-user, per-form grid column settings (header text, frozen, display position, sort
 * priority, visibility, width and a search flag) as XML in a gridviewsetting row, read and written
 * through LINQ to SQL. The full GridViewSettingPropertiesList constructor loads the matching row
 * and merges its saved columns with the caller's current column names. It then queues the old row
 * for deletion and a fresh row for insertion. Each GridViewSettingPropertiesSet keeps its values
 * only in its own XElement, which is also a child of the fresh row's root, so edits through the
 * list change the pending row directly. The list handles each item's changing event to renumber
 * DisplayIndex and Order across the other items, and nothing reaches the database until
 * SubmitChanges runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using Utilities;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data;

namespace DataBaseControlers
{
    /// <summary>
    /// Serves only as the enclosing type for the two nested classes and holds no state of its own.
    /// </summary>
    public class clsDBGridViewSetting
    {
        public clsDBGridViewSetting()
        {
        }

        /// <summary>
        /// Keeps one invariant: item i of the list and child i of sourcegridviewsetting.Setting are
        /// the same XElement, so list order and saved XML order match. Items added in the
        /// constructor go straight into Items and bypass InsertItem, which is why the constructor
        /// attaches the XML and the handler itself.
        /// </summary>
        public class GridViewSettingPropertiesList : BindingList<GridViewSettingPropertiesSet>
        {
            /// <summary>
            /// One data context serves the lookup, the queued delete and insert, HasChange and
            /// SubmitChanges, so it must live as long as the list.
            /// </summary>
            private LinqDataBaseDataContext linqDataBase;


            /// <summary>
            /// Set only by the constructor when a stored row was found, and it stays true even if
            /// that row yielded no matching columns.
            /// </summary>
            private bool _hasSavedSetting = false;
            public bool HasSavedSetting { get { return this._hasSavedSetting; } }

            private bool _fillModeColumn = false;
            public bool FillModeColumn { get { return _fillModeColumn; } set { _fillModeColumn = value; } }

            /// <summary>
            /// Stays false when nothing was saved; the check after the saved columns are read
            /// decides it otherwise.
            /// </summary>
            private bool _setColumnWidth = false;
            public bool SetColumnWidth { get { return this._setColumnWidth; } set { this._setColumnWidth = value; } }

            /// <summary>
            /// The row queued for insertion. Its Setting root owns every item's XElement in list
            /// order and is what gets saved.
            /// </summary>
            private gridviewsetting sourcegridviewsetting;


            /// <summary>
            /// Leaves the context and the setting row null, so InsertItem, RemoveItem,
            /// SubmitChanges and HasChange need a list made by the other constructor.
            /// </summary>
            public GridViewSettingPropertiesList() { }

            /// <summary>
            /// columnsName and columnsHeader are parallel lists of the grid's current columns. Both
            /// are shortened in place as saved columns are matched, so the caller sees them reduced
            /// afterwards. New columns take their element name from columnsName, so each name must
            /// be a valid XML name or XElement throws.
            /// </summary>
            public GridViewSettingPropertiesList(user pCurrentUser, EnSetrr pESetrr, short inFormUniqueID, List<string> columnsName, List<string> columnsHeader)
            {
                this._hasSavedSetting = false;
                this._fillModeColumn = false;
                this._setColumnWidth = false;
                this.linqDataBase = clsDAL.SetLinqTransaction(null, null, "");

                this.ClearItems();

                // Looks up by setting code, user and form. If several rows match, only the first
                // is read and deleted below.
                List<gridviewsetting> temp_gridViewSetting = (from tblGridviewSetting in this.linqDataBase.gridviewsettings
                                                              where tblGridviewSetting.SetrrCode == (long)pESetrr &&
                                                              tblGridviewSetting.User_ID == pCurrentUser.ID &&
                                                              tblGridviewSetting.InFormUniqueID == inFormUniqueID
                                                              select tblGridviewSetting).ToList();


                if (temp_gridViewSetting.Any())
                {
                    this._hasSavedSetting = true;
                    // The old row is replaced rather than updated: it is queued for delete here
                    // and a new row is queued for insert at the end, and both are applied by one
                    // SubmitChanges.
                    linqDataBase.gridviewsettings.DeleteOnSubmit(temp_gridViewSetting.First());
                }

                this.sourcegridviewsetting = new gridviewsetting();
                // Copies an empty Columns element as the root; each item's XElement is appended
                // under it in the same order as Items.
                this.sourcegridviewsetting.Setting = new XElement(new XElement("Columns"));
                this.sourcegridviewsetting.SetrrCode = (int)pESetrr;
                this.sourcegridviewsetting.User_ID = pCurrentUser.ID;
                this.sourcegridviewsetting.InFormUniqueID = inFormUniqueID;
                GridViewSettingPropertiesSet propertiesSet;


                if (temp_gridViewSetting.Any())
                {
                    // Saved children are walked in stored order, so matched columns keep their
                    // saved list position. Saved columns whose name is no longer in columnsName
                    // are dropped.
                    List<XElement> tempColumns = temp_gridViewSetting.First().Setting.Elements().ToList();
                    this._fillModeColumn = temp_gridViewSetting.First().FillModeColumn;

                    int indexOf = 0;

                    foreach (XElement element in tempColumns)
                    {
                        // An exact, case-sensitive match on the element name; -1 means the column
                        // is no longer in the grid.
                        indexOf = columnsName.FindIndex(a => a == element.Name.LocalName);

                        if (indexOf > -1)
                        {
                            // Every child element is required except two: a missing Width reads as
                            // 0 and a missing IsInSearchText reads as true.
                            propertiesSet = new GridViewSettingPropertiesSet(element.Name.LocalName,
                                element.Element(GridViewSettingPropertiesSet.PropertiesName.HeaderText_org.ToString()).Value,
                                element.Element(GridViewSettingPropertiesSet.PropertiesName.HeaderText.ToString()).Value,
                                bool.Parse(element.Element(GridViewSettingPropertiesSet.PropertiesName.Frozen.ToString()).Value),
                                int.Parse(element.Element(GridViewSettingPropertiesSet.PropertiesName.DisplayIndex.ToString()).Value),
                                int.Parse(element.Element(GridViewSettingPropertiesSet.PropertiesName.Order.ToString()).Value),
                                bool.Parse(element.Element(GridViewSettingPropertiesSet.PropertiesName.Visible.ToString()).Value),
                                element.Element(GridViewSettingPropertiesSet.PropertiesName.Width.ToString()) != null ?
                                (double)element.Element(GridViewSettingPropertiesSet.PropertiesName.Width.ToString()) : 0,
                                (element.Element(GridViewSettingPropertiesSet.PropertiesName.IsInSearchText.ToString()) == null) ||
                                    (bool.Parse(element.Element(GridViewSettingPropertiesSet.PropertiesName.IsInSearchText.ToString()).Value))
                                );

                            // Does the same three steps InsertItem would, in list order, keeping
                            // item index and XML child index aligned.
                            propertiesSet.PropertyChangingHasValue += this.propertiesSet_PropertyChangingHasValue;
                            sourcegridviewsetting.Setting.Add(propertiesSet.SourceSetting);
                            this.Items.Add(propertiesSet);

                            // Removing the match from both parallel lists at the same index keeps
                            // them in step and leaves only columns with no saved entry for the
                            // loop below.
                            columnsName.RemoveAt(indexOf);
                            columnsHeader.RemoveAt(indexOf);
                        }
                    }

                    // Widths are applied only if every visible column has a positive saved width.
                    // One visible column at 0, such as one whose Width element was missing, turns
                    // this off, while hidden columns are ignored.
                    if (this.Items.Any(a => a.Width <= 0 && a.Visible)) this._setColumnWidth = false;
                    else this._setColumnWidth = true;
                }

                // Adds the grid columns that have no saved entry, or every column when nothing was
                // saved.
                for (int i = 0; i < columnsName.Count; i++)
                {
                    // New columns are visible, unfrozen, unsorted (Order 0), width 0 and
                    // searchable, with the header used as both the original and the current text.
                    // DisplayIndex is Items.Count + 1, read on each pass: with 3 saved columns the
                    // new ones get 4, 5 and so on.
                    propertiesSet = new GridViewSettingPropertiesSet(columnsName[i], columnsHeader[i], columnsHeader[i],
                        false, this.Items.Count + 1, 0, true, 0, true);

                    propertiesSet.PropertyChangingHasValue += this.propertiesSet_PropertyChangingHasValue;
                    sourcegridviewsetting.Setting.Add(propertiesSet.SourceSetting);
                    this.Items.Add(propertiesSet);
                }

                // Queued even when a saved row was found and nothing changes, so HasChange reports
                // true after construction.
                linqDataBase.gridviewsettings.InsertOnSubmit(sourcegridviewsetting);
            }

            /// <summary>
            /// Base is not called, so AddingNew subscribers are never notified.
            /// </summary>
            protected override void OnAddingNew(AddingNewEventArgs e)
            {
            }

            /// <summary>
            /// Keeps the XML child order in step with the list. Inserting at 1 into three items
            /// puts the XElement before the current second child, and an index at or past the child
            /// count appends.
            /// </summary>
            protected override void InsertItem(int index, GridViewSettingPropertiesSet item)
            {
                if (index < this.sourcegridviewsetting.Setting.Elements().Count())
                    this.sourcegridviewsetting.Setting.Elements().ElementAt(index).AddBeforeSelf(item.SourceSetting);
                else
                    this.sourcegridviewsetting.Setting.Add(item.SourceSetting);
                // Every item, however it is added, must feed its changes to the renumbering
                // handler.
                item.PropertyChangingHasValue += this.propertiesSet_PropertyChangingHasValue;
                base.InsertItem(index, item);
            }

            /// <summary>
            /// Removes the child at the same position, relying on list index and XML index
            /// matching.
            /// </summary>
            protected override void RemoveItem(int index)
            {
                this.sourcegridviewsetting.Setting.Elements().ElementAt(index).Remove();
                base.RemoveItem(index);
            }

            /// <summary>
            /// Runs before the sender's own XML is written, so during this handler the sender still
            /// shows its old DisplayIndex or Order.
            /// </summary>
            void propertiesSet_PropertyChangingHasValue(object sender, PropertyChangingEventArgsHasValue<GridViewSettingPropertiesSet.PropertiesName> e)
            {
                GridViewSettingPropertiesSet temp;

                if (e.PropertyName_Enum == GridViewSettingPropertiesSet.PropertiesName.DisplayIndex)
                {
                    int currentNewDisplayIndex = (int)e.NewValue;
                    int currentOldDisplayIndex = (int)e.OldValue;

                    // Moving right, for example from 2 to 5: items at 3, 4 and 5 shift down to 2,
                    // 3 and 4, and the setter then writes 5 to the sender. The sender, still at 2,
                    // is outside the range and untouched.
                    if (currentNewDisplayIndex > currentOldDisplayIndex)
                    {
                        foreach (GridViewSettingPropertiesSet w in
                            this.Items.Where(w => w.DisplayIndex > currentOldDisplayIndex & w.DisplayIndex <= currentNewDisplayIndex))
                        {
                            temp = w;
                            temp.NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.DisplayIndex, temp.DisplayIndex - 1);
                        }
                    }
                    else
                    {
                        // Moving left, for example from 5 to 2: items at 2, 3 and 4 shift up to 3,
                        // 4 and 5. The predicate is checked once per item as the loop reaches it,
                        // so a shifted value is not tested again.
                        foreach (GridViewSettingPropertiesSet w in
                            this.Items.Where(w => w.DisplayIndex < currentOldDisplayIndex & w.DisplayIndex >= currentNewDisplayIndex))
                        {
                            temp = w;
                            temp.NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.DisplayIndex, temp.DisplayIndex + 1);
                        }
                    }
                }
                else if (e.PropertyName_Enum == GridViewSettingPropertiesSet.PropertiesName.Order)
                {
                    // Orders are kept as a dense 1..n sequence over sorted columns, with 0 meaning
                    // unsorted. The sender is first set to 0 and the rest closed up; for a
                    // positive target it is then slotted in and everything renumbered. Example:
                    // A=1, B=2, C=3 and C is set to 1. C becomes 0, A and B stay 1 and 2 and then
                    // shift to 2 and 3, C takes 1, and the final pass gives C=1, A=2, B=3.
                    int currentNewOrder = (int)e.NewValue;
                    int count_int = 1;

                    ((GridViewSettingPropertiesSet)sender).NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.Order, 0);

                    // OrderBy buffers the matching items before the loop starts, so rewriting
                    // Order inside the loop cannot change which items are visited or in what
                    // sequence.
                    foreach (GridViewSettingPropertiesSet w in
                        this.Items.Where(w => w.Order > 0).OrderBy(o => o.Order))
                    {
                        temp = w;
                        temp.NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.Order, count_int++);
                    }

                    // A target of 0 or less leaves the sender at 0, out of the sort, with the
                    // others already closed up.
                    if (currentNewOrder > 0)
                    {
                        // Only when the target slot is taken are that item and all after it pushed
                        // up by one to make room.
                        if (this.Items.Any(a => a.Order == currentNewOrder))
                        {
                            //UPDATE ORDERS
                            count_int = currentNewOrder + 1;

                            foreach (GridViewSettingPropertiesSet w in
                                this.Items.Where(w => w.Order >= currentNewOrder).OrderBy(o => o.Order))
                            {
                                temp = w;
                                temp.NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.Order, count_int++);
                            }
                        }

                        ((GridViewSettingPropertiesSet)sender).NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.Order, currentNewOrder);

                        // The final pass compacts again, so a target past the end lands at the
                        // end: with A=1 and B=2, setting C to 7 stores 7 and then renumbers it to
                        // C=3.
                        count_int = 1;

                        foreach (GridViewSettingPropertiesSet w in
                                this.Items.Where(w => w.Order > 0).OrderBy(o => o.Order))
                        {
                            temp = w;
                            temp.NoEventChangeProperty(GridViewSettingPropertiesSet.PropertiesName.Order, count_int++);
                        }
                    }

                    // Handed back through SendPropertyChanging to the Order setter as the final
                    // value.
                    e.FinalValue = currentNewOrder;
                }
            }

            /// <summary>
            /// Returns true on success. On failure it rolls back, returns false and hands the
            /// exception out through exc instead of throwing.
            /// </summary>
            public bool SubmitChanges(out Exception exc)
            {
                exc = null;
                // FillModeColumn is copied onto the row only here, so changes to that property are
                // saved only through this call.
                this.sourcegridviewsetting.FillModeColumn = this._fillModeColumn;

                // Opens a ReadCommitted transaction through clsDAL and attaches clsDAL.tn to this
                // context, so the queued delete and insert are submitted inside it.
                clsDAL._BeginTransaction(true, true, IsolationLevel.ReadCommitted, null);

                linqDataBase.Transaction = clsDAL.tn;

                try
                {
                    // The commit runs only after SubmitChanges returns without throwing.
                    linqDataBase.SubmitChanges(); clsDAL._CommitTransaction(true, true);
                    return true;
                }
                catch (Exception e)
                {
                    // Reached by an exception from either SubmitChanges or the commit.
                    clsDAL._RollBackTransaction(true, true);
                    exc = e;
                    return false;
                }
            }

            /// <summary>
            /// True while the context holds any pending delete, insert or update of a
            /// gridviewsetting row. After the full constructor this holds at least until
            /// SubmitChanges runs.
            /// </summary>
            public bool HasChange()
            {
                if (linqDataBase.GetChangeSet().Deletes.OfType<gridviewsetting>().Count() > 0 ||
                        linqDataBase.GetChangeSet().Inserts.OfType<gridviewsetting>().Count() > 0 ||
                            linqDataBase.GetChangeSet().Updates.OfType<gridviewsetting>().Count() > 0) return true;
                else return false;
            }

        }

        /// <summary>
        /// One column's settings, stored nowhere but in an XElement named after the column with one
        /// child per setting. Each getter parses that child's text and each setter writes text
        /// back, so the element is current whenever it is saved.
        /// </summary>
        public class GridViewSettingPropertiesSet : INotifyPropertyChanged
        {
            #region ctor

            #region enum

            /// <summary>
            /// Each member's ToString() is an XML child element name, and the member values double
            /// from one to the next; this code uses only the names.
            /// </summary>
            public enum PropertiesName
            {
                Name = 1,
                HeaderText_org = 2,
                HeaderText = 4,
                Frozen = 8,
                DisplayIndex = 16,
                Order = 32,
                Visible = 64,
                Width = 128,
                IsInSearchText = 256
            }

            #endregion

            private string _name;
            private string _headerText_org;
            private string _headerText;
            private bool _frozen;
            private int _displayIndex;
            private int _order;
            private bool _visible;

            /// <summary>
            /// Holds the column's element. Once the list adds it under its Setting root, edits here
            /// change the row queued for saving.
            /// </summary>
            private XElement _sourceSetting = null;



            /// <summary>
            /// The single-argument form gives empty headers, hidden, unfrozen, index and order 0,
            /// width 0 and searchable.
            /// </summary>
            public GridViewSettingPropertiesSet(string name) { Initialize(name, "", "", false, 0, 0, false, 0, true); }

            public GridViewSettingPropertiesSet(string name, string headerText_org, string headerText, bool frozen,
                int DisplayIndex, int order, bool visible, double width, bool isInSearchText)
            {
                Initialize(name, headerText_org, headerText, frozen, DisplayIndex, order, visible, width, isInSearchText);
            }

            #endregion

            /// <summary>
            /// Hidden from components that honour BrowsableAttribute, as Name is.
            /// </summary>
            [Browsable(false)]
            public XElement SourceSetting { get { return this._sourceSetting; } }

            /// <summary>
            /// The column name is the element's own name, not a child, so it is fixed once the
            /// element exists.
            /// </summary>
            [Browsable(false)]
            public string Name { get { return this._sourceSetting.Name.LocalName; } }

            [ReadOnly(true)]
            [DisplayName("نام ستون")]
            public string HeaderText_org
            {
                get { return this._sourceSetting.Element(PropertiesName.HeaderText_org.ToString()).Value; }
                set
                {
                    // The setters share one pattern: skip if equal, raise PropertyChangingHasValue
                    // with the old and requested values, store whatever FinalValue the handlers
                    // leave, then raise PropertyChanged with the enum name.
                    if (this._sourceSetting.Element(PropertiesName.HeaderText_org.ToString()).Value != value)
                    {
                        object finalValue = value;
                        // A handler may replace finalValue, and the replacement, not value, is
                        // what gets stored.
                        this.SendPropertyChanging(PropertiesName.HeaderText_org, this._sourceSetting.Element(PropertiesName.HeaderText_org.ToString()).Value, value, ref finalValue);
                        this._sourceSetting.Element(PropertiesName.HeaderText_org.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.HeaderText_org.ToString());
                    }
                }
            }

            [DisplayName("عنوان ستون")]
            public string HeaderText
            {
                get { return this._sourceSetting.Element(PropertiesName.HeaderText.ToString()).Value; }
                set
                {
                    if (this._sourceSetting.Element(PropertiesName.HeaderText.ToString()).Value != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.HeaderText, this._sourceSetting.Element(PropertiesName.HeaderText.ToString()).Value, value, ref finalValue);

                        this._sourceSetting.Element(PropertiesName.HeaderText.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.HeaderText.ToString());
                    }
                }
            }

            [DisplayName("اولويت نمايش")]
            public int DisplayIndex
            {
                get { return int.Parse(this._sourceSetting.Element(PropertiesName.DisplayIndex.ToString()).Value); }
                set
                {
                    if (int.Parse(this._sourceSetting.Element(PropertiesName.DisplayIndex.ToString()).Value) != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.DisplayIndex, int.Parse(this._sourceSetting.Element(PropertiesName.DisplayIndex.ToString()).Value), value, ref finalValue);
                        this._sourceSetting.Element(PropertiesName.DisplayIndex.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.DisplayIndex.ToString());
                    }
                }
            }

            [DisplayName("اولويت مرتب سازی")]
            public int Order
            {
                get { return int.Parse(this._sourceSetting.Element(PropertiesName.Order.ToString()).Value); }
                // Stores nothing itself. The stored number is written by the list's handler
                // through NoEventChangeProperty while SendPropertyChanging runs.
                set
                {
                    if (int.Parse(this._sourceSetting.Element(PropertiesName.Order.ToString()).Value) != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.Order, int.Parse(this._sourceSetting.Element(PropertiesName.Order.ToString()).Value), value, ref finalValue);
                        this.SendPropertyChanged(PropertiesName.Order.ToString());
                    }
                }
            }

            [DisplayName("ثابت")]
            public bool Frozen
            {
                get { return bool.Parse(this._sourceSetting.Element(PropertiesName.Frozen.ToString()).Value); }
                set
                {
                    if (bool.Parse(this._sourceSetting.Element(PropertiesName.Frozen.ToString()).Value) != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.Frozen, bool.Parse(this._sourceSetting.Element(PropertiesName.Frozen.ToString()).Value), value, ref finalValue);
                        this._sourceSetting.Element(PropertiesName.Frozen.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.Frozen.ToString());
                    }
                }
            }

            [DisplayName("نمايش")]
            public bool Visible
            {
                get { return bool.Parse(this._sourceSetting.Element(PropertiesName.Visible.ToString()).Value); }
                set
                {
                    if (bool.Parse(this._sourceSetting.Element(PropertiesName.Visible.ToString()).Value) != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.Visible, bool.Parse(this._sourceSetting.Element(PropertiesName.Visible.ToString()).Value), value, ref finalValue);
                        this._sourceSetting.Element(PropertiesName.Visible.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.Visible.ToString());
                    }
                }
            }

            [DisplayName("عرض ستون")]
            public double Width
            {
                get { return double.Parse(this._sourceSetting.Element(PropertiesName.Width.ToString()).Value); }
                set
                {
                    if (double.Parse(this._sourceSetting.Element(PropertiesName.Width.ToString()).Value) != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.Width, double.Parse(this._sourceSetting.Element(PropertiesName.Width.ToString()).Value), value, ref finalValue);
                        this._sourceSetting.Element(PropertiesName.Width.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.Width.ToString());
                    }
                }
            }

            [DisplayName("جستجو در متن")]
            public bool IsInSearchText
            {
                // Uses XElement's explicit bool conversion rather than bool.Parse; this is one of
                // the two children the list treats as optional when loading.
                get { return (bool)this._sourceSetting.Element(PropertiesName.IsInSearchText.ToString()); }
                set
                {
                    if ((bool)this._sourceSetting.Element(PropertiesName.IsInSearchText.ToString()) != value)
                    {
                        object finalValue = value;
                        this.SendPropertyChanging(PropertiesName.IsInSearchText, (bool)this._sourceSetting.Element(PropertiesName.IsInSearchText.ToString()), value, ref finalValue);
                        this._sourceSetting.Element(PropertiesName.IsInSearchText.ToString()).Value = finalValue.ToString();
                        this.SendPropertyChanged(PropertiesName.IsInSearchText.ToString());
                    }
                }
            }

            /// <summary>
            /// Writes straight to the XML without raising PropertyChangingHasValue or
            /// PropertyChanged. This lets the list's handler renumber items without re-entering
            /// itself, and bound views are not notified of these writes.
            /// </summary>
            public void NoEventChangeProperty(PropertiesName name, object value)
            {
                switch (name)
                {
                    case PropertiesName.Name:
                        _sourceSetting.Element(PropertiesName.Name.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.HeaderText_org:
                        _sourceSetting.Element(PropertiesName.HeaderText_org.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.HeaderText:
                        _sourceSetting.Element(PropertiesName.HeaderText.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.Frozen:
                        _sourceSetting.Element(PropertiesName.Frozen.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.DisplayIndex:
                        _sourceSetting.Element(PropertiesName.DisplayIndex.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.Order:
                        _sourceSetting.Element(PropertiesName.Order.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.Visible:
                        _sourceSetting.Element(PropertiesName.Visible.ToString()).Value = value.ToString();
                        break;
                    case PropertiesName.IsInSearchText:
                        _sourceSetting.Element(PropertiesName.IsInSearchText.ToString()).Value = value.ToString();
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Builds the element named after the column. Name is not a child, and the other
            /// children are created in a fixed order.
            /// </summary>
            private void Initialize(string name, string headerText_org, string headerText, bool frozen, int displayIndex, int order,
                bool visible, double width, bool isInSearchText)
            {
                // Values go in through XElement's content conversion, so booleans are stored as
                // lower-case text and doubles in invariant format.
                this._sourceSetting = new XElement(name,
                    new XElement(PropertiesName.HeaderText_org.ToString(), headerText_org),
                    new XElement(PropertiesName.HeaderText.ToString(), headerText),
                    new XElement(PropertiesName.Order.ToString(), order),
                    new XElement(PropertiesName.DisplayIndex.ToString(), displayIndex),
                    new XElement(PropertiesName.Frozen.ToString(), frozen),
                    new XElement(PropertiesName.Visible.ToString(), visible),
                    new XElement(PropertiesName.Width.ToString(), width),
                    new XElement(PropertiesName.IsInSearchText.ToString(), isInSearchText));
            }

            #region propertyChanged

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Unlike PropertyChanging, these args carry the old value, the new value and a
            /// settable final value, letting a listener change what is stored.
            /// </summary>
            public delegate void PropertyChangingEventHandlerHasValue(object sender, PropertyChangingEventArgsHasValue<PropertiesName> e);
            public event PropertyChangingEventHandlerHasValue PropertyChangingHasValue;

            private void SendPropertyChanged(String info)
            { if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(info)); } }

            /// <summary>
            /// Handlers run synchronously, so they see the sender before its own value is written.
            /// </summary>
            private void SendPropertyChanging(PropertiesName propertyNameEnum, object oldValue, object newValue, ref object finalValue)
            {
                if (this.PropertyChangingHasValue != null)
                {
                    PropertyChangingEventArgsHasValue<PropertiesName> tempPropertyChangingEventArgs =
                        new PropertyChangingEventArgsHasValue<PropertiesName>(propertyNameEnum, oldValue, newValue);
                    // Seeded with the requested value, so a handler that ignores FinalValue leaves
                    // the change as asked.
                    tempPropertyChangingEventArgs.FinalValue = finalValue;

                    this.PropertyChangingHasValue(this, tempPropertyChangingEventArgs);

                    finalValue = tempPropertyChangingEventArgs.FinalValue;

                }
            }

            #endregion propertyChanged
        }
    }
}
