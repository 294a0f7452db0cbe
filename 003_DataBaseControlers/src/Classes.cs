/*
 * Maps three database tables to LINQ to SQL entity classes: stockholderhesab links a stockholder
 * row to a hesab row under a type byte, stockholder_buy holds one purchase row, and
 * stockholder_buyhesab links a purchase to hesab rows. Every setter raises PropertyChanging before
 * it writes and PropertyChanged after, which is how a DataContext tracks edits. Each foreign key
 * is kept two ways, as a scalar column and as an EntityRef. Assigning the reference copies the
 * parent's key into the column and moves this object between the parents' child collections. Once
 * a reference is loaded or assigned, setting its scalar key to a different value throws, so
 * relinking goes through the reference property.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Xml.Serialization;
using System.Xml.Linq;
using System;
using System.Collections.Generic;


namespace DataBaseControlers
{
    #region کلاس های دیتا کنترل



    /// <summary>
    /// The primary key is the pair ID_StockHolder and TypeHesab. CodeHesab is a plain column that
    /// also points at hesab.code. Both associations are DeleteOnNull with cascade delete, so
    /// clearing either reference marks this row for deletion instead of leaving it orphaned.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.stockholderhesab")]
    public class stockholderhesab : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every change-start notice,
        /// because the tracker only needs to know that some change is about to happen and not which
        /// property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        private int _ID_StockHolder;
        private byte _TypeHesab;
        private decimal _CodeHesab;
        /// <summary>
        /// EntityRef starts unloaded. Its HasLoadedOrAssignedValue flag turns true when the
        /// DataContext loads the parent or when code assigns the reference, and the scalar key
        /// setters test that flag.
        /// </summary>
        private EntityRef<stockholder> _stockholder;
        private EntityRef<hesab> _hesab;
        public stockholderhesab()
        {
            this._stockholder = default(EntityRef<stockholder>);
            this._hesab = default(EntityRef<hesab>);
        }
        /// <summary>
        /// This column is half of the composite key and is also the foreign key for the stockholder
        /// association below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_StockHolder", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ID_StockHolder
        {
            get
            {
                return this._ID_StockHolder;
            }
            set
            {
                // When the value is unchanged, the setter returns without raising any events, so
                // the tracker does not see the row as modified.
                if ((this._ID_StockHolder != value))
                {
                    // After the stockholder reference has been loaded or assigned, the reference
                    // owns this key. For example, after row.stockholder is set to a parent whose
                    // ID is 7, setting ID_StockHolder to 8 throws, and setting it to 7 does
                    // nothing.
                    if (this._stockholder.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // PropertyChanging has to fire before the field changes so the tracker can
                    // record the original value first.
                    this.SendPropertyChanging();
                    this._ID_StockHolder = value;
                    this.SendPropertyChanged("ID_StockHolder");
                }
            }
        }
        /// <summary>
        /// TypeHesab is in no association here, so it has no reference check and can change freely
        /// within the byte range 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeHesab", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte TypeHesab
        {
            get
            {
                return this._TypeHesab;
            }
            set
            {
                if ((this._TypeHesab != value))
                {
                    this.SendPropertyChanging();
                    this._TypeHesab = value;
                    this.SendPropertyChanged("TypeHesab");
                }
            }
        }
        /// <summary>
        /// This column is not part of the key, but it is the foreign key to hesab.code. The column
        /// type allows whole numbers of up to 10 digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodeHesab", DbType = "Decimal(10,0) NOT NULL")]
        public decimal CodeHesab
        {
            get
            {
                return this._CodeHesab;
            }
            set
            {
                if ((this._CodeHesab != value))
                {
                    // This guard works the same way as the one on ID_StockHolder: once hesab is
                    // loaded or assigned, the code can only be changed by assigning a different
                    // hesab.
                    if (this._hesab.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CodeHesab = value;
                    this.SendPropertyChanged("CodeHesab");
                }
            }
        }
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "stockholder_stockholderhesab", Storage = "_stockholder", ThisKey = "ID_StockHolder", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public stockholder stockholder
        {
            get
            {
                return this._stockholder.Entity;
            }
            set
            {
                // The block also runs when the new value equals the old one but the reference was
                // never loaded. Assigning null to a fresh row therefore still marks the reference
                // as assigned and resets the key to 0.
                stockholder previousValue = this._stockholder.Entity;
                if (((previousValue != value)
                            || (this._stockholder.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before calling Remove on the old parent's
                        // collection. If that collection calls back into this setter with null,
                        // the way stockholder_buy's detach callback does for its own children, the
                        // setter then finds nothing to change and does not recurse.
                        this._stockholder.Entity = null;
                        previousValue.stockholderhesabs.Remove(this);
                    }
                    this._stockholder.Entity = value;
                    if ((value != null))
                    {
                        // The key is written to the backing field and not through ID_StockHolder,
                        // which skips that setter's reference check and its events. For example, a
                        // parent with ID 42 leaves ID_StockHolder at 42.
                        value.stockholderhesabs.Add(this);
                        this._ID_StockHolder = value.ID;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0. Because the association is
                        // DeleteOnNull, this row is then deleted on submit.
                        this._ID_StockHolder = default(int);
                    }
                    this.SendPropertyChanged("stockholder");
                }
            }
        }
        /// <summary>
        /// This works like the stockholder reference but is keyed through CodeHesab to hesab.code,
        /// and it maintains the parent's stockholderhesabs collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "hesab_stockholderhesab", Storage = "_hesab", ThisKey = "CodeHesab", OtherKey = "code", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public hesab hesab
        {
            get
            {
                return this._hesab.Entity;
            }
            set
            {
                hesab previousValue = this._hesab.Entity;
                if (((previousValue != value)
                            || (this._hesab.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._hesab.Entity = null;
                        previousValue.stockholderhesabs.Remove(this);
                    }
                    this._hesab.Entity = value;
                    if ((value != null))
                    {
                        value.stockholderhesabs.Add(this);
                        // The parent's code is copied straight into the backing field, so
                        // CodeHesab now matches the assigned hesab without going through the
                        // guarded setter.
                        this._CodeHesab = value.code;
                    }
                    else
                    {
                        // Clearing the reference resets the code to 0m, and DeleteOnNull marks the
                        // row for deletion.
                        this._CodeHesab = default(decimal);
                    }
                    this.SendPropertyChanged("hesab");
                }
            }
        }
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The event is raised only when at least one handler is attached. Without a subscriber,
        /// such as a detached object that no DataContext tracks, changes go unrecorded.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// A new argument object is built for each call because, unlike the changing notice, this
        /// one names the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Each purchase row is keyed by the database identity recIndex. ID is a separate non-key
    /// integer, ID_StockHolder links to stockholder, and the optional sanNo_RoozHeader links to
    /// roozheader. The row's stockholder_buyhesab children hang off recIndex.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.stockholder_buy")]
    public class stockholder_buy : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        private int _recIndex;
        private int _ID;
        private byte _TypeBuy;
        private int _ID_StockHolder;
        private string _DateBuy;
        private string _Receipt;
        private decimal _Propagandist;
        private int _CountStock;
        private decimal _CostShare;
        /// <summary>
        /// This is nullable, so a purchase may have no roozheader. Null here means there is no
        /// link.
        /// </summary>
        private System.Nullable<decimal> _sanNo_RoozHeader;
        private System.Nullable<bool> _IsOldStock;
        /// <summary>
        /// This child collection is wired in the constructor to callbacks that keep each child's
        /// back-reference in step with its membership in the set.
        /// </summary>
        private EntitySet<stockholder_buyhesab> _stockholder_buyhesabs;
        private EntityRef<stockholder> _stockholder;
        private EntityRef<roozheader> _roozheader;
        public stockholder_buy()
        {
            // Adding an item to the set runs attach_stockholder_buyhesabs, and removing one runs
            // detach_stockholder_buyhesabs, so editing the collection also relinks the child and
            // sets its key.
            this._stockholder_buyhesabs = new EntitySet<stockholder_buyhesab>(new Action<stockholder_buyhesab>(this.attach_stockholder_buyhesabs), new Action<stockholder_buyhesab>(this.detach_stockholder_buyhesabs));
            this._stockholder = default(EntityRef<stockholder>);
            this._roozheader = default(EntityRef<roozheader>);
        }
        /// <summary>
        /// The database assigns this value. AutoSync.OnInsert reads it back into the object after
        /// the insert, so a new unsaved row holds 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_recIndex", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int recIndex
        {
            get
            {
                return this._recIndex;
            }
            set
            {
                if ((this._recIndex != value))
                {
                    this.SendPropertyChanging();
                    this._recIndex = value;
                    this.SendPropertyChanged("recIndex");
                }
            }
        }
        /// <summary>
        /// ID is an ordinary required integer. It is not part of the key and no association here
        /// uses it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeBuy", DbType = "TinyInt NOT NULL")]
        public byte TypeBuy
        {
            get
            {
                return this._TypeBuy;
            }
            set
            {
                if ((this._TypeBuy != value))
                {
                    this.SendPropertyChanging();
                    this._TypeBuy = value;
                    this.SendPropertyChanged("TypeBuy");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID_StockHolder", DbType = "Int NOT NULL")]
        public int ID_StockHolder
        {
            get
            {
                return this._ID_StockHolder;
            }
            set
            {
                // This change test and the reference check below follow the same rule as in
                // stockholderhesab: once the stockholder reference is loaded or assigned, only
                // that reference may change this value.
                if ((this._ID_StockHolder != value))
                {
                    if (this._stockholder.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ID_StockHolder = value;
                    this.SendPropertyChanged("ID_StockHolder");
                }
            }
        }
        /// <summary>
        /// The column holds at most 10 characters and cannot be null. The string != test compares
        /// the text, so assigning an equal string raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateBuy", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string DateBuy
        {
            get
            {
                return this._DateBuy;
            }
            set
            {
                if ((this._DateBuy != value))
                {
                    this.SendPropertyChanging();
                    this._DateBuy = value;
                    this.SendPropertyChanged("DateBuy");
                }
            }
        }

        /// <summary>
        /// The receipt text column allows up to 30 characters and cannot be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Receipt", DbType = "NVarChar(30) NOT NULL", CanBeNull = false)]
        public string Receipt
        {
            get
            {
                return this._Receipt;
            }
            set
            {
                if ((this._Receipt != value))
                {
                    this.SendPropertyChanging();
                    this._Receipt = value;
                    this.SendPropertyChanged("Receipt");
                }
            }
        }
        /// <summary>
        /// Decimal(12,0) stores whole numbers of up to 12 digits, and the same type is used for
        /// CostShare.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Propagandist", DbType = "Decimal(12,0) NOT NULL")]
        public decimal Propagandist
        {
            get
            {
                return this._Propagandist;
            }
            set
            {
                if ((this._Propagandist != value))
                {
                    this.SendPropertyChanging();
                    this._Propagandist = value;
                    this.SendPropertyChanged("Propagandist");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountStock", DbType = "Int NOT NULL")]
        public int CountStock
        {
            get
            {
                return this._CountStock;
            }
            set
            {
                if ((this._CountStock != value))
                {
                    this.SendPropertyChanging();
                    this._CountStock = value;
                    this.SendPropertyChanged("CountStock");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostShare", DbType = "Decimal(12,0) NOT NULL")]
        public decimal CostShare
        {
            get
            {
                return this._CostShare;
            }
            set
            {
                if ((this._CostShare != value))
                {
                    this.SendPropertyChanging();
                    this._CostShare = value;
                    this.SendPropertyChanged("CostShare");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sanNo_RoozHeader", DbType = "Decimal(7,0)")]
        public System.Nullable<decimal> sanNo_RoozHeader
        {
            get
            {
                return this._sanNo_RoozHeader;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against a number as different.
                // So null to null raises nothing, while null to 5 goes on to the reference check.
                if ((this._sanNo_RoozHeader != value))
                {
                    if (this._roozheader.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._sanNo_RoozHeader = value;
                    this.SendPropertyChanged("sanNo_RoozHeader");
                }
            }
        }

        /// <summary>
        /// The nullable bit has three states: true, false and null. Any change from one to another
        /// raises the events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsOldStock", DbType = "Bit")]
        public System.Nullable<bool> IsOldStock
        {
            get
            {
                return this._IsOldStock;
            }
            set
            {
                if ((this._IsOldStock != value))
                {
                    this.SendPropertyChanging();
                    this._IsOldStock = value;
                    this.SendPropertyChanged("IsOldStock");
                }
            }
        }
        /// <summary>
        /// This is the one-to-many side. Each child's recIndex_StockHolder_Buy points at this row's
        /// recIndex.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "stockholder_buy_stockholder_buyhesab", Storage = "_stockholder_buyhesabs", ThisKey = "recIndex", OtherKey = "recIndex_StockHolder_Buy")]
        public EntitySet<stockholder_buyhesab> stockholder_buyhesabs
        {
            get
            {
                return this._stockholder_buyhesabs;
            }
            set
            {
                // Assign replaces the set's contents with the given items rather than keeping the
                // passed collection, so each removed or added child goes through the detach or
                // attach callback.
                this._stockholder_buyhesabs.Assign(value);
            }
        }
        /// <summary>
        /// Unlike stockholderhesab, this association has no DeleteOnNull. Clearing the reference
        /// only resets ID_StockHolder to 0 and keeps the purchase row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "stockholder_stockholder_buy", Storage = "_stockholder", ThisKey = "ID_StockHolder", OtherKey = "ID", IsForeignKey = true)]
        public stockholder stockholder
        {
            get
            {
                return this._stockholder.Entity;
            }
            set
            {
                stockholder previousValue = this._stockholder.Entity;
                if (((previousValue != value)
                            || (this._stockholder.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._stockholder.Entity = null;
                        // The old parent's stockholder_buys collection loses this purchase only
                        // after the reference is cleared, for the same recursion reason as in the
                        // other reference setters.
                        previousValue.stockholder_buys.Remove(this);
                    }
                    this._stockholder.Entity = value;
                    if ((value != null))
                    {
                        value.stockholder_buys.Add(this);
                        this._ID_StockHolder = value.ID;
                    }
                    else
                    {
                        this._ID_StockHolder = default(int);
                    }
                    this.SendPropertyChanged("stockholder");
                }
            }
        }

        /// <summary>
        /// This optional link uses sanNo_RoozHeader to match roozheader.San_no.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "roozheader_stockholder_buy", Storage = "_roozheader", ThisKey = "sanNo_RoozHeader", OtherKey = "San_no", IsForeignKey = true)]
        public roozheader roozheader
        {
            get
            {
                return this._roozheader.Entity;
            }
            set
            {
                roozheader previousValue = this._roozheader.Entity;
                if (((previousValue != value)
                            || (this._roozheader.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._roozheader.Entity = null;
                        previousValue.stockholder_buys.Remove(this);
                    }
                    this._roozheader.Entity = value;
                    if ((value != null))
                    {
                        value.stockholder_buys.Add(this);
                        // The header's San_no is copied into the nullable key field directly,
                        // bypassing the guarded sanNo_RoozHeader setter.
                        this._sanNo_RoozHeader = value.San_no;
                    }
                    else
                    {
                        // Since the column is nullable, clearing the header sets the key to null
                        // and not to 0.
                        this._sanNo_RoozHeader = default(Nullable<decimal>);
                    }
                    this.SendPropertyChanged("roozheader");
                }
            }
        }
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The child's stockholder_buy setter copies this row's recIndex into the child's
        /// recIndex_StockHolder_Buy. It also calls Add on this set for an item that is already
        /// being added.
        /// </summary>
        private void attach_stockholder_buyhesabs(stockholder_buyhesab entity)
        {
            this.SendPropertyChanging();
            entity.stockholder_buy = this;
        }
        /// <summary>
        /// The child's reference and key are cleared here. Because that association is
        /// DeleteOnNull, removing a child from the set marks it for deletion on submit.
        /// </summary>
        private void detach_stockholder_buyhesabs(stockholder_buyhesab entity)
        {
            this.SendPropertyChanging();
            entity.stockholder_buy = null;
        }
    }

    /// <summary>
    /// The primary key is recIndex_StockHolder_Buy together with TypeHesabBuy, so one purchase can
    /// carry one hesab per type byte. CodeHesab links to hesab.code and does not cascade.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.stockholder_buyhesab")]
    public class stockholder_buyhesab : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        private int _recIndex_StockHolder_Buy;
        private byte _TypeHesabBuy;
        private decimal _CodeHesab;
        private EntityRef<stockholder_buy> _stockholder_buy;
        private EntityRef<hesab> _hesab;
        public stockholder_buyhesab()
        {
            this._stockholder_buy = default(EntityRef<stockholder_buy>);
            this._hesab = default(EntityRef<hesab>);
        }
        /// <summary>
        /// This column is part of the key and is also the foreign key to stockholder_buy.recIndex.
        /// It is normally set by assigning stockholder_buy or by adding this object to that row's
        /// stockholder_buyhesabs set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_recIndex_StockHolder_Buy", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int recIndex_StockHolder_Buy
        {
            get
            {
                return this._recIndex_StockHolder_Buy;
            }
            set
            {
                if ((this._recIndex_StockHolder_Buy != value))
                {
                    // Once the parent purchase is loaded or assigned, changing this key directly
                    // throws. Reassign stockholder_buy instead.
                    if (this._stockholder_buy.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._recIndex_StockHolder_Buy = value;
                    this.SendPropertyChanged("recIndex_StockHolder_Buy");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeHesabBuy", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte TypeHesabBuy
        {
            get
            {
                return this._TypeHesabBuy;
            }
            set
            {
                if ((this._TypeHesabBuy != value))
                {
                    this.SendPropertyChanging();
                    this._TypeHesabBuy = value;
                    this.SendPropertyChanged("TypeHesabBuy");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodeHesab", DbType = "Decimal(10,0) NOT NULL")]
        public decimal CodeHesab
        {
            get
            {
                return this._CodeHesab;
            }
            set
            {
                if ((this._CodeHesab != value))
                {
                    // Once hesab is loaded or assigned, a different code throws, so the code can
                    // only follow a newly assigned hesab.
                    if (this._hesab.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CodeHesab = value;
                    this.SendPropertyChanged("CodeHesab");
                }
            }
        }
        /// <summary>
        /// This association is DeleteOnNull with cascade, so setting it to null, directly or
        /// through the parent's detach callback, deletes this link row on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "stockholder_buy_stockholder_buyhesab", Storage = "_stockholder_buy", ThisKey = "recIndex_StockHolder_Buy", OtherKey = "recIndex", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
        public stockholder_buy stockholder_buy
        {
            get
            {
                return this._stockholder_buy.Entity;
            }
            set
            {
                stockholder_buy previousValue = this._stockholder_buy.Entity;
                // The test also lets an assignment through when the reference was never loaded, so
                // a first assignment of null still marks it assigned and sets the key to 0.
                if (((previousValue != value)
                            || (this._stockholder_buy.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._stockholder_buy.Entity = null;
                        previousValue.stockholder_buyhesabs.Remove(this);
                    }
                    this._stockholder_buy.Entity = value;
                    if ((value != null))
                    {
                        value.stockholder_buyhesabs.Add(this);
                        // The purchase's current recIndex is copied at link time, so a purchase
                        // that has not yet been inserted gives 0 here.
                        this._recIndex_StockHolder_Buy = value.recIndex;
                    }
                    else
                    {
                        this._recIndex_StockHolder_Buy = default(int);
                    }
                    this.SendPropertyChanged("stockholder_buy");
                }
            }
        }
        /// <summary>
        /// With no DeleteOnNull here, clearing hesab resets CodeHesab to 0m and keeps the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "hesab_stockholder_buyhesab", Storage = "_hesab", ThisKey = "CodeHesab", OtherKey = "code", IsForeignKey = true)]
        public hesab hesab
        {
            get
            {
                return this._hesab.Entity;
            }
            set
            {
                hesab previousValue = this._hesab.Entity;
                if (((previousValue != value)
                            || (this._hesab.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._hesab.Entity = null;
                        previousValue.stockholder_buyhesabs.Remove(this);
                    }
                    this._hesab.Entity = value;
                    if ((value != null))
                    {
                        value.stockholder_buyhesabs.Add(this);
                        this._CodeHesab = value.code;
                    }
                    else
                    {
                        this._CodeHesab = default(decimal);
                    }
                    this.SendPropertyChanged("hesab");
                }
            }
        }
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This raises the shared empty-named changing notice before any field write, and only when
        /// some handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// This names the changed property, or the association name for reference changes, after
        /// the write has happened.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

}
