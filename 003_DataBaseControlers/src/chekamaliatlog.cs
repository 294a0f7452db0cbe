/*
 * A LINQ to SQL entity that maps one row of the dbo.chekamaliatlog table and links it to a parent
 * tblevent row. Each column property stores its value in a private field and notifies listeners
 * only when the value actually changes. It raises PropertyChanging before the field is written and
 * PropertyChanged after. The tblevent reference and the Event_After key are kept in step: setting
 * the reference rewrites the key, and once a reference is loaded or assigned, changing the key
 * directly is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
	/// <summary>
	/// The table name is the only link to the database schema, so renaming the table requires
	/// changing this attribute.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekamaliatlog")]
	public class chekamaliatlog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance serves every PropertyChanging notification. Its empty property name
		/// tells listeners only that some property of this object is about to change, not which
		/// one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _RowIndex;
		
		private int _radif_ch;
		
		private string _d_p;
		
		private byte _doreh;
		
		private byte _Amaliat;
		
		private byte _RadifAmaliat;
		
		private long _UserID;
		
		private string _Time_Log;
		
		private string _DateAmaliat;
		
		private long _barat;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private bool _ISOldChek;
		
		private System.Nullable<byte> _IDSubstation;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Holds the lazily loaded or explicitly assigned parent event. Its
		/// HasLoadedOrAssignedValue flag is what the Event_After setter checks.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

        /// <summary>
        /// A default EntityRef starts with no loaded or assigned value, so Event_After can be set
        /// freely until the parent is read or the tblevent property is set.
        /// </summary>
        public chekamaliatlog()
        {
            this._tblevent = default(EntityRef<tblevent>);
        }
		
		/// <summary>
		/// Event_After is the foreign-key column that the tblevent association reads through its
		/// ThisKey setting.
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
					// Once the parent entity is loaded or assigned, a direct key change would
					// contradict the reference, so it throws. Callers must change the key through
					// the tblevent property instead.
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing notification must come before the write so that change-tracking
					// listeners can record the original value.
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
		/// recIndex is one of two primary-key columns; Event_ID is the other. A row is identified
		/// only by the pair of values.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL")]
		public int radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				if ((this._radif_ch != value))
				{
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
				}
			}
		}
		
		/// <summary>
		/// The C# != operator compares string contents, so assigning an equal string held in a
		/// different instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column maps to byte, so values are limited to 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="TinyInt NOT NULL")]
		public byte doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amaliat", DbType="TinyInt NOT NULL")]
		public byte Amaliat
		{
			get
			{
				return this._Amaliat;
			}
			set
			{
				if ((this._Amaliat != value))
				{
					this.SendPropertyChanging();
					this._Amaliat = value;
					this.SendPropertyChanged("Amaliat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifAmaliat", DbType="TinyInt NOT NULL")]
		public byte RadifAmaliat
		{
			get
			{
				return this._RadifAmaliat;
			}
			set
			{
				if ((this._RadifAmaliat != value))
				{
					this.SendPropertyChanging();
					this._RadifAmaliat = value;
					this.SendPropertyChanged("RadifAmaliat");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Log", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Time_Log
		{
			get
			{
				return this._Time_Log;
			}
			set
			{
				if ((this._Time_Log != value))
				{
					this.SendPropertyChanging();
					this._Time_Log = value;
					this.SendPropertyChanged("Time_Log");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateAmaliat", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DateAmaliat
		{
			get
			{
				return this._DateAmaliat;
			}
			set
			{
				if ((this._DateAmaliat != value))
				{
					this.SendPropertyChanging();
					this._DateAmaliat = value;
					this.SendPropertyChanged("DateAmaliat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_barat", DbType="BigInt NOT NULL")]
		public long barat
		{
			get
			{
				return this._barat;
			}
			set
			{
				if ((this._barat != value))
				{
					this.SendPropertyChanging();
					this._barat = value;
					this.SendPropertyChanged("barat");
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
		/// Event_ID is the second half of the composite key. It is distinct from Event_After, which
		/// holds the foreign key to tblevent.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISOldChek", DbType="Bit NOT NULL")]
		public bool ISOldChek
		{
			get
			{
				return this._ISOldChek;
			}
			set
			{
				if ((this._ISOldChek != value))
				{
					this.SendPropertyChanging();
					this._ISOldChek = value;
					this.SendPropertyChanged("ISOldChek");
				}
			}
		}
		
		/// <summary>
		/// The only nullable column. Its comparison is lifted, so null to 3 counts as a change,
		/// while null to null does not.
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
				// For example, a value of 2 assigned again raises nothing. Going from 2 to null
				// raises both notifications.
				if ((this._IDSubstation != value))
				{
					this.SendPropertyChanging();
					this._IDSubstation = value;
					this.SendPropertyChanged("IDSubstation");
				}
			}
		}
		
		/// <summary>
		/// RecordID is not part of the key, so changing it only updates the column value.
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
		
		/// <summary>
		/// The join runs from this row's Event_After to tblevent.Event_ID. IsForeignKey marks this
		/// side as the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_chekamaliatlog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				// Assignment proceeds when the parent differs or when nothing has been loaded yet.
				// The second case means that assigning null to a never-loaded reference still
				// marks it as assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before the old parent's collection is updated, so
						// the reference no longer points at that parent while it drops this row.
						this._tblevent.Entity = null;
						previousValue.chekamaliatlogs.Remove(this);
					}
					// The new parent is stored first so the reference is in place when the new
					// parent's collection receives this row.
					this._tblevent.Entity = value;
					if ((value != null))
					{
						value.chekamaliatlogs.Add(this);
						// The backing field is written directly because the Event_After setter
						// would throw now that a value is assigned. As a result, no separate
						// Event_After notification is raised.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// Detaching sets the key to 0, the default for long.
						this._Event_After = default(long);
					}
					// Only a tblevent notification is raised, even though Event_After also
					// changed.
					this.SendPropertyChanged("tblevent");
				}
			}
		}
		
		/// <summary>
		/// Listeners receive the shared empty-named event args described above.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept the notifications. It does nothing when no handler
		/// is attached.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates fresh event args carrying the specific
		/// property name, so listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
