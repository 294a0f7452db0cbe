/*
 * Maps the SQL Server tables dbo.orders and dbo.factorchecked to LINQ to SQL entity classes whose
 * property setters raise PropertyChanging before a write and PropertyChanged after it, which is
 * how a DataContext tracks changes to them. Scalar setters compare first, so assigning an equal
 * value raises nothing and leaves the entity unchanged. Association properties keep both ends of a
 * relationship in step: collection ends use EntitySet with attach and detach callbacks that set
 * the child's back reference, and reference ends use EntityRef and copy the referenced entity's
 * key values into local fields. Once a reference has been loaded or assigned, its foreign key
 * columns can no longer be changed through their own setters; the reference property has to be
 * assigned instead.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Entity for dbo.orders, keyed by the Guid RecordID. It owns thirteen child collections that
    /// join on RecordID, and it holds one parent reference to store through StoreCode. Every column
    /// is mapped with UpdateCheck.Never, so updates do not compare original column values, and the
    /// rowversion column carries the concurrency check.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orders")]
    public class order : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object with an empty property name is reused for every
        /// PropertyChanging raise. No object is allocated per change, and listeners are never told
        /// which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Primary key value that the child tables refer to through their OrderID, OrderRecordID or
        /// OrdersRecordID columns.
        /// </summary>
        private System.Guid _RecordID;
        
        private string _Description;
        
        /// <summary>
        /// Held as text mapped to NVarChar(10), not as a date type, so no date format is checked
        /// here.
        /// </summary>
        private string _OrderDate;
        
        private byte _StatusApproved;
        
        private double _OrderDiscount;
        
        /// <summary>
        /// Nullable foreign key to store.Cc_anb. The store setter writes this field directly so
        /// that the StoreCode setter's guard is bypassed.
        /// </summary>
        private System.Nullable<decimal> _StoreCode;
        
        private byte _registrationBy;
        
        private string _CustomerName;
        
        private long _Order_No;
        
        /// <summary>
        /// Held as text mapped to NVarChar(5); no time format is checked here.
        /// </summary>
        private string _OrderTime;
        
        private byte _OrderType;
        
        private System.Nullable<int> _ID_WC;
        
        /// <summary>
        /// Database-generated row version used for optimistic concurrency; the mapping refreshes it
        /// after inserts and updates.
        /// </summary>
        private System.Data.Linq.Binary _row_version;
        
        private int _Miz;
        
        private EntitySet<ordersaccountdetail> _ordersaccountdetails;
        
        private EntitySet<orderscheque> _orderscheques;
        
        private EntitySet<ordersclienteleclub> _ordersclienteleclubs;
        
        private EntitySet<orderscost> _orderscosts;
        
        private EntitySet<ordersdetail> _ordersdetails;
        
        private EntitySet<ordersfactor> _ordersfactors;
        
        private EntitySet<ordersitem> _ordersitems;
        
        private EntitySet<ordershesab> _ordershesabs;
        
        private EntitySet<orderslevel> _orderslevels;
        
        private EntitySet<orderspay> _orderspays;
        
        private EntitySet<orderspoint> _orderspoints;
        
        private EntitySet<orderstitle> _orderstitles;
        
        private EntitySet<ordersuser> _ordersusers;
        
        /// <summary>
        /// Starts as default(EntityRef&lt;store&gt;), meaning nothing has been loaded or assigned
        /// yet, which is the state the StoreCode guard tests.
        /// </summary>
        private EntityRef<store> _store;

		/// <summary>
		/// Wires every child collection to its own attach and detach callbacks, so adding a child
		/// to or removing one from a set also rewrites that child's order reference.
		/// </summary>
		public order()
		{
		this._ordersaccountdetails = new EntitySet<ordersaccountdetail>(new Action<ordersaccountdetail>(this.attach_ordersaccountdetails), new Action<ordersaccountdetail>(this.detach_ordersaccountdetails));
		this._orderscheques = new EntitySet<orderscheque>(new Action<orderscheque>(this.attach_orderscheques), new Action<orderscheque>(this.detach_orderscheques));
		this._ordersclienteleclubs = new EntitySet<ordersclienteleclub>(new Action<ordersclienteleclub>(this.attach_ordersclienteleclubs), new Action<ordersclienteleclub>(this.detach_ordersclienteleclubs));
		this._orderscosts = new EntitySet<orderscost>(new Action<orderscost>(this.attach_orderscosts), new Action<orderscost>(this.detach_orderscosts));
		this._ordersdetails = new EntitySet<ordersdetail>(new Action<ordersdetail>(this.attach_ordersdetails), new Action<ordersdetail>(this.detach_ordersdetails));
		this._ordersfactors = new EntitySet<ordersfactor>(new Action<ordersfactor>(this.attach_ordersfactors), new Action<ordersfactor>(this.detach_ordersfactors));
		this._ordersitems = new EntitySet<ordersitem>(new Action<ordersitem>(this.attach_ordersitems), new Action<ordersitem>(this.detach_ordersitems));
		this._ordershesabs = new EntitySet<ordershesab>(new Action<ordershesab>(this.attach_ordershesabs), new Action<ordershesab>(this.detach_ordershesabs));
		this._orderslevels = new EntitySet<orderslevel>(new Action<orderslevel>(this.attach_orderslevels), new Action<orderslevel>(this.detach_orderslevels));
		this._orderspays = new EntitySet<orderspay>(new Action<orderspay>(this.attach_orderspays), new Action<orderspay>(this.detach_orderspays));
		this._orderspoints = new EntitySet<orderspoint>(new Action<orderspoint>(this.attach_orderspoints), new Action<orderspoint>(this.detach_orderspoints));
		this._orderstitles = new EntitySet<orderstitle>(new Action<orderstitle>(this.attach_orderstitles), new Action<orderstitle>(this.detach_orderstitles));
		this._ordersusers = new EntitySet<ordersuser>(new Action<ordersuser>(this.attach_ordersusers), new Action<ordersuser>(this.detach_ordersusers));
		this._store = default(EntityRef<store>);
		}

        /// <summary>
        /// Primary key column. Changing it on an entity the DataContext already tracks is not
        /// handled here; the setter only raises the two notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Comparing first means that reassigning the current value raises no events and
                // does not mark the row as modified.
                if ((this._RecordID != value))
                {
                    // Raised before the field is written so that a change tracker listening to
                    // PropertyChanging can still read the original value.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Mapped as NVarChar(200) NOT NULL. The setter checks neither length nor null, so values
        /// that break these limits only fail when the row is written to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string OrderDate
        {
            get
            {
                return this._OrderDate;
            }
            set
            {
                if ((this._OrderDate != value))
                {
                    this.SendPropertyChanging();
                    this._OrderDate = value;
                    this.SendPropertyChanged("OrderDate");
                }
            }
        }
        
        /// <summary>
        /// TinyInt column held as a byte, so values run from 0 to 255; the setter does not restrict
        /// them further.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusApproved", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public byte StatusApproved
        {
            get
            {
                return this._StatusApproved;
            }
            set
            {
                if ((this._StatusApproved != value))
                {
                    this.SendPropertyChanging();
                    this._StatusApproved = value;
                    this.SendPropertyChanged("StatusApproved");
                }
            }
        }
        
        /// <summary>
        /// Maps to SQL Float, and the setter compares with double inequality, so any bit-level
        /// difference counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDiscount", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public double OrderDiscount
        {
            get
            {
                return this._OrderDiscount;
            }
            set
            {
                if ((this._OrderDiscount != value))
                {
                    this.SendPropertyChanging();
                    this._OrderDiscount = value;
                    this.SendPropertyChanged("OrderDiscount");
                }
            }
        }
        
        /// <summary>
        /// Decimal(3,0) column, so stored values have at most three integer digits. It is the local
        /// key side of the store association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreCode", DbType="Decimal(3,0)", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<decimal> StoreCode
        {
            get
            {
                return this._StoreCode;
            }
            set
            {
                // Lifted nullable comparison: null against any number counts as different, and
                // null against null counts as equal.
                if ((this._StoreCode != value))
                {
                    // After the store reference has been loaded or assigned, changing the key
                    // directly would disagree with the referenced entity, so the setter throws;
                    // assign the store property instead.
                    if (this._store.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._StoreCode = value;
                    this.SendPropertyChanged("StoreCode");
                }
            }
        }
        
        /// <summary>
        /// TinyInt column held as a byte (0 to 255) with the usual compare-notify-store setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_registrationBy", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public byte registrationBy
        {
            get
            {
                return this._registrationBy;
            }
            set
            {
                if ((this._registrationBy != value))
                {
                    this.SendPropertyChanging();
                    this._registrationBy = value;
                    this.SendPropertyChanged("registrationBy");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(200) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string CustomerName
        {
            get
            {
                return this._CustomerName;
            }
            set
            {
                if ((this._CustomerName != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerName = value;
                    this.SendPropertyChanged("CustomerName");
                }
            }
        }
        
        /// <summary>
        /// BigInt column mapped to long. The setter does not enforce uniqueness or any ordering of
        /// order numbers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Order_No", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public long Order_No
        {
            get
            {
                return this._Order_No;
            }
            set
            {
                if ((this._Order_No != value))
                {
                    this.SendPropertyChanging();
                    this._Order_No = value;
                    this.SendPropertyChanged("Order_No");
                }
            }
        }
        
        /// <summary>
        /// Text column of at most five characters; any format is left to the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTime", DbType="NVarChar(5) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string OrderTime
        {
            get
            {
                return this._OrderTime;
            }
            set
            {
                if ((this._OrderTime != value))
                {
                    this.SendPropertyChanging();
                    this._OrderTime = value;
                    this.SendPropertyChanged("OrderTime");
                }
            }
        }
        
        /// <summary>
        /// TinyInt column held as a byte; the setter accepts any value from 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="TinyInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public byte OrderType
        {
            get
            {
                return this._OrderType;
            }
            set
            {
                if ((this._OrderType != value))
                {
                    this.SendPropertyChanging();
                    this._OrderType = value;
                    this.SendPropertyChanged("OrderType");
                }
            }
        }
        
        /// <summary>
        /// Nullable Int column. It takes part in no association in this class, so the setter has no
        /// foreign key guard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_WC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ID_WC
        {
            get
            {
                return this._ID_WC;
            }
            set
            {
                if ((this._ID_WC != value))
                {
                    this.SendPropertyChanging();
                    this._ID_WC = value;
                    this.SendPropertyChanged("ID_WC");
                }
            }
        }
        
        /// <summary>
        /// IsDbGenerated with AutoSync.Always means the database supplies this value and it is read
        /// back after inserts and updates. IsVersion marks it as the column LINQ to SQL compares to
        /// detect concurrent edits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary row_version
        {
            get
            {
                return this._row_version;
            }
            set
            {
                if ((this._row_version != value))
                {
                    this.SendPropertyChanging();
                    this._row_version = value;
                    this.SendPropertyChanged("row_version");
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL column with the usual compare-notify-store setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miz", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int Miz
        {
            get
            {
                return this._Miz;
            }
            set
            {
                if ((this._Miz != value))
                {
                    this.SendPropertyChanging();
                    this._Miz = value;
                    this.SendPropertyChanged("Miz");
                }
            }
        }
        
        /// <summary>
        /// One-to-many link in which the child's OrderID equals this order's RecordID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersaccountdetail", Storage="_ordersaccountdetails", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<ordersaccountdetail> ordersaccountdetails
        {
            get
            {
                return this._ordersaccountdetails;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the set object, so
                // the attach and detach callbacks wired in the constructor stay in effect.
                this._ordersaccountdetails.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderscheque", Storage="_orderscheques", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<orderscheque> orderscheques
        {
            get
            {
                return this._orderscheques;
            }
            set
            {
                this._orderscheques.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersclienteleclub", Storage="_ordersclienteleclubs", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<ordersclienteleclub> ordersclienteleclubs
        {
            get
            {
                return this._ordersclienteleclubs;
            }
            set
            {
                this._ordersclienteleclubs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderscost", Storage="_orderscosts", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<orderscost> orderscosts
        {
            get
            {
                return this._orderscosts;
            }
            set
            {
                this._orderscosts.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersdetail", Storage="_ordersdetails", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<ordersdetail> ordersdetails
        {
            get
            {
                return this._ordersdetails;
            }
            set
            {
                this._ordersdetails.Assign(value);
            }
        }
        
        /// <summary>
        /// Unlike most child tables, ordersfactor joins on its OrderRecordID column instead of
        /// OrderID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersfactor", Storage="_ordersfactors", ThisKey="RecordID", OtherKey="OrderRecordID")]
        public EntitySet<ordersfactor> ordersfactors
        {
            get
            {
                return this._ordersfactors;
            }
            set
            {
                this._ordersfactors.Assign(value);
            }
        }
        
        /// <summary>
        /// ordersitem also joins through OrderRecordID rather than OrderID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersitem", Storage="_ordersitems", ThisKey="RecordID", OtherKey="OrderRecordID")]
        public EntitySet<ordersitem> ordersitems
        {
            get
            {
                return this._ordersitems;
            }
            set
            {
                this._ordersitems.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordershesab", Storage="_ordershesabs", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<ordershesab> ordershesabs
        {
            get
            {
                return this._ordershesabs;
            }
            set
            {
                this._ordershesabs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderslevel", Storage="_orderslevels", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<orderslevel> orderslevels
        {
            get
            {
                return this._orderslevels;
            }
            set
            {
                this._orderslevels.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderspay", Storage="_orderspays", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<orderspay> orderspays
        {
            get
            {
                return this._orderspays;
            }
            set
            {
                this._orderspays.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderspoint", Storage="_orderspoints", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<orderspoint> orderspoints
        {
            get
            {
                return this._orderspoints;
            }
            set
            {
                this._orderspoints.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderstitle", Storage="_orderstitles", ThisKey="RecordID", OtherKey="OrderID")]
        public EntitySet<orderstitle> orderstitles
        {
            get
            {
                return this._orderstitles;
            }
            set
            {
                this._orderstitles.Assign(value);
            }
        }
        
        /// <summary>
        /// ordersuser joins through a column named OrdersRecordID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersuser", Storage="_ordersusers", ThisKey="RecordID", OtherKey="OrdersRecordID")]
        public EntitySet<ordersuser> ordersusers
        {
            get
            {
                return this._ordersusers;
            }
            set
            {
                this._ordersusers.Assign(value);
            }
        }
        
        /// <summary>
        /// Parent reference in which StoreCode matches store.Cc_anb. DeleteRule only records the
        /// database's cascade rule for the mapping; it does not make this class delete anything.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_order", Storage="_store", ThisKey="StoreCode", OtherKey="Cc_anb", IsForeignKey=true, DeleteRule="CASCADE")]
        public store store
        {
            get
            {
                return this._store.Entity;
            }
            set
            {
                store previousValue = this._store.Entity;
                // The body also runs when nothing has been loaded or assigned yet, so even a first
                // assignment of null is recorded and marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._store.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before the order is removed from the old store's
                    // orders. If that removal calls back into this setter, previous and new values
                    // are then both null and the nested call does nothing.
                    if ((previousValue != null))
                    {
                        this._store.Entity = null;
                        previousValue.orders.Remove(this);
                    }
                    this._store.Entity = value;
                    if ((value != null))
                    {
                        // Adds this order to the new store's collection, then copies the store's
                        // key into the field itself; going through the StoreCode setter would
                        // throw, because the reference now holds a value.
                        value.orders.Add(this);
                        this._StoreCode = value.Cc_anb;
                    }
                    else
                    {
                        // Clearing the store also clears the foreign key. For example, a store
                        // with Cc_anb 12 sets _StoreCode to 12, and a later null sets it back to
                        // null.
                        this._StoreCode = default(Nullable<decimal>);
                    }
                    // Only "store" is reported as changed, even though _StoreCode changed too.
                    this.SendPropertyChanged("store");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments, and does nothing when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged with the given name, allocating new arguments on each call, and
        /// does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called by the ordersaccountdetails set when a child is added. It raises PropertyChanging
        /// on this order and then points the child's order reference at this order.
        /// </summary>
        private void attach_ordersaccountdetails(ordersaccountdetail entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Called by the set when a child is removed; it clears the child's order reference.
        /// </summary>
        private void detach_ordersaccountdetails(ordersaccountdetail entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for cheques, following the same pattern: notify, then link the child to
        /// this order.
        /// </summary>
        private void attach_orderscheques(orderscheque entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for cheques: notify, then unlink the child.
        /// </summary>
        private void detach_orderscheques(orderscheque entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for clientele club rows.
        /// </summary>
        private void attach_ordersclienteleclubs(ordersclienteleclub entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for clientele club rows.
        /// </summary>
        private void detach_ordersclienteleclubs(ordersclienteleclub entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for cost rows.
        /// </summary>
        private void attach_orderscosts(orderscost entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for cost rows.
        /// </summary>
        private void detach_orderscosts(orderscost entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for detail rows.
        /// </summary>
        private void attach_ordersdetails(ordersdetail entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for detail rows.
        /// </summary>
        private void detach_ordersdetails(ordersdetail entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for ordersfactor rows, which link through OrderRecordID.
        /// </summary>
        private void attach_ordersfactors(ordersfactor entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for ordersfactor rows.
        /// </summary>
        private void detach_ordersfactors(ordersfactor entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for item rows, which also link through OrderRecordID.
        /// </summary>
        private void attach_ordersitems(ordersitem entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for item rows.
        /// </summary>
        private void detach_ordersitems(ordersitem entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for ordershesab rows.
        /// </summary>
        private void attach_ordershesabs(ordershesab entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for ordershesab rows.
        /// </summary>
        private void detach_ordershesabs(ordershesab entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for level rows.
        /// </summary>
        private void attach_orderslevels(orderslevel entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for level rows.
        /// </summary>
        private void detach_orderslevels(orderslevel entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for pay rows.
        /// </summary>
        private void attach_orderspays(orderspay entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for pay rows.
        /// </summary>
        private void detach_orderspays(orderspay entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for point rows.
        /// </summary>
        private void attach_orderspoints(orderspoint entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for point rows.
        /// </summary>
        private void detach_orderspoints(orderspoint entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for title rows.
        /// </summary>
        private void attach_orderstitles(orderstitle entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for title rows.
        /// </summary>
        private void detach_orderstitles(orderstitle entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
        
        /// <summary>
        /// Attach callback for user rows, which link through OrdersRecordID.
        /// </summary>
        private void attach_ordersusers(ordersuser entity)
        {
            this.SendPropertyChanging();
            entity.order = this;
        }
        
        /// <summary>
        /// Detach callback for user rows.
        /// </summary>
        private void detach_ordersusers(ordersuser entity)
        {
            this.SendPropertyChanging();
            entity.order = null;
        }
    }
    
    /// <summary>
    /// Entity for dbo.factorchecked. Its three-part primary key is also its foreign key to factor,
    /// so each factor row has at most one matching row here, and factor holds it as a single
    /// reference rather than a set. Its columns use the default UpdateCheck and there is no version
    /// column, so updates compare original column values.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorchecked")]
    public class factorchecked : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared empty-name PropertyChanging arguments, used in the same way as in order.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// First part of the composite key and of the foreign key to factor.kh_for.
        /// </summary>
        private decimal _kh_for;
        
        /// <summary>
        /// Holds the column named factor, which matches factor.factor1. The association property is
        /// called factor1 because the member name factor is taken by this column.
        /// </summary>
        private decimal _factor;
        
        /// <summary>
        /// Third key part, matching factor.radif.
        /// </summary>
        private decimal _radif;
        
        /// <summary>
        /// Date text of at most ten characters; this class does not check its format.
        /// </summary>
        private string _date;
        
        /// <summary>
        /// Time text of at most five characters; this class does not check its format.
        /// </summary>
        private string _time;
        
        /// <summary>
        /// Reference to the parent factor row. Its loaded-or-assigned state locks all three key
        /// setters.
        /// </summary>
        private EntityRef<factor> _factor1;

		/// <summary>
		/// Starts with an empty EntityRef so that the key setters stay usable until a factor is
		/// loaded or assigned.
		/// </summary>
		public factorchecked()
		{
		this._factor1 = default(EntityRef<factor>);
		}

        /// <summary>
        /// Decimal(4,0) key part. The setter only compares, guards, notifies and stores.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
        public decimal kh_for
        {
            get
            {
                return this._kh_for;
            }
            set
            {
                if ((this._kh_for != value))
                {
                    // All three key parts form the foreign key, so any one of them is frozen once
                    // factor1 is set; change the association instead.
                    if (this._factor1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_for = value;
                    this.SendPropertyChanged("kh_for");
                }
            }
        }
        
        /// <summary>
        /// Decimal(7,0) key part, guarded by the same factor1 check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
        public decimal factor
        {
            get
            {
                return this._factor;
            }
            set
            {
                if ((this._factor != value))
                {
                    if (this._factor1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._factor = value;
                    this.SendPropertyChanged("factor");
                }
            }
        }
        
        /// <summary>
        /// Decimal(8,0) key part, guarded by the same factor1 check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
        public decimal radif
        {
            get
            {
                return this._radif;
            }
            set
            {
                if ((this._radif != value))
                {
                    if (this._factor1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._radif = value;
                    this.SendPropertyChanged("radif");
                }
            }
        }
        
        /// <summary>
        /// Unlike order's columns, this column has the default UpdateCheck, so its original value
        /// takes part in update conflict detection.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string date
        {
            get
            {
                return this._date;
            }
            set
            {
                if ((this._date != value))
                {
                    this.SendPropertyChanging();
                    this._date = value;
                    this.SendPropertyChanged("date");
                }
            }
        }
        
        /// <summary>
        /// Also checked for update conflicts under the default UpdateCheck.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_time", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
        public string time
        {
            get
            {
                return this._time;
            }
            set
            {
                if ((this._time != value))
                {
                    this.SendPropertyChanging();
                    this._time = value;
                    this.SendPropertyChanged("time");
                }
            }
        }
        
        /// <summary>
        /// Composite link: kh_for, factor and radif here match kh_for, factor1 and radif on factor.
        /// DeleteOnNull means that setting this property to null marks the row for deletion on the
        /// next submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factorchecked", Storage="_factor1", ThisKey="kh_for,factor,radif", OtherKey="kh_for,factor1,radif", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public factor factor1
        {
            get
            {
                return this._factor1.Entity;
            }
            set
            {
                factor previousValue = this._factor1.Entity;
                // As with order.store, the body also runs on the first assignment, including an
                // assignment of null.
                if (((previousValue != value) 
                            || (this._factor1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old factor's back reference is
                        // nulled, so a call back into this setter then sees null on both sides and
                        // does nothing.
                        this._factor1.Entity = null;
                        previousValue.factorchecked = null;
                    }
                    this._factor1.Entity = value;
                    if ((value != null))
                    {
                        // Sets the factor's single back reference, then copies all three key
                        // parts. For example, a factor with kh_for 1, factor1 250 and radif 3
                        // gives this row the key (1, 250, 3).
                        value.factorchecked = this;
                        this._kh_for = value.kh_for;
                        this._factor = value.factor1;
                        this._radif = value.radif;
                    }
                    else
                    {
                        // Without a factor, all three key parts fall back to 0 rather than null,
                        // because the key columns are non-nullable decimals.
                        this._kh_for = default(decimal);
                        this._factor = default(decimal);
                        this._radif = default(decimal);
                    }
                    // Only "factor1" is reported, even though up to three key fields changed as
                    // well.
                    this.SendPropertyChanged("factor1");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same null-checked PropertyChanging raise as in order, using the shared empty-name
        /// arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Same null-checked PropertyChanged raise as in order, creating new arguments for each
        /// call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
