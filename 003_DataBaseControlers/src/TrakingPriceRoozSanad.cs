/*
 * Maps seven database tables onto LINQ to SQL entity classes that all share one shape: a Guid
 * primary key, a DateTime and a 64-bit number, each stored NOT NULL. Every property setter
 * compares the incoming value with its backing field. Only when they differ does it raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property's name. A
 * DataContext or a bound view can subscribe to these events to learn of edits. The classes keep no
 * state beyond their three fields and call nothing outside themselves, so the only required
 * ordering is the one inside each setter.
 */
namespace DataBaseControlers
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Binds the class to the dbo.traking_premiumanbar table. LINQ to SQL reads the Table and
    /// Column attributes, not the class or field names, when it builds queries, inserts and
    /// updates.
    /// </summary>
    [Table(Name="dbo.traking_premiumanbar")]
    public class traking_premiumanbar : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One static instance with an empty property name is reused for every PropertyChanging
        /// raise from any instance of this class. The changing event therefore never says which
        /// property is about to change, and raising it allocates nothing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// This is the storage field named in the RecordID mapping. When LINQ to SQL loads a row it
        /// writes this field directly rather than calling the setter, so loading raises neither
        /// event.
        /// </summary>
        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        /// <summary>
        /// Leaves all three fields at their type defaults. DateTraking then holds DateTime.MinValue
        /// (year 1), which is earlier than the 1753 lower bound of SQL Server's DateTime type, so
        /// it must be assigned before the row is inserted.
        /// </summary>
        public traking_premiumanbar()
        {
        }

        /// <summary>
        /// Marks RecordID as the primary key. LINQ to SQL uses it to locate the row in updates and
        /// deletes, and to match loaded rows to instances it already tracks.
        /// </summary>
        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Guid inequality compares values, so assigning an equal Guid raises no events and
                // leaves change tracking untouched.
                if ((this._RecordID != value))
                {
                    // Fires before the write so a listener such as a DataContext can still read
                    // the old value, for example to keep it as the original for a later update.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    // The string must match the property name exactly, because listeners that
                    // filter on names compare against it.
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. Setting the same instant
                // with a different Kind therefore raises nothing and keeps the stored Kind.
                if ((this._DateTraking != value))
                {
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        /// <summary>
        /// BigInt is a signed 64-bit column, matching long, so every long value fits. For example,
        /// going from 5 to 6 raises PropertyChanging, stores 6, then raises PropertyChanged with
        /// "TrakingNumber"; assigning 6 again raises nothing.
        /// </summary>
        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                if ((this._TrakingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
                }
            }
        }

        /// <summary>
        /// Subscribers hear of a change before it is made. With no subscribers, the setters still
        /// update the field.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual, so a derived class can replace or extend how the changing notice
        /// goes out. The null test skips the raise when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs for each raise because, unlike the changing
        /// event, it carries the specific property name passed in by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Same three columns and notification behaviour as the class above, bound to
    /// dbo.traking_pricekala2. None of these classes derives from another, so a change to the
    /// shared shape must be repeated in each one.
    /// </summary>
    [Table(Name="dbo.traking_pricekala2")]
    public class traking_pricekala2 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Rows with the same RecordID loaded through one DataContext come back as a single tracked
        /// object, because the key is the identity LINQ to SQL caches on.
        /// </summary>
        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        /// <summary>
        /// A new instance holds default values, so RecordID, DateTraking and TrakingNumber all need
        /// assigning before insert.
        /// </summary>
        public traking_pricekala2()
        {
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // An unchanged key produces no events, so re-assigning the loaded key is harmless
                // to tracking.
                if ((this._RecordID != value))
                {
                    // The changing event must fire while _RecordID still holds the old key.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                if ((this._DateTraking != value))
                {
                    // Listeners see the changing notice with an empty name, so they must treat it
                    // as "some property of this object".
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                // Both sides are long, so this is a plain 64-bit comparison.
                if ((this._TrakingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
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

        /// <summary>
        /// The name passed here is one of the three literals in this class's setters.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Binds the third entity to dbo.traking_pricelist, with the same key, date and number columns.
    /// </summary>
    [Table(Name="dbo.traking_pricelist")]
    public class traking_pricelist : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A per-class static, so it is created once when the type is first used and shared by
        /// every instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        public traking_pricelist()
        {
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// NOT NULL on a non-nullable DateTime means a loaded row always carries a date.
        /// </summary>
        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                if ((this._DateTraking != value))
                {
                    this.SendPropertyChanging();
                    // The field is written between the two events, so a PropertyChanged handler
                    // that reads DateTraking already sees the new value.
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                if ((this._TrakingNumber != value))
                {
                    // Raising before the write keeps the old number visible to a DataContext
                    // snapshotting originals.
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only the unnamed, shared args object reaches PropertyChanging listeners.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // The sender is the entity itself, so one handler can serve many instances and
                // tell them apart.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Binds to dbo.traking_rang, with the same members as the classes above.
    /// </summary>
    [Table(Name="dbo.traking_rang")]
    public class traking_rang : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Primary key storage; only the RecordID property writes it after load.
        /// </summary>
        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        public traking_rang()
        {
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        /// <summary>
        /// Maps DateTraking to a DateTime column, whose range is narrower than .NET DateTime.
        /// </summary>
        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                // Equal ticks mean no notification, whatever the Kind.
                if ((this._DateTraking != value))
                {
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        /// <summary>
        /// A non-nullable long on a NOT NULL column means the number can never be missing; an
        /// unassigned instance carries 0.
        /// </summary>
        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                if ((this._TrakingNumber != value))
                {
                    // Fires even on the first real assignment, such as 0 becoming 42.
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // Without subscribers the raise is skipped and the setter still completes.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Binds to dbo.traking_rooz; the key, date and number columns are laid out as in the other
    /// classes.
    /// </summary>
    [Table(Name="dbo.traking_rooz")]
    public class traking_rooz : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Changing this on a loaded instance alters the key that identifies its row.
        /// </summary>
        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        public traking_rooz()
        {
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Value comparison on Guid, so a new but equal Guid is ignored.
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                // Ticks-only comparison, so a change of Kind alone is not reported.
                if ((this._DateTraking != value))
                {
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                // Exactly equal numbers skip both events.
                if ((this._TrakingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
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

        protected virtual void SendPropertyChanged(string propertyName)
        {
            // The name tells listeners which of the three properties changed.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Binds to dbo.traking_roozheader, again with the shared key, date and number layout.
    /// </summary>
    [Table(Name="dbo.traking_roozheader")]
    public class traking_roozheader : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Primary key storage, filled directly by LINQ to SQL when a row loads.
        /// </summary>
        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        public traking_roozheader()
        {
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    // Fires before the key is overwritten.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                if ((this._DateTraking != value))
                {
                    // A DataContext listening here can capture the old date before it is lost.
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                if ((this._TrakingNumber != value))
                {
                    this.SendPropertyChanging();
                    // Assigned between the changing and changed events, as in every setter in this
                    // file.
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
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

        protected virtual void SendPropertyChanged(string propertyName)
        {
            // PropertyChanged is raised only after the field already holds the new value.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Binds to dbo.traking_sanad, the last class here; it has the same shape and notification
    /// rules as the rest.
    /// </summary>
    [Table(Name="dbo.traking_sanad")]
    public class traking_sanad : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all traking_sanad instances, separate from the identically named statics in
        /// the other classes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private System.Guid _RecordID;

        private System.DateTime _DateTraking;

        private long _TrakingNumber;

        public traking_sanad()
        {
        }

        [Column(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // As elsewhere, an unchanged key raises nothing.
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [Column(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                // An identical instant raises nothing, even if the Kind differs.
                if ((this._DateTraking != value))
                {
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        [Column(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                // Only a real numeric change reaches the notification steps below.
                if ((this._TrakingNumber != value))
                {
                    // The old number is still in the field when this fires.
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // The event is skipped when it has no handlers.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            // A new args object is created per call to carry the property name.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
