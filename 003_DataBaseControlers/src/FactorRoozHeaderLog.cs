/*
 * Maps two log tables, dbo.factorheaderlog and dbo.roozheaderlog, to LINQ to SQL entity classes
 * that share one pattern. Each class keeps one private field per column, and each column property
 * raises PropertyChanging before a write and PropertyChanged after it, but only when the new value
 * differs from the stored one. Each class also holds a foreign-key reference to a tblevent, joined
 * through its Event_After column. Setting that reference keeps Event_After and the parent's child
 * collection in step, so code should change the link through the tblevent property rather than by
 * writing Event_After.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using System.ComponentModel;



namespace DataBaseControlers
{
	/// <summary>
	/// Entity for rows of dbo.factorheaderlog, with a composite primary key made of Event_ID and
	/// recIndex. Its Event_After column is the foreign key to tblevent.Event_ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorheaderlog")]
	public class factorheaderlog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance because the changing notification names no property.
		/// PropertyChanging listeners therefore learn only that this object is about to change, not
		/// which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		private decimal _sh_ttl;
		
		private long _recIndex;
		
		private decimal _factorRooz;
		
		private int _Event_Row;
		
		private byte _TypeFactor;
		
		private long _RowIndex;
		
		private System.Nullable<byte> _IDSubstation;
		
		private byte _TypeStatusParcel;
		
		private long _UserID;
		
		private string _timeOutput;
		
		private System.Guid _RecordID;
		
		private string _date;
		
		private string _SharhHeader;
		
		/// <summary>
		/// Starts unloaded and unassigned. The tblevent setter assigns it, and once it holds a
		/// value, Event_After can no longer be set directly.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

        public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Resets the reference to its default so it has no loaded or assigned value until a
		/// tblevent is attached.
		/// </summary>
		public factorheaderlog()
		{
			this._tblevent = default(EntityRef<tblevent>);
		}
		
		/// <summary>
		/// Raw foreign-key value that LINQ to SQL writes into the Storage field when it loads a
		/// row. Setting it from code works only while the tblevent reference has never been loaded
		/// or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_After", DbType="BigInt NOT NULL")]
		public long Event_After
		{
			get
			{
				return this._Event_After;
			}
			set
			{
				if ((this._Event_After != value))
				{
					// Throws once the parent reference is in play, so the key and the referenced
					// object cannot disagree. To change it then, assign a different tblevent
					// instead.
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event fires before the field is written, so a change tracker
					// can take a snapshot of the old value first.
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventRow_After", DbType="Int NOT NULL")]
		public int EventRow_After
		{
			get
			{
				return this._EventRow_After;
			}
			set
			{
				if ((this._EventRow_After != value))
				{
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int NOT NULL")]
		public int Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) holds whole numbers of up to four digits, so 9999 fits and 10000 does not.
		/// A fractional value such as 12.5 has no scale to go into in this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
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
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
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
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="BigInt NOT NULL")]
		public long BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
				}
			}
		}
		
		/// <summary>
		/// Event_ID and recIndex together form the primary key. It is not the column used in the
		/// link to tblevent, which is Event_After.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_ttl", DbType="Decimal(6,0) NOT NULL")]
		public decimal sh_ttl
		{
			get
			{
				return this._sh_ttl;
			}
			set
			{
				if ((this._sh_ttl != value))
				{
					this.SendPropertyChanging();
					this._sh_ttl = value;
					this.SendPropertyChanged("sh_ttl");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key. Two rows may share an Event_ID if their recIndex
		/// differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long recIndex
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factorRooz", DbType="Decimal(5,0) NOT NULL")]
		public decimal factorRooz
		{
			get
			{
				return this._factorRooz;
			}
			set
			{
				if ((this._factorRooz != value))
				{
					this.SendPropertyChanging();
					this._factorRooz = value;
					this.SendPropertyChanged("factorRooz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeFactor", DbType="TinyInt NOT NULL")]
		public byte TypeFactor
		{
			get
			{
				return this._TypeFactor;
			}
			set
			{
				if ((this._TypeFactor != value))
				{
					this.SendPropertyChanging();
					this._TypeFactor = value;
					this.SendPropertyChanged("TypeFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowIndex", DbType="BigInt NOT NULL")]
		public long RowIndex
		{
			get
			{
				return this._RowIndex;
			}
			set
			{
				if ((this._RowIndex != value))
				{
					this.SendPropertyChanging();
					this._RowIndex = value;
					this.SendPropertyChanged("RowIndex");
				}
			}
		}
		
		/// <summary>
		/// The only column in this class that allows NULL, so a missing value is null rather than
		/// zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSubstation", DbType="TinyInt")]
		public System.Nullable<byte> IDSubstation
		{
			get
			{
				return this._IDSubstation;
			}
			set
			{
				// Lifted comparison: null against 3 counts as different, and null against null
				// counts as equal, so setting null twice raises no events.
				if ((this._IDSubstation != value))
				{
					this.SendPropertyChanging();
					this._IDSubstation = value;
					this.SendPropertyChanged("IDSubstation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeStatusParcel", DbType="TinyInt NOT NULL")]
		public byte TypeStatusParcel
		{
			get
			{
				return this._TypeStatusParcel;
			}
			set
			{
				if ((this._TypeStatusParcel != value))
				{
					this.SendPropertyChanging();
					this._TypeStatusParcel = value;
					this.SendPropertyChanged("TypeStatusParcel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="BigInt NOT NULL")]
		public long UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as required, and NVarChar(8) caps it at eight
		/// characters. The setter itself checks neither rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timeOutput", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string timeOutput
		{
			get
			{
				return this._timeOutput;
			}
			set
			{
				// String != compares by value, so assigning an equal but separate string raises no
				// events.
				if ((this._timeOutput != value))
				{
					this.SendPropertyChanging();
					this._timeOutput = value;
					this.SendPropertyChanged("timeOutput");
				}
			}
		}
		
		/// <summary>
		/// A GUID column that is not part of the primary key and is never generated here. Whoever
		/// creates the row must supply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SharhHeader", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string SharhHeader
		{
			get
			{
				return this._SharhHeader;
			}
			set
			{
				if ((this._SharhHeader != value))
				{
					this.SendPropertyChanging();
					this._SharhHeader = value;
					this.SendPropertyChanged("SharhHeader");
				}
			}
		}
		
		/// <summary>
		/// The association joins this row's Event_After to tblevent.Event_ID. Through the getter
		/// and setter, the parent is reachable as tblevent and this row is listed in the parent's
		/// factorheaderlogs collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_factorheaderlog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				// Also runs when the reference has never been loaded or assigned. Assigning null
				// to a fresh object still marks the reference as assigned and raises the events.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old parent before attaching to the new one, so the object
					// never sits in two parents' collections.
					if ((previousValue != null))
					{
						// Clears this side first, so this object no longer points at the old
						// parent while it is being taken out of that parent's collection.
						this._tblevent.Entity = null;
						previousValue.factorheaderlogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.factorheaderlogs.Add(this);
						// Writes the field directly because the Event_After setter would throw now
						// that the reference is assigned. For example, attaching a tblevent whose
						// Event_ID is 42 leaves Event_After at 42.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// Detaching sets the key to 0, not to a null value, since the column is
						// BigInt NOT NULL.
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
				}
			}
		}

		/// <summary>
		/// Called by every setter before the field is written. Derived classes may override it, and
		/// it does nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event arguments carrying the property name for each change, unlike the
		/// changing event, which reuses one empty instance.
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
	/// Entity for rows of dbo.roozheaderlog. It uses the same composite key of Event_ID and
	/// recIndex and the same Event_After link to tblevent as factorheaderlog, but has different
	/// data columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.roozheaderlog")]
	public class roozheaderlog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private decimal _San_no;
		
		private string _date;
		
		private string _sharhSanad;
		
		private decimal _vazz;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private byte _TypeSanad;
		
		private System.Nullable<byte> _IDSubstation;
		
		private System.Guid _RecordID;

		/// <summary>
		/// Same rule as in the other class: once this reference is assigned, Event_After becomes
		/// read-only through its setter.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

        public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		
		public roozheaderlog()
		{
			this._tblevent = default(EntityRef<tblevent>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_After", DbType="BigInt NOT NULL")]
		public long Event_After
		{
			get
			{
				return this._Event_After;
			}
			set
			{
				if ((this._Event_After != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException once a tblevent has been
					// loaded or assigned. Change the link through the tblevent property instead.
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventRow_After", DbType="Int NOT NULL")]
		public int EventRow_After
		{
			get
			{
				return this._EventRow_After;
			}
			set
			{
				if ((this._EventRow_After != value))
				{
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Int NOT NULL")]
		public int Deleted
		{
			get
			{
				return this._Deleted;
			}
			set
			{
				if ((this._Deleted != value))
				{
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long recIndex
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
		/// Decimal(7,0) allows whole numbers up to 9999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0) NOT NULL")]
		public decimal San_no
		{
			get
			{
				return this._San_no;
			}
			set
			{
				if ((this._San_no != value))
				{
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
				}
			}
		}
		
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
		/// NVarChar(MAX) sets no practical length limit, unlike the fixed limits on the other text
		/// columns. It is still marked non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhSanad", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string sharhSanad
		{
			get
			{
				return this._sharhSanad;
			}
			set
			{
				if ((this._sharhSanad != value))
				{
					this.SendPropertyChanging();
					this._sharhSanad = value;
					this.SendPropertyChanged("sharhSanad");
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) holds a single digit, so only whole values from -9 to 9 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vazz", DbType="Decimal(1,0) NOT NULL")]
		public decimal vazz
		{
			get
			{
				return this._vazz;
			}
			set
			{
				if ((this._vazz != value))
				{
					this.SendPropertyChanging();
					this._vazz = value;
					this.SendPropertyChanged("vazz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="BigInt NOT NULL")]
		public long BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeSanad", DbType="TinyInt NOT NULL")]
		public byte TypeSanad
		{
			get
			{
				return this._TypeSanad;
			}
			set
			{
				if ((this._TypeSanad != value))
				{
					this.SendPropertyChanging();
					this._TypeSanad = value;
					this.SendPropertyChanged("TypeSanad");
				}
			}
		}
		
		/// <summary>
		/// Nullable like its counterpart in factorheaderlog, so a missing value stays null rather
		/// than becoming zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSubstation", DbType="TinyInt")]
		public System.Nullable<byte> IDSubstation
		{
			get
			{
				return this._IDSubstation;
			}
			set
			{
				if ((this._IDSubstation != value))
				{
					this.SendPropertyChanging();
					this._IDSubstation = value;
					this.SendPropertyChanged("IDSubstation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_roozheaderlog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				// Runs on a real change of parent, or on the first assignment even when the value
				// is the same as the current, unassigned one.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblevent.Entity = null;
						// Removes this row from the old parent's roozheaderlogs collection, not
						// from factorheaderlogs.
						previousValue.roozheaderlogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.roozheaderlogs.Add(this);
						// Copies the parent's key into the backing field, skipping the Event_After
						// setter, which would throw now that the reference is assigned.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
				}
			}
		}

		/// <summary>
		/// Uses this class's own shared empty argument instance, so listeners cannot tell which
		/// property is changing.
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
	}
}
