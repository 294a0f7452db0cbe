/*
 * Defines seven LINQ to SQL entity classes, each bound by its Table attribute to a different table
 * and each holding the same three mapped columns: a Guid primary key, a DateTime and a 64-bit
 * number. When a DataContext loads a row, it writes the private fields named in each Column
 * attribute's Storage setting, so loading raises no events. Later assignments go through the
 * setters. Each setter compares the new value with the stored one, raises PropertyChanging before
 * storing it and PropertyChanged afterwards. This lets the context's change tracker snapshot the
 * old values and queue an update for SubmitChanges. The classes share no state with one another.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;


    /// <summary>
    /// حواله سیستمی انبار
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_anbar")]
    public class traking_anbar : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the primary key. The mapping has no IsDbGenerated flag, so the caller
        /// must assign a distinct value before inserting. A duplicate key is rejected by the
        /// database when the changes are submitted.
        /// </summary>
        private System.Guid _RecordID;
        
        /// <summary>
        /// Until it is assigned, this field holds DateTime.MinValue, which is below the range of
        /// the SQL datetime column type, so it must be set before an insert is submitted.
        /// </summary>
        private System.DateTime _DateTraking;
        
        /// <summary>
        /// A long covers the full range of SQL bigint, so values pass between the column and this
        /// field without any conversion overflow.
        /// </summary>
        private long _TrakingNumber;

        #region Extensibility Method Definitions
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create instances for query results.
        /// It assigns nothing, so every field starts at its type default.
        /// </summary>
        public traking_anbar()
        {
        }
        #endregion

        /// <summary>
        /// Because Storage names _RecordID, rows read from the database bypass this setter.
        /// IsPrimaryKey makes this value the identity the context uses to cache and update the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Assigning the value already stored does nothing: no event fires and the entity
                // is not marked as modified.
                if ((this._RecordID != value))
                {
                    // The changing event must fire before the field is overwritten so that the
                    // tracker can copy the original values first. Reversing the order would record
                    // the new value as the original.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    // The name passed here must match the property name exactly, because listeners
                    // such as data bindings match on this string.
                    this.SendPropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Because the column is NOT NULL, it maps onto a non-nullable DateTime and no null can
        /// reach this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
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
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                // Example: if the field already holds 5, assigning 5 skips both events and marks
                // nothing for update, while assigning 6 raises both events.
                if ((this._TrakingNumber != value))
                {
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
                }
            }
        }

        /// <summary>
        /// Raised before any mapped property changes. A DataContext that tracks this entity
        /// subscribes here to learn that the entity is about to become modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change, carrying the property's name for bindings or other
        /// observers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual, so a subclass can extend the pre-change notification. It sends
        /// the shared args with an empty name rather than naming the property.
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
                // A new args object is built on each call because it carries the specific property
                // name, unlike the reused changing args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Created once per class and reused for every PropertyChanging raise. The empty name
        /// signals that some change is pending without saying which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    }

    /// <summary>
    /// حواله سیستمی انبار رنگ
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_anbarrang")]
    public class traking_anbarrang : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This class has the same three-column layout as traking_anbar but is a separate type
        /// mapped to its own table. The context therefore caches and tracks its instances apart
        /// from traking_anbar instances, even when the keys are equal.
        /// </summary>
        private System.Guid _RecordID;
        
        private System.DateTime _DateTraking;
        
        private long _TrakingNumber;

        #region Extensibility Method Definitions
        /// <summary>
        /// The query materializer calls this empty constructor and then fills the fields directly
        /// through Storage.
        /// </summary>
        public traking_anbarrang()
        {
        }

        #endregion

        /// <summary>
        /// The context identifies loaded instances of this class by this key, so two queries that
        /// return the same RecordID yield the same tracked object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Guid inequality compares the full value, so only a different key triggers the
                // events and the assignment.
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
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
                    // The setter notifies, then assigns, then announces. Every setter in this file
                    // follows the same order.
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                }
            }
        }

        /// <summary>
        /// BigInt NOT NULL maps directly onto a non-nullable Int64 property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // The event is raised only when a handler is attached. With no context or binding
            // listening, the setters simply store the value.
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

        /// <summary>
        /// This is a separate static instance from the one in traking_anbar, since each class owns
        /// its own static field.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    }

}
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	/// <summary>
    /// گردش ثبت بارکد
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_barcode")]
	public class traking_barcode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Primary-key storage for the barcode tracking row. As in the other classes, the database
		/// does not generate this value, so the caller supplies it.
		/// </summary>
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// The constructor performs no initialization, so RecordID and DateTraking must be filled
		/// in by the caller before an insert.
		/// </summary>
		public traking_barcode()
		{
		  
		}

		#endregion
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		/// Storage lets loaded rows skip this setter, so only assignments made after loading count
		/// as changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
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
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				// If the value is unchanged, the method returns without raising either event.
				// Otherwise the old value is announced, replaced and reported in turn.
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

		/// <summary>
		/// Called by every setter in this class just before a field is overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// String here is the same type as the string keyword used in the other classes, so the
		/// behavior is identical.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The empty name tells change-tracking listeners only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


	}
}
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	/// <summary>
	/// The table name includes the schema prefix, so the generated SQL targets the dbo-qualified
	/// table whatever the connection's default schema is.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_calaimage")]
	public class traking_calaimage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		#region Extensibility Method Definitions

		/// <summary>
		/// LINQ to SQL calls this constructor when it materializes rows for this table.
		/// </summary>
		public traking_calaimage()
		{
		  
		}
		#endregion

		/// <summary>
		/// The key must be unique within this table only, since each class maps to its own table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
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
					// The field is written only after the changing notification, which keeps the
					// tracker's snapshot of the old value correct.
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				// Guarding on inequality means a repeated assignment of the same number causes no
				// update statement.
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

		/// <summary>
		/// This has the same contract as in the other classes: it runs before any field write and
		/// fires only when there are subscribers.
		/// </summary>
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	}
}
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	/// <summary>
    /// گردش کنترل کالا انبار
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_chekamaliat")]
	public class traking_chekamaliat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The row key for this table, mapped with the same Guid primary-key rules as the other
		/// classes in this file.
		/// </summary>
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		#region Extensibility Method Definitions

		/// <summary>
		/// The fields keep their defaults until the caller or the materializer assigns them.
		/// </summary>
		public traking_chekamaliat()
		{
		  
		}
		#endregion
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		/// The database requires a value here, so DateTraking needs a value inside the SQL datetime
		/// range before the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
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
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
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
					// Raising the changing event here is what moves an unchanged tracked entity
					// into the modified set for the next SubmitChanges.
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A subclass overriding this method must keep raising the event before the field changes,
		/// or change tracking loses the original values.
		/// </summary>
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	}

}
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	/// <summary>
    /// گردش کنترل کالا حسابداری
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_chekamaliathesab")]
	public class traking_chekamaliathesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Storage for the Guid key of this table. It is assigned through the setter or written
		/// directly when a row is loaded.
		/// </summary>
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;

        #region Extensibility Method Definitions

        /// <summary>
        /// This constructor has the same empty body as every other constructor in this file.
        /// </summary>
        public traking_chekamaliathesab()
		{
		  
		}

        #endregion


        /// <summary>
        /// IsPrimaryKey marks this property as the key of the mapped table. Update and delete
        /// statements locate the row by this value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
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
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				// Comparing 64-bit values means any differing number, negative numbers included,
				// counts as a change.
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

		/// <summary>
		/// When no DataContext or other listener is attached, the call returns immediately.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Supplies the exact property name to observers after the new value is stored.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	/// <summary>
    /// گردش دایره قباله
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_chekdaftar")]
	public class traking_chekdaftar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for the key of this table, which follows the same primary-key rules as the
		/// other classes.
		/// </summary>
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		#region Extensibility Method Definitions
		
		/// <summary>
		/// Creates an instance with all fields at their defaults. The caller must set the key and
		/// date before inserting.
		/// </summary>
		public traking_chekdaftar()
		{
		  
		}
		
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
		public System.DateTime DateTraking
		{
			get
			{
				return this._DateTraking;
			}
			set
			{
				// Comparing DateTime values uses ticks, so even a one-tick difference counts as a
				// change and raises both events.
				if ((this._DateTraking != value))
				{
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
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
					// The changing notification comes first so that the tracker can snapshot
					// TrakingNumber before it is replaced.
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
				}
			}
		}
		

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Reuses the shared empty-name args, so no object is allocated for the pre-change event.
		/// </summary>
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
		/// This static instance is created when the class is first used and is shared by every
		/// instance of this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	}
}
