/*
 * Maps five SQL Server tables to LINQ to SQL entity classes whose properties read and write
 * private backing fields and report each real change through INotifyPropertyChanging and
 * INotifyPropertyChanged, so a DataContext can track edits. Every scalar setter ignores a value
 * equal to the stored one; otherwise it calls the partial Changing hook, raises PropertyChanging,
 * stores the value, raises PropertyChanged with the property name, then calls the partial Changed
 * hook. A levelafloatscheduling row owns a set of levelafloatschedulingdetail rows joined on
 * ID_Level and IDScheduling, and is itself keyed by its reference to a levelafloat row. The
 * association setters on both ends keep each other's references in step and copy the parent key
 * into the child's key field, so keys follow the object graph. mahhesab, nfactorsetting and notte
 * have no associations.
 */
namespace DataBaseControlers {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.levelafloatscheduling")]
    public partial class levelafloatscheduling : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging
        /// event, so listeners learn that the entity is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key and foreign key at once: it holds the levelafloat key, so each levelafloat
        /// has at most one scheduling row.
        /// </summary>
        private long _ID_Level;

        private int _Mindistance;

        /// <summary>
        /// TinyInt column, so only 0 to 255 fit; the byte type enforces the same range in memory.
        /// </summary>
        private byte _TimeInterval;

        /// <summary>
        /// Child rows whose IDScheduling equals ID_Level; the constructor wires attach and detach
        /// callbacks so adding or removing a detail also sets or clears the detail's back
        /// reference.
        /// </summary>
        private EntitySet<levelafloatschedulingdetail> _levelafloatschedulingdetails;

        /// <summary>
        /// Starts empty (HasLoadedOrAssignedValue is false) until the reference is loaded or
        /// assigned; the ID_Level setter checks that flag.
        /// </summary>
        private EntityRef<levelafloat> _levelafloat;

        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks another part of this partial class may implement; when none does, calling them has
        /// no effect.
        /// </summary>
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnID_LevelChanging(long value);
        partial void OnID_LevelChanged();
        partial void OnMindistanceChanging(int value);
        partial void OnMindistanceChanged();
        partial void OnTimeIntervalChanging(byte value);
        partial void OnTimeIntervalChanged();
        #endregion

        public levelafloatscheduling() {
            // The callbacks are instance methods of this object, so each set is tied to the parent
            // that created it.
            this._levelafloatschedulingdetails = new EntitySet<levelafloatschedulingdetail>(new Action<levelafloatschedulingdetail>(this.attach_levelafloatschedulingdetails), new Action<levelafloatschedulingdetail>(this.detach_levelafloatschedulingdetails));
            this._levelafloat = default(EntityRef<levelafloat>);
            OnCreated();
        }

        /// <summary>
        /// Editable only while the levelafloat reference is empty; once it is loaded or assigned,
        /// the key must change by assigning a different levelafloat.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long ID_Level {
            get {
                return this._ID_Level;
            }
            set {
                if ((this._ID_Level != value)) {
                    // Changing the key here would leave it out of step with the referenced
                    // levelafloat, so the change is refused with an exception instead.
                    if (this._levelafloat.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The hook runs before PropertyChanging, so it still sees the old value in
                    // _ID_Level alongside the proposed value.
                    this.OnID_LevelChanging(value);
                    this.SendPropertyChanging();
                    this._ID_Level = value;
                    this.SendPropertyChanged("ID_Level");
                    this.OnID_LevelChanged();
                }
            }
        }

