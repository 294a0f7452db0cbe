/*
 * Maps each row of dbo.tellog to an object that LINQ to SQL can read, track and write back, with
 * one property per column and a tblevent reference joined through Event_After. Every column setter
 * does nothing when the value is unchanged. Otherwise it raises PropertyChanging, stores the field
 * and then raises PropertyChanged, so a DataContext listening to the object sees the old state
 * before it changes. Event_After and the tblevent reference share one key. Once the reference has
 * been loaded or assigned, that key changes only by assigning tblevent, which also moves the
 * object between the events' tellogs collections.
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
	/// The two interfaces let a DataContext learn of changes through events instead of keeping and
	/// comparing copies of the object.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tellog")]
	public class tellog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// All setters of all instances share this one argument object, so raising PropertyChanging
		/// allocates nothing. Its property name is empty, so handlers learn that a change is coming
		/// but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the foreign key matched against tblevent.Event_ID. The tblevent setter
		/// writes it directly, so it skips the check in the Event_After setter.
		/// </summary>
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private long _telId;
		
		private string _name;
		
		private string _mem;
		
		private System.Nullable<decimal> _code;
		
		private decimal _point;
		
		private string _Email;
		
		private string _webSite;
		
		private string _EnName;
		
		private string _codeMeli;
		
		private string _codePosti;
		
		private string _codeAgh;
		
		private decimal _Etebar;
		
		private System.Guid _RecordID;
		
		private System.Nullable<long> _Township_ID;
		
		private byte _TypeTel;
		
		private System.Nullable<int> _GuildId;
		
		private System.Nullable<int> _ClienteleClubGroupID;
		
		private System.Nullable<long> _ID_WC;
		
		private System.Nullable<long> _row_version;
		
		private long _Event_ID;
		
		/// <summary>
		/// A default EntityRef holds no value, so HasLoadedOrAssignedValue stays false until LINQ
		/// to SQL loads the related row or the tblevent setter assigns one.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

		public tellog()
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
				// An equal value returns at once, so no events fire and no change is recorded.
				if ((this._Event_After != value))
				{
					// With an event already loaded or assigned, a new raw key would disagree with
					// that event's Event_ID, so the setter throws and the caller must assign
					// tblevent instead. For example, after tblevent is set to an event with
					// Event_ID 7, assigning 8 throws, while assigning 7 fails the inequality test
					// and does nothing.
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
		
		/// <summary>
		/// recIndex and Event_ID are both marked IsPrimaryKey, so the pair forms the object's
		/// identity, and LINQ to SQL uses both together to tell rows apart.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt NOT NULL")]
		public long telId
		{
			get
			{
				return this._telId;
			}
			set
			{
				if ((this._telId != value))
				{
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither length nor null; the NVarChar(60) NOT NULL limits apply only
		/// where the database enforces them. String != compares contents, so assigning an equal
		/// string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mem", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string mem
		{
			get
			{
				return this._mem;
			}
			set
			{
				if ((this._mem != value))
				{
					this.SendPropertyChanging();
					this._mem = value;
					this.SendPropertyChanged("mem");
				}
			}
		}
		
		/// <summary>
		/// The nullable comparison is lifted: null to null counts as unchanged, while null to 5 or
		/// 5 to null counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) holds whole numbers from -99 to 99. The setter neither rounds nor
		/// range-checks values such as 3.5 or 150.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_webSite", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string webSite
		{
			get
			{
				return this._webSite;
			}
			set
			{
				if ((this._webSite != value))
				{
					this.SendPropertyChanging();
					this._webSite = value;
					this.SendPropertyChanged("webSite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string EnName
		{
			get
			{
				return this._EnName;
			}
			set
			{
				if ((this._EnName != value))
				{
					this.SendPropertyChanging();
					this._EnName = value;
					this.SendPropertyChanged("EnName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeMeli", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string codeMeli
		{
			get
			{
				return this._codeMeli;
			}
			set
			{
				if ((this._codeMeli != value))
				{
					this.SendPropertyChanging();
					this._codeMeli = value;
					this.SendPropertyChanged("codeMeli");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codePosti", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string codePosti
		{
			get
			{
				return this._codePosti;
			}
			set
			{
				if ((this._codePosti != value))
				{
					this.SendPropertyChanging();
					this._codePosti = value;
					this.SendPropertyChanged("codePosti");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeAgh", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string codeAgh
		{
			get
			{
				return this._codeAgh;
			}
			set
			{
				if ((this._codeAgh != value))
				{
					this.SendPropertyChanging();
					this._codeAgh = value;
					this.SendPropertyChanged("codeAgh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etebar", DbType="Decimal(15,0) NOT NULL")]
		public decimal Etebar
		{
			get
			{
				return this._Etebar;
			}
			set
			{
				if ((this._Etebar != value))
				{
					this.SendPropertyChanging();
					this._Etebar = value;
					this.SendPropertyChanged("Etebar");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Township_ID", DbType="BigInt")]
		public System.Nullable<long> Township_ID
		{
			get
			{
				return this._Township_ID;
			}
			set
			{
				if ((this._Township_ID != value))
				{
					this.SendPropertyChanging();
					this._Township_ID = value;
					this.SendPropertyChanged("Township_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTel", DbType="TinyInt NOT NULL")]
		public byte TypeTel
		{
			get
			{
				return this._TypeTel;
			}
			set
			{
				if ((this._TypeTel != value))
				{
					this.SendPropertyChanging();
					this._TypeTel = value;
					this.SendPropertyChanged("TypeTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuildId", DbType="Int")]
		public System.Nullable<int> GuildId
		{
			get
			{
				return this._GuildId;
			}
			set
			{
				if ((this._GuildId != value))
				{
					this.SendPropertyChanging();
					this._GuildId = value;
					this.SendPropertyChanged("GuildId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClienteleClubGroupID", DbType="Int")]
		public System.Nullable<int> ClienteleClubGroupID
		{
			get
			{
				return this._ClienteleClubGroupID;
			}
			set
			{
				if ((this._ClienteleClubGroupID != value))
				{
					this.SendPropertyChanging();
					this._ClienteleClubGroupID = value;
					this.SendPropertyChanged("ClienteleClubGroupID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_WC", DbType="BigInt")]
		public System.Nullable<long> ID_WC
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", DbType="BigInt")]
		public System.Nullable<long> row_version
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
		/// This is the second half of the composite key, and it is a separate column from
		/// Event_After, which is the column the association joins on.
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
		
		/// <summary>
		/// IsForeignKey marks this side as the child: this object holds the key in Event_After, and
		/// the event holds the tellogs collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_tellog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				// The setter also proceeds when the reference has never been loaded or assigned.
				// Assigning null to a fresh object therefore still marks the reference as
				// assigned, sets Event_After to 0 and locks it against direct change.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old event's collection.
						// If that removal calls back into this setter with null, the call finds
						// null already in place and returns.
						this._tblevent.Entity = null;
						previousValue.tellogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						// The reference already holds value when the new event's collection is
						// updated, so a call back here with the same event does nothing.
						value.tellogs.Add(this);
						// The key is written to the field, not through Event_After, because that
						// property would now throw. An event with Event_ID 42 leaves Event_After
						// at 42.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// Clearing the association sets the key to 0 rather than to an absent
						// value, since the column is NOT NULL.
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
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
				// New arguments are made on each call. An association change reports only
				// "tblevent", even though Event_After changed as well.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
