/*
 * Maps two database tables to LINQ to SQL entity classes whose setters report each real change to
 * the DataContext's change tracking. Every mapped setter compares the new value with the stored
 * field, then raises PropertyChanging, writes the field and raises PropertyChanged. A dorehshilat
 * row holds a single reference to a levelafloat, and that reference's key is also the row's own
 * primary key. A reportssmsserial row may belong to a reportssm and forms a parent/child tree with
 * other rows through parentID. In each association, assigning the entity reference rewrites the
 * key field, and the key setter throws once the reference has been loaded or assigned.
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
    /// Each instance is one row of dbo.dorehshilat, keyed by IDLevel and tied to exactly one
    /// levelafloat through that same key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.dorehshilat")]
    public class dorehshilat : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, empty-named argument object is reused for every PropertyChanging event, so
        /// listeners are told that something is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Serves as both the primary key and the foreign key to levelafloat, so assigning the
        /// levelafloat property overwrites this row's identity.
        /// </summary>
        private long _IDLevel;
        
        private string _preamble;
        
        private string _fromDate;
        
        private string _ToDate;
        
        private EntityRef<levelafloat> _levelafloat;
        
        public dorehshilat()
        {
            // A default EntityRef is empty and unloaded, so HasLoadedOrAssignedValue stays false
            // until a query loads the reference or the property setter assigns one.
            this._levelafloat = default(EntityRef<levelafloat>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevel", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long IDLevel
        {
            get
            {
                return this._IDLevel;
            }
            set
            {
                if ((this._IDLevel != value))
                {
                    // Once the levelafloat reference is loaded or assigned, even to null, the key
                    // can only change through that reference. Setting the key directly then throws
                    // instead of letting the key and the reference disagree.
                    if (this._levelafloat.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Raising PropertyChanging before the write lets the change tracker record the
                    // row as modified before its old value is lost.
                    this.SendPropertyChanging();
                    this._IDLevel = value;
                    this.SendPropertyChanged("IDLevel");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_preamble", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string preamble
        {
            get
            {
                return this._preamble;
            }
            set
            {
                if ((this._preamble != value))
                {
                    this.SendPropertyChanging();
                    this._preamble = value;
                    this.SendPropertyChanged("preamble");
                }
            }
        }
        
        /// <summary>
        /// Stored as text of up to 10 characters and never null in the database; no format is
        /// checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fromDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string fromDate
        {
            get
            {
                return this._fromDate;
            }
            set
            {
                if ((this._fromDate != value))
                {
                    this.SendPropertyChanging();
                    this._fromDate = value;
                    this.SendPropertyChanged("fromDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this.SendPropertyChanging();
                    this._ToDate = value;
                    this.SendPropertyChanged("ToDate");
                }
            }
        }
        
        /// <summary>
        /// The foreign-key side of the levelafloat_dorehshilat association, linking IDLevel here to
        /// IDLevelAfloat on levelafloat.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_dorehshilat", Storage="_levelafloat", ThisKey="IDLevel", OtherKey="IDLevelAfloat", IsForeignKey=true)]
        public levelafloat levelafloat
        {
            get
            {
                return this._levelafloat.Entity;
            }
            set
            {
                levelafloat previousValue = this._levelafloat.Entity;
                // The second condition makes the very first assignment run even when it repeats
                // the current value. On a new object, setting null finds previousValue == null ==
                // value, but HasLoadedOrAssignedValue is false, so the body still runs, marks the
                // reference as assigned and resets IDLevel to 0.
                if (((previousValue != value) 
                            || (this._levelafloat.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old partner's back-reference is cleared so that it no longer points at
                    // this row; this side's Entity is nulled first so that any call back into this
                    // setter finds nothing to undo.
                    if ((previousValue != null))
                    {
                        this._levelafloat.Entity = null;
                        previousValue.dorehshilat = null;
                    }
                    // This side's Entity is updated before the new partner is touched, so if the
                    // partner assigns back to this property, the equality check above turns that
                    // call into a no-op.
                    this._levelafloat.Entity = value;
                    if ((value != null))
                    {
                        value.dorehshilat = this;
                        // The key is copied from the partner and written straight to the field,
                        // skipping the IDLevel setter and its exception. A levelafloat with
                        // IDLevelAfloat 42 gives this row IDLevel 42, with only "levelafloat"
                        // reported as changed.
                        this._IDLevel = value.IDLevelAfloat;
                    }
                    else
                    {
                        // Clearing the reference sets the key to 0, because this key column cannot
                        // hold null.
                        this._IDLevel = default(long);
                    }
                    this.SendPropertyChanged("levelafloat");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called before every field write; it is virtual, so a subclass can change how the notice
        /// is sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new argument object carrying the property's name is built for each change, unlike the
        /// shared one used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Each instance is one row of dbo.reportssmsserial, with an optional owning reportssm, an
    /// optional parent row and a collection of child rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.reportssmsserial")]
    public class reportssmsserial : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private long _ID;
        
        private System.Nullable<long> _ReportsSmsID;
        
        private string _Serial;
        
        private long _Event_ID;
        
        private string _StartGuarantee;
        
        private string _EndGuarantee;
        
        private System.Nullable<long> _parentID;
        
        private byte _SerialStatus;
        
        private string _CarTag;
        
        /// <summary>
        /// The child rows whose parentID equals this row's ID.
        /// </summary>
        private EntitySet<reportssmsserial> _reportssmsserials;
        
        private EntityRef<reportssm> _reportssm;
        
        /// <summary>
        /// The parent row named by parentID; its setter keeps parentID and the parent's child
        /// collection in step.
        /// </summary>
        private EntityRef<reportssmsserial> _reportssmsserial1;
        
        public reportssmsserial()
        {
            // The child collection is built with callbacks that run as items are added or removed,
            // so each child's parent reference follows its membership in this set.
            this._reportssmsserials = new EntitySet<reportssmsserial>(new Action<reportssmsserial>(this.attach_reportssmsserials), new Action<reportssmsserial>(this.detach_reportssmsserials));
            this._reportssm = default(EntityRef<reportssm>);
            this._reportssmsserial1 = default(EntityRef<reportssmsserial>);
        }
        
        /// <summary>
        /// The database fills in this identity value on insert, and AutoSync.OnInsert copies it
        /// back into the object. Before SubmitChanges a new row holds 0, and children that point to
        /// it through reportssmsserial1 get the real key only after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long ID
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportsSmsID", DbType="BigInt")]
        public System.Nullable<long> ReportsSmsID
        {
            get
            {
                return this._ReportsSmsID;
            }
            set
            {
                if ((this._ReportsSmsID != value))
                {
                    // Same rule as parentID: once the reportssm reference is loaded or assigned,
                    // this key can only change through that reference.
                    if (this._reportssm.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ReportsSmsID = value;
                    this.SendPropertyChanged("ReportsSmsID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if ((this._Serial != value))
                {
                    this.SendPropertyChanging();
                    this._Serial = value;
                    this.SendPropertyChanged("Serial");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
        public long Event_ID
        {
            get
            {
                return this._Event_ID;
            }
            set
            {
                if ((this._Event_ID != value))
                {
                    this.SendPropertyChanging();
                    this._Event_ID = value;
                    this.SendPropertyChanged("Event_ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartGuarantee", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string StartGuarantee
        {
            get
            {
                return this._StartGuarantee;
            }
            set
            {
                if ((this._StartGuarantee != value))
                {
                    this.SendPropertyChanging();
                    this._StartGuarantee = value;
                    this.SendPropertyChanged("StartGuarantee");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndGuarantee", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
        public string EndGuarantee
        {
            get
            {
                return this._EndGuarantee;
            }
            set
            {
                if ((this._EndGuarantee != value))
                {
                    this.SendPropertyChanging();
                    this._EndGuarantee = value;
                    this.SendPropertyChanged("EndGuarantee");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentID", DbType="BigInt")]
        public System.Nullable<long> parentID
        {
            get
            {
                return this._parentID;
            }
            set
            {
                if ((this._parentID != value))
                {
                    // A child attached through reportssmsserial1 or the parent's collection cannot
                    // have its parentID set directly; it has to be moved by reassigning the
                    // reference.
                    if (this._reportssmsserial1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._parentID = value;
                    this.SendPropertyChanged("parentID");
                }
            }
        }
        
        /// <summary>
        /// The database column is TinyInt, so values are limited to the byte range 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialStatus", DbType="TinyInt NOT NULL")]
        public byte SerialStatus
        {
            get
            {
                return this._SerialStatus;
            }
            set
            {
                if ((this._SerialStatus != value))
                {
                    this.SendPropertyChanging();
                    this._SerialStatus = value;
                    this.SendPropertyChanged("SerialStatus");
                }
            }
        }
        
        /// <summary>
        /// Limited to 7 characters by the column type; longer strings are not rejected here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarTag", DbType="NVarChar(7) NOT NULL", CanBeNull=false)]
        public string CarTag
        {
            get
            {
                return this._CarTag;
            }
            set
            {
                if ((this._CarTag != value))
                {
                    this.SendPropertyChanging();
                    this._CarTag = value;
                    this.SendPropertyChanged("CarTag");
                }
            }
        }
        
        /// <summary>
        /// The parent side of the self-association, sharing its association name with
        /// reportssmsserial1 so that the two are paired as the ends of one relationship. Assigning
        /// a set replaces the contents of the existing EntitySet instead of swapping the object.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="reportssmsserial_reportssmsserial", Storage="_reportssmsserials", ThisKey="ID", OtherKey="parentID")]
        public EntitySet<reportssmsserial> reportssmsserials
        {
            get
            {
                return this._reportssmsserials;
            }
            set
            {
                this._reportssmsserials.Assign(value);
            }
        }
        
        /// <summary>
        /// DeleteRule is used by LINQ to SQL only when it creates the database schema; it does not
        /// delete rows in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="reportssm_reportssmsserial", Storage="_reportssm", ThisKey="ReportsSmsID", OtherKey="recIndex", IsForeignKey=true, DeleteRule="CASCADE")]
        public reportssm reportssm
        {
            get
            {
                return this._reportssm.Entity;
            }
            set
            {
                reportssm previousValue = this._reportssm.Entity;
                if (((previousValue != value) 
                            || (this._reportssm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._reportssm.Entity = null;
                        // Removing this row from the old owner's collection keeps that collection
                        // from still listing a row that now belongs elsewhere.
                        previousValue.reportssmsserials.Remove(this);
                    }
                    this._reportssm.Entity = value;
                    if ((value != null))
                    {
                        value.reportssmsserials.Add(this);
                        // A reportssm whose recIndex is 5 sets ReportsSmsID to 5. Clearing the
                        // reference gives null, because this column is nullable.
                        this._ReportsSmsID = value.recIndex;
                    }
                    else
                    {
                        this._ReportsSmsID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("reportssm");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="reportssmsserial_reportssmsserial", Storage="_reportssmsserial1", ThisKey="parentID", OtherKey="ID", IsForeignKey=true)]
        public reportssmsserial reportssmsserial1
        {
            get
            {
                return this._reportssmsserial1.Entity;
            }
            set
            {
                reportssmsserial previousValue = this._reportssmsserial1.Entity;
                if (((previousValue != value) 
                            || (this._reportssmsserial1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._reportssmsserial1.Entity = null;
                        previousValue.reportssmsserials.Remove(this);
                    }
                    // Entity is set before the new parent's collection is updated, so when that
                    // collection's attach callback assigns this property again, previousValue
                    // already equals value and the call changes nothing.
                    this._reportssmsserial1.Entity = value;
                    if ((value != null))
                    {
                        value.reportssmsserials.Add(this);
                        // The parent's ID is copied as it stands now; for a parent not yet
                        // inserted this is 0 until its identity is synced back.
                        this._parentID = value.ID;
                    }
                    else
                    {
                        this._parentID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("reportssmsserial1");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when a row is added to this row's children and makes that row's parent reference
        /// point here, which also sets its parentID.
        /// </summary>
        private void attach_reportssmsserials(reportssmsserial entity)
        {
            this.SendPropertyChanging();
            entity.reportssmsserial1 = this;
        }
        
        /// <summary>
        /// Runs when a row is removed from this row's children and clears its parent reference,
        /// which sets its parentID to null.
        /// </summary>
        private void detach_reportssmsserials(reportssmsserial entity)
        {
            this.SendPropertyChanging();
            entity.reportssmsserial1 = null;
        }
    }
}