        /// <summary>
        /// Plain Int column with no range rule beyond the int type itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mindistance", DbType="Int NOT NULL")]
        public int Mindistance {
            get {
                return this._Mindistance;
            }
            set {
                if ((this._Mindistance != value)) {
                    this.OnMindistanceChanging(value);
                    this.SendPropertyChanging();
                    this._Mindistance = value;
                    this.SendPropertyChanged("Mindistance");
                    this.OnMindistanceChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeInterval", DbType="TinyInt NOT NULL")]
        public byte TimeInterval {
            get {
                return this._TimeInterval;
            }
            set {
                if ((this._TimeInterval != value)) {
                    this.OnTimeIntervalChanging(value);
                    this.SendPropertyChanging();
                    this._TimeInterval = value;
                    this.SendPropertyChanged("TimeInterval");
                    this.OnTimeIntervalChanged();
                }
            }
        }

        /// <summary>
        /// One-to-many link from ID_Level to the details' IDScheduling; this end carries no foreign
        /// key and only exposes the set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloatscheduling_levelafloatschedulingdetail", Storage="_levelafloatschedulingdetails", ThisKey="ID_Level", OtherKey="IDScheduling")]
        public EntitySet<levelafloatschedulingdetail> levelafloatschedulingdetails {
            get {
                return this._levelafloatschedulingdetails;
            }
            set {
                // Assign replaces the contents of the existing set rather than swapping in the
                // given object, so the callbacks wired in the constructor stay in place.
                this._levelafloatschedulingdetails.Assign(value);
            }
        }

        /// <summary>
        /// With DeleteOnNull set, LINQ to SQL deletes this row at submit time when its levelafloat
        /// is set to null, instead of trying to update it with no parent.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_levelafloatscheduling", Storage="_levelafloat", ThisKey="ID_Level", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public levelafloat levelafloat {
            get {
                return this._levelafloat.Entity;
            }
            set {
                levelafloat previousValue = this._levelafloat.Entity;
                // The second test lets a first assignment go through even when it equals the
                // current value: assigning null to a never-assigned reference still marks it
                // assigned and sets ID_Level to 0.
                if (((previousValue != value) 
                            || (this._levelafloat.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // Clearing this side before touching the old owner means any setter that
                        // calls back into this object finds the reference already empty.
                        this._levelafloat.Entity = null;
                        // Drops the old owner's back reference so it no longer points at this
                        // scheduling row.
                        previousValue.levelafloatscheduling = null;
                    }
                    this._levelafloat.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference on the new owner so both ends agree.
                        value.levelafloatscheduling = this;
                        // Written to the field, not the property, so the foreign-key guard in the
                        // ID_Level setter is bypassed and no separate ID_Level change event is
                        // raised; for example, an owner with IDLevelAfloat 12 gives ID_Level 12.
                        this._ID_Level = value.IDLevelAfloat;
                    }
                    else {
                        // With no owner the key falls back to 0.
                        this._ID_Level = default(long);
                    }
                    this.SendPropertyChanged("levelafloat");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before every stored change, including association changes, so a tracker can
        /// capture the original state first.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new event-args object carries the property name on each call; it is skipped when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a detail joins the set: it raises PropertyChanging on this parent, then points
        /// the detail back here, which also copies ID_Level into the detail's IDScheduling.
        /// </summary>
        private void attach_levelafloatschedulingdetails(levelafloatschedulingdetail entity) {
            this.SendPropertyChanging();
            entity.levelafloatscheduling = this;
        }

        /// <summary>
        /// Runs when a detail leaves the set: assigning null resets the detail's IDScheduling to 0,
        /// and with DeleteOnNull the detail is deleted at submit time.
        /// </summary>
        private void detach_levelafloatschedulingdetails(levelafloatschedulingdetail entity) {
            this.SendPropertyChanging();
            entity.levelafloatscheduling = null;
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.levelafloatschedulingdetail")]
    public partial class levelafloatschedulingdetail : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// Same shared empty-name args as the parent class; PropertyChanging never says which
        /// property changed.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Together with DayOfWeek forms the primary key, so a scheduling row can have one detail
        /// per DayOfWeek value.
        /// </summary>
        private long _IDScheduling;

        private byte _DayOfWeek;

        private string _StartTime;

        private string _EndTime;

        /// <summary>
        /// Empty until loaded or assigned; the IDScheduling setter refuses changes once it holds a
        /// value.
        /// </summary>
        private EntityRef<levelafloatscheduling> _levelafloatscheduling;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnIDSchedulingChanging(long value);
        partial void OnIDSchedulingChanged();
        partial void OnDayOfWeekChanging(byte value);
        partial void OnDayOfWeekChanged();
        partial void OnStartTimeChanging(string value);
        partial void OnStartTimeChanged();
        partial void OnEndTimeChanging(string value);
        partial void OnEndTimeChanged();
        #endregion

        public levelafloatschedulingdetail() {
            this._levelafloatscheduling = default(EntityRef<levelafloatscheduling>);
            OnCreated();
        }

        /// <summary>
        /// Also the foreign key to the owning scheduling row's ID_Level.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDScheduling", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long IDScheduling {
            get {
                return this._IDScheduling;
            }
            set {
                if ((this._IDScheduling != value)) {
                    // Once a parent is attached, the key must change by assigning a different
                    // parent, so a direct edit throws.
                    if (this._levelafloatscheduling.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIDSchedulingChanging(value);
                    this.SendPropertyChanging();
                    this._IDScheduling = value;
                    this.SendPropertyChanged("IDScheduling");
                    this.OnIDSchedulingChanged();
                }
            }
        }

        /// <summary>
        /// Second part of the composite key; TinyInt limits it to 0 to 255 and no narrower rule is
        /// enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
        public byte DayOfWeek {
            get {
                return this._DayOfWeek;
            }
            set {
                if ((this._DayOfWeek != value)) {
                    this.OnDayOfWeekChanging(value);
                    this.SendPropertyChanging();
                    this._DayOfWeek = value;
                    this.SendPropertyChanged("DayOfWeek");
                    this.OnDayOfWeekChanged();
                }
            }
        }

        /// <summary>
        /// At most five characters in the database, and null is not allowed there; the setter
        /// itself accepts any string, so longer or null values fail only when changes are
        /// submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
        public string StartTime {
            get {
                return this._StartTime;
            }
            set {
                if ((this._StartTime != value)) {
                    this.OnStartTimeChanging(value);
                    this.SendPropertyChanging();
                    this._StartTime = value;
                    this.SendPropertyChanged("StartTime");
                    this.OnStartTimeChanged();
                }
            }
        }

        /// <summary>
        /// Same five-character, non-null column rule as StartTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
        public string EndTime {
            get {
                return this._EndTime;
            }
            set {
                if ((this._EndTime != value)) {
                    this.OnEndTimeChanging(value);
                    this.SendPropertyChanging();
                    this._EndTime = value;
                    this.SendPropertyChanged("EndTime");
                    this.OnEndTimeChanged();
                }
            }
        }

        /// <summary>
        /// Foreign-key end of the one-to-many link; with DeleteOnNull, a detail whose parent is set
        /// to null is deleted at submit time rather than updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloatscheduling_levelafloatschedulingdetail", Storage="_levelafloatscheduling", ThisKey="IDScheduling", OtherKey="ID_Level", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public levelafloatscheduling levelafloatscheduling {
            get {
                return this._levelafloatscheduling.Entity;
            }
            set {
                levelafloatscheduling previousValue = this._levelafloatscheduling.Entity;
                // Re-entry from the parent's attach or detach callback lands here with the same
                // value and an assigned reference, so the test fails and the call does nothing,
                // which stops endless recursion.
                if (((previousValue != value) 
                            || (this._levelafloatscheduling.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // Emptying the reference before Remove means the detach callback's null
                        // assignment sees no change and returns at once.
                        this._levelafloatscheduling.Entity = null;
                        previousValue.levelafloatschedulingdetails.Remove(this);
                    }
                    // Set before Add for the same reason: the attach callback's assignment then
                    // matches and does nothing.
                    this._levelafloatscheduling.Entity = value;
                    if ((value != null)) {
                        value.levelafloatschedulingdetails.Add(this);
                        // Example: attaching to a parent with ID_Level 7 gives IDScheduling 7; the
                        // field is written directly, so the key guard is not triggered.
                        this._IDScheduling = value.ID_Level;
                    }
                    else {
                        // With no parent the key falls back to 0, while DayOfWeek keeps its value.
                        this._IDScheduling = default(long);
                    }
                    this.SendPropertyChanged("levelafloatscheduling");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.mahhesab")]
    public partial class mahhesab : INotifyPropertyChanging, INotifyPropertyChanged {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Decimal(3,0) holds whole numbers of up to three digits, so values outside -999 to 999 or
        /// with fractions do not fit the column.
        /// </summary>
        private decimal _ID;

        private string _Onvan;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnIDChanging(decimal value);
        partial void OnIDChanged();
        partial void OnOnvanChanging(string value);
        partial void OnOnvanChanged();
        #endregion

        public mahhesab() {
            OnCreated();
        }

        /// <summary>
        /// Decimal equality is numeric, so assigning 5.0m when 5m is stored counts as no change and
        /// raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Decimal(3,0) NOT NULL", IsPrimaryKey=true)]
        public decimal ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.OnIDChanging(value);
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }

        /// <summary>
        /// Limited to 20 characters and non-null in the database; neither limit is checked by the
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Onvan", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string Onvan {
            get {
                return this._Onvan;
            }
            set {
                if ((this._Onvan != value)) {
                    this.OnOnvanChanging(value);
                    this.SendPropertyChanging();
                    this._Onvan = value;
                    this.SendPropertyChanged("Onvan");
                    this.OnOnvanChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.nfactorsetting")]
    public partial class nfactorsetting : INotifyPropertyChanging, INotifyPropertyChanged {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// String primary key of up to ten characters; the != test compares contents, so assigning
        /// an equal string raises no events.
        /// </summary>
        private string _N_factor;

        private byte _TypeSerialCount;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnN_factorChanging(string value);
        partial void OnN_factorChanged();
        partial void OnTypeSerialCountChanging(byte value);
        partial void OnTypeSerialCountChanged();
        #endregion

        public nfactorsetting() {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_N_factor", DbType="NVarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string N_factor {
            get {
                return this._N_factor;
            }
            set {
                if ((this._N_factor != value)) {
                    this.OnN_factorChanging(value);
                    this.SendPropertyChanging();
                    this._N_factor = value;
                    this.SendPropertyChanged("N_factor");
                    this.OnN_factorChanged();
                }
            }
        }

        /// <summary>
        /// TinyInt column, so 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeSerialCount", DbType="TinyInt NOT NULL")]
        public byte TypeSerialCount {
            get {
                return this._TypeSerialCount;
            }
            set {
                if ((this._TypeSerialCount != value)) {
                    this.OnTypeSerialCountChanging(value);
                    this.SendPropertyChanging();
                    this._TypeSerialCount = value;
                    this.SendPropertyChanged("TypeSerialCount");
                    this.OnTypeSerialCountChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.notte")]
    public partial class notte : INotifyPropertyChanging, INotifyPropertyChanged {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Filled by the database as an identity; because AutoSync is Always, LINQ to SQL reads it
        /// back after inserts and updates, so values set here are replaced.
        /// </summary>
        private long _recIndex;

        /// <summary>
        /// Stored as text of at most ten characters, not as a date type; no format is checked here.
        /// </summary>
        private string _date;

        private string _ttoz;

        /// <summary>
        /// Single-character, non-null column.
        /// </summary>
        private string _sett;

        /// <summary>
        /// Together with Radif forms the primary key; recIndex is not part of it even though it is
        /// an identity.
        /// </summary>
        private decimal _nnooo;

        /// <summary>
        /// Decimal(2,0) allows whole numbers from -99 to 99.
        /// </summary>
        private decimal _point;

        private decimal _Radif;

        /// <summary>
        /// Nullable column; the lifted != treats two nulls as equal and null versus any number as
        /// different, so null to null raises no events.
        /// </summary>
        private System.Nullable<long> _idUser;

        private System.Nullable<decimal> _TimeAlarm;

        private System.Nullable<bool> _Show;

        #region Extensibility Method Definitions
        partial void OnLoaded();
        partial void OnValidate(System.Data.Linq.ChangeAction action);
        partial void OnCreated();
        partial void OnrecIndexChanging(long value);
        partial void OnrecIndexChanged();
        partial void OndateChanging(string value);
        partial void OndateChanged();
        partial void OnttozChanging(string value);
        partial void OnttozChanged();
        partial void OnsettChanging(string value);
        partial void OnsettChanged();
        partial void OnnnoooChanging(decimal value);
        partial void OnnnoooChanged();
        partial void OnpointChanging(decimal value);
        partial void OnpointChanged();
        partial void OnRadifChanging(decimal value);
        partial void OnRadifChanged();
        partial void OnidUserChanging(System.Nullable<long> value);
        partial void OnidUserChanged();
        partial void OnTimeAlarmChanging(System.Nullable<decimal> value);
        partial void OnTimeAlarmChanged();
        partial void OnShowChanging(System.Nullable<bool> value);
        partial void OnShowChanged();
        #endregion

        public notte() {
            OnCreated();
        }

        /// <summary>
        /// Not a key column, so rows are identified by nnooo and Radif rather than by this
        /// generated number.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
        public long recIndex {
            get {
                return this._recIndex;
            }
            set {
                if ((this._recIndex != value)) {
                    this.OnrecIndexChanging(value);
                    this.SendPropertyChanging();
                    this._recIndex = value;
                    this.SendPropertyChanged("recIndex");
                    this.OnrecIndexChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string date {
            get {
                return this._date;
            }
            set {
                if ((this._date != value)) {
                    this.OndateChanging(value);
                    this.SendPropertyChanging();
                    this._date = value;
                    this.SendPropertyChanged("date");
                    this.OndateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ttoz", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string ttoz {
            get {
                return this._ttoz;
            }
            set {
                if ((this._ttoz != value)) {
                    this.OnttozChanging(value);
                    this.SendPropertyChanging();
                    this._ttoz = value;
                    this.SendPropertyChanged("ttoz");
                    this.OnttozChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sett", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
        public string sett {
            get {
                return this._sett;
            }
            set {
                if ((this._sett != value)) {
                    this.OnsettChanging(value);
                    this.SendPropertyChanging();
                    this._sett = value;
                    this.SendPropertyChanged("sett");
                    this.OnsettChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(6,0): whole numbers of up to six digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nnooo", DbType="Decimal(6,0) NOT NULL", IsPrimaryKey=true)]
        public decimal nnooo {
            get {
                return this._nnooo;
            }
            set {
                if ((this._nnooo != value)) {
                    this.OnnnoooChanging(value);
                    this.SendPropertyChanging();
                    this._nnooo = value;
                    this.SendPropertyChanged("nnooo");
                    this.OnnnoooChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
        public decimal point {
            get {
                return this._point;
            }
            set {
                if ((this._point != value)) {
                    this.OnpointChanging(value);
                    this.SendPropertyChanging();
                    this._point = value;
                    this.SendPropertyChanged("point");
                    this.OnpointChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(8,0): whole numbers of up to eight digits, second half of the composite key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
        public decimal Radif {
            get {
                return this._Radif;
            }
            set {
                if ((this._Radif != value)) {
                    this.OnRadifChanging(value);
                    this.SendPropertyChanging();
                    this._Radif = value;
                    this.SendPropertyChanged("Radif");
                    this.OnRadifChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUser", DbType="BigInt")]
        public System.Nullable<long> idUser {
            get {
                return this._idUser;
            }
            set {
                if ((this._idUser != value)) {
                    this.OnidUserChanging(value);
                    this.SendPropertyChanging();
                    this._idUser = value;
                    this.SendPropertyChanged("idUser");
                    this.OnidUserChanged();
                }
            }
        }

        /// <summary>
        /// Nullable Decimal(4,0), so null or a whole number of up to four digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeAlarm", DbType="Decimal(4,0)")]
        public System.Nullable<decimal> TimeAlarm {
            get {
                return this._TimeAlarm;
            }
            set {
                if ((this._TimeAlarm != value)) {
                    this.OnTimeAlarmChanging(value);
                    this.SendPropertyChanging();
                    this._TimeAlarm = value;
                    this.SendPropertyChanged("TimeAlarm");
                    this.OnTimeAlarmChanged();
                }
            }
        }

        /// <summary>
        /// Nullable Bit, so three states: true, false or null, where null differs from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="Bit")]
        public System.Nullable<bool> Show {
            get {
                return this._Show;
            }
            set {
                // Lifted comparison: changing from null to false counts as a change and raises
                // both events.
                if ((this._Show != value)) {
                    this.OnShowChanging(value);
                    this.SendPropertyChanging();
                    this._Show = value;
                    this.SendPropertyChanged("Show");
                    this.OnShowChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same empty-name PropertyChanging pattern as the other entities in this namespace.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
