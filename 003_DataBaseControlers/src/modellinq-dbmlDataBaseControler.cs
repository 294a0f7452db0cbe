/*
 * Maps three database tables to LINQ to SQL entity classes that report their own changes: two log
 * tables tied to tblevent and one settings-level table tied to levelafloat and
 * _settingsanadhoghough. Each column setter returns early when the value is unchanged. Otherwise
 * it calls a partial Changing hook with the proposed value, raises PropertyChanging, stores the
 * field, raises PropertyChanged with the property name, and then calls the partial Changed hook. A
 * foreign-key column cannot be set once its association reference is loaded or assigned.
 * Association setters keep the key field and the other entity's collection in step with the
 * reference.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekamaliathesablog")]
	public partial class chekamaliathesablog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, empty-named argument object is passed to every PropertyChanging raise in
		/// this class, so no allocation happens per change. As a result, listeners cannot tell
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the foreign key to tblevent.Event_ID. The tblevent setter also writes this field
		/// directly, which skips the Event_After hooks and events.
		/// </summary>
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		/// <summary>
		/// First half of the composite primary key. The other half is _Event_ID, and both columns
		/// carry IsPrimaryKey.
		/// </summary>
		private long _recIndex;
		
		private int _radif_ch;
		
		/// <summary>
		/// The mapping declares this column as one non-null character. The setter itself compares
		/// and stores whatever string it is given.
		/// </summary>
		private string _d_p;
		
		private byte _doreh;
		
		private byte _Amaliat;
		
		private byte _RadifAmaliat;
		
		private byte _TypeRadif;
		
		private decimal _CodeHesab;
		
		private long _AftIndexAH;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// Reference to the associated tblevent row. Its HasLoadedOrAssignedValue flag decides
		/// whether Event_After may still be set directly.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

		public chekamaliathesablog()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false
			// until something is loaded or assigned, so Event_After stays freely settable on a new
			// object.
			this._tblevent = default(EntityRef<tblevent>);
			// Runs last, after the reference field is initialised. If no other part of the class
			// supplies a body, this call does nothing.
			OnCreated();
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
				// Assigning the value already held raises no events and calls no hooks.
				if ((this._Event_After != value))
				{
					// Once the reference is loaded or assigned, the key may only change through
					// the tblevent property, which keeps the key and the reference in agreement.
					// For example, after tblevent is assigned an entity whose Event_ID is 5,
					// setting Event_After to 6 throws, while setting it to 5 stops at the equality
					// check and changes nothing.
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEvent_AfterChanging(value);
					// Raised before the store so a listener, such as the LINQ to SQL change
					// tracker, sees the object while it still holds the old value.
					this.SendPropertyChanging();
					this._Event_After = value;
					// Raised after the store, carrying the property name, so listeners read the
					// new value.
					this.SendPropertyChanged("Event_After");
					this.OnEvent_AfterChanged();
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
					this.OnEventRow_AfterChanging(value);
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
					this.OnEventRow_AfterChanged();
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
					this.OnDeletedChanging(value);
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
					this.OnDeletedChanged();
				}
			}
		}
		
		/// <summary>
		/// Part of the composite key. Changing it on an object that is already tracked changes that
		/// object's identity in the key.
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
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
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
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal but separate string
				// instance raises nothing.
				if ((this._d_p != value))
				{
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}
		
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
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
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
					this.OnAmaliatChanging(value);
					this.SendPropertyChanging();
					this._Amaliat = value;
					this.SendPropertyChanged("Amaliat");
					this.OnAmaliatChanged();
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
					this.OnRadifAmaliatChanging(value);
					this.SendPropertyChanging();
					this._RadifAmaliat = value;
					this.SendPropertyChanged("RadifAmaliat");
					this.OnRadifAmaliatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRadif", DbType="TinyInt NOT NULL")]
		public byte TypeRadif
		{
			get
			{
				return this._TypeRadif;
			}
			set
			{
				if ((this._TypeRadif != value))
				{
					this.OnTypeRadifChanging(value);
					this.SendPropertyChanging();
					this._TypeRadif = value;
					this.SendPropertyChanged("TypeRadif");
					this.OnTypeRadifChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) declares a column with no fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL")]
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
					this.OnCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
					this.OnCodeHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AftIndexAH", DbType="BigInt NOT NULL")]
		public long AftIndexAH
		{
			get
			{
				return this._AftIndexAH;
			}
			set
			{
				if ((this._AftIndexAH != value))
				{
					this.OnAftIndexAHChanging(value);
					this.SendPropertyChanging();
					this._AftIndexAH = value;
					this.SendPropertyChanged("AftIndexAH");
					this.OnAftIndexAHChanged();
				}
			}
		}
		
		/// <summary>
		/// Second part of the primary key. It belongs to this row and is distinct from Event_After,
		/// which is the column that points at tblevent.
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Joins this row's Event_After to tblevent.Event_ID. This side holds the foreign key, and
		/// tblevent holds the chekamaliathesablogs collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_chekamaliathesablog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				// The old entity is captured first so it can be detached from after the reference
				// has been changed.
				tblevent previousValue = this._tblevent.Entity;
				// The second condition lets a first assignment proceed even when it matches the
				// current entity. For example, assigning null to a fresh object finds null equal
				// to null, but because nothing is loaded it still marks the reference as assigned
				// and resets the key to 0.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					// A single PropertyChanging covers the reference change and the key change
					// that this setter makes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this object is removed from the old
						// parent's collection, so during that removal this object no longer points
						// at the old parent.
						this._tblevent.Entity = null;
						previousValue.chekamaliathesablogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						// The object joins the new parent's collection, then takes that parent's
						// Event_ID as its key. For example, a parent with Event_ID 42 leaves
						// _Event_After at 42.
						value.chekamaliathesablogs.Add(this);
						// Writes the field rather than the property, because the Event_After
						// setter would throw now that the reference is assigned. No "Event_After"
						// notification or hook follows.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// Detaching from any parent resets the key to 0.
						this._Event_After = default(long);
					}
					// Only the name "tblevent" is announced, even though Event_After may also have
					// changed.
					this.SendPropertyChanged("tblevent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when there is a subscriber. It always passes the shared empty
		/// argument object.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call so they carry the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekheaderlog")]
	public partial class chekheaderlog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-named arguments, used the same way as in chekamaliathesablog.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Foreign key to tblevent.Event_ID. It is guarded and written by the tblevent association
		/// in the same way as the previous class.
		/// </summary>
		private long _Event_After;
		
		private int _EventRow_After;
		
		private int _Deleted;
		
		private long _recIndex;
		
		private int _radif_ch;
		
		private string _d_p;
		
		private byte _doreh;
		
		/// <summary>
		/// Declared Decimal(18,0), a whole-number column held in a C# decimal.
		/// </summary>
		private decimal _number;
		
		private string _sh_hesab;
		
		private string _chek_Serial;
		
		private string _shobe;
		
		private string _date_ch;
		
		/// <summary>
		/// Declared Decimal(15,0), a whole-number column held in a C# decimal.
		/// </summary>
		private decimal _mablag;
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit on this column in the mapping.
		/// </summary>
		private string _mem;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Guid _RecordID;
		
		/// <summary>
		/// The tblevent reference whose loaded-or-assigned state locks Event_After.
		/// </summary>
		private EntityRef<tblevent> _tblevent;

		/// <summary>
		/// Starts with an empty, unloaded reference so Event_After can be set before any
		/// association exists. The OnCreated hook runs after that.
		/// </summary>
		public chekheaderlog()
		{
			this._tblevent = default(EntityRef<tblevent>);
			OnCreated();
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
					// Setting the key directly is refused once the reference holds a value. To
					// move this row to another event, assign the tblevent property instead.
					if (this._tblevent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The same sequence as every setter here: hook, PropertyChanging, store,
					// PropertyChanged, hook.
					this.OnEvent_AfterChanging(value);
					this.SendPropertyChanging();
					this._Event_After = value;
					this.SendPropertyChanged("Event_After");
					this.OnEvent_AfterChanged();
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
					this.OnEventRow_AfterChanging(value);
					this.SendPropertyChanging();
					this._EventRow_After = value;
					this.SendPropertyChanged("EventRow_After");
					this.OnEventRow_AfterChanged();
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
					this.OnDeletedChanging(value);
					this.SendPropertyChanging();
					this._Deleted = value;
					this.SendPropertyChanged("Deleted");
					this.OnDeletedChanged();
				}
			}
		}
		
		/// <summary>
		/// Together with Event_ID, this forms the composite primary key of this table.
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
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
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
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				// String equality by contents, as in d_p of the previous class.
				if ((this._d_p != value))
				{
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}
		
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
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_number", DbType="Decimal(18,0) NOT NULL")]
		public decimal number
		{
			get
			{
				return this._number;
			}
			set
			{
				if ((this._number != value))
				{
					this.OnnumberChanging(value);
					this.SendPropertyChanging();
					this._number = value;
					this.SendPropertyChanged("number");
					this.OnnumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_hesab", DbType="NVarChar(24) NOT NULL", CanBeNull=false)]
		public string sh_hesab
		{
			get
			{
				return this._sh_hesab;
			}
			set
			{
				// A null value passes this check when the field holds a non-null string. The
				// mapping, not the setter, declares the column non-null.
				if ((this._sh_hesab != value))
				{
					this.Onsh_hesabChanging(value);
					this.SendPropertyChanging();
					this._sh_hesab = value;
					this.SendPropertyChanged("sh_hesab");
					this.Onsh_hesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chek_Serial", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string chek_Serial
		{
			get
			{
				return this._chek_Serial;
			}
			set
			{
				if ((this._chek_Serial != value))
				{
					this.Onchek_SerialChanging(value);
					this.SendPropertyChanging();
					this._chek_Serial = value;
					this.SendPropertyChanged("chek_Serial");
					this.Onchek_SerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shobe", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string shobe
		{
			get
			{
				return this._shobe;
			}
			set
			{
				if ((this._shobe != value))
				{
					this.OnshobeChanging(value);
					this.SendPropertyChanging();
					this._shobe = value;
					this.SendPropertyChanged("shobe");
					this.OnshobeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_ch", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date_ch
		{
			get
			{
				return this._date_ch;
			}
			set
			{
				if ((this._date_ch != value))
				{
					this.Ondate_chChanging(value);
					this.SendPropertyChanging();
					this._date_ch = value;
					this.SendPropertyChanged("date_ch");
					this.Ondate_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mablag", DbType="Decimal(15,0) NOT NULL")]
		public decimal mablag
		{
			get
			{
				return this._mablag;
			}
			set
			{
				if ((this._mablag != value))
				{
					this.OnmablagChanging(value);
					this.SendPropertyChanging();
					this._mablag = value;
					this.SendPropertyChanged("mablag");
					this.OnmablagChanged();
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
					this.OnmemChanging(value);
					this.SendPropertyChanging();
					this._mem = value;
					this.SendPropertyChanged("mem");
					this.OnmemChanged();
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
					this.OnBusyUserChanging(value);
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
					this.OnBusyUserChanged();
				}
			}
		}
		
		/// <summary>
		/// Second key column. It is independent of Event_After, which holds the association.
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Same link as in chekamaliathesablog, but the parent-side collection is chekheaderlogs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblevent_chekheaderlog", Storage="_tblevent", ThisKey="Event_After", OtherKey="Event_ID", IsForeignKey=true)]
		public tblevent tblevent
		{
			get
			{
				return this._tblevent.Entity;
			}
			set
			{
				tblevent previousValue = this._tblevent.Entity;
				// Proceeds on a different entity or on a first assignment to an unloaded
				// reference, including assigning null.
				if (((previousValue != value) 
							|| (this._tblevent.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old reference is cleared before leaving the old parent's
						// chekheaderlogs collection.
						this._tblevent.Entity = null;
						previousValue.chekheaderlogs.Remove(this);
					}
					this._tblevent.Entity = value;
					if ((value != null))
					{
						// Joins the new parent's collection before copying its key.
						value.chekheaderlogs.Add(this);
						// A direct field write, because the guarded Event_After setter would throw
						// here.
						this._Event_After = value.Event_ID;
					}
					else
					{
						// With no parent, the key becomes 0.
						this._Event_After = default(long);
					}
					this.SendPropertyChanged("tblevent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only if something subscribes, always with the shared empty arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh argument object is created for each named notification.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_settingsanadhoghough_level]")]
	public partial class _settingsanadhoghough_level : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same shared, empty-named PropertyChanging arguments pattern.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key generated by the database.
		/// </summary>
		private long _ID;
		
		/// <summary>
		/// Foreign key to _settingsanadhoghough.ID. It is locked once __settingsanadhoghough holds
		/// a value.
		/// </summary>
		private long _SettingSanadHoghoughID;
		
		/// <summary>
		/// Foreign key to levelafloat.IDLevelAfloat. It is locked once _levelafloat holds a value.
		/// </summary>
		private long _IDLevelAfloat;
		
		private short _LevalNumber;
		
		private EntityRef<levelafloat> _levelafloat;
		
		/// <summary>
		/// The double underscore comes from prefixing the class name _settingsanadhoghough with the
		/// usual underscore for a storage field.
		/// </summary>
		private EntityRef<_settingsanadhoghough> __settingsanadhoghough;

		/// <summary>
		/// Both references start empty and unloaded, so both foreign-key columns can be set
		/// directly on a new object.
		/// </summary>
		public _settingsanadhoghough_level()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this.__settingsanadhoghough = default(EntityRef<_settingsanadhoghough>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated together with AutoSync.OnInsert makes LINQ to SQL read the
		/// database-generated value back into ID after an insert. This is the only key column of
		/// this class.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingSanadHoghoughID", DbType="BigInt NOT NULL")]
		public long SettingSanadHoghoughID
		{
			get
			{
				return this._SettingSanadHoghoughID;
			}
			set
			{
				if ((this._SettingSanadHoghoughID != value))
				{
					// Checks only the _settingsanadhoghough reference. The levelafloat reference
					// does not affect this column.
					if (this.__settingsanadhoghough.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSettingSanadHoghoughIDChanging(value);
					this.SendPropertyChanging();
					this._SettingSanadHoghoughID = value;
					this.SendPropertyChanged("SettingSanadHoghoughID");
					this.OnSettingSanadHoghoughIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelAfloat", DbType="BigInt NOT NULL")]
		public long IDLevelAfloat
		{
			get
			{
				return this._IDLevelAfloat;
			}
			set
			{
				if ((this._IDLevelAfloat != value))
				{
					// Once levelafloat is loaded or assigned, the key must change through that
					// property.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDLevelAfloatChanging(value);
					this.SendPropertyChanging();
					this._IDLevelAfloat = value;
					this.SendPropertyChanged("IDLevelAfloat");
					this.OnIDLevelAfloatChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared SmallInt, so values fit in C# short, from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevalNumber", DbType="SmallInt NOT NULL")]
		public short LevalNumber
		{
			get
			{
				return this._LevalNumber;
			}
			set
			{
				if ((this._LevalNumber != value))
				{
					this.OnLevalNumberChanging(value);
					this.SendPropertyChanging();
					this._LevalNumber = value;
					this.SendPropertyChanged("LevalNumber");
					this.OnLevalNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Both sides of this link use a column named IDLevelAfloat, and this class holds the
		/// foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat__settingsanadhoghough_level", Storage="_levelafloat", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// A first assignment runs even when it matches the current entity, so assigning
				// null to an unloaded reference still records it and zeroes the key.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before leaving the old parent's _settingsanadhoghough_levels
						// collection.
						this._levelafloat.Entity = null;
						previousValue._settingsanadhoghough_levels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value._settingsanadhoghough_levels.Add(this);
						// Copied from the parent directly into the field, because the
						// IDLevelAfloat setter would throw once the reference is assigned.
						this._IDLevelAfloat = value.IDLevelAfloat;
					}
					else
					{
						// Without a levelafloat, the key falls back to 0.
						this._IDLevelAfloat = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		/// <summary>
		/// Links SettingSanadHoghoughID to the ID of _settingsanadhoghough. The parent keeps these
		/// rows in its _settingsanadhoghough_levels collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_settingsanadhoghough__settingsanadhoghough_level", Storage="__settingsanadhoghough", ThisKey="SettingSanadHoghoughID", OtherKey="ID", IsForeignKey=true)]
		public _settingsanadhoghough _settingsanadhoghough
		{
			get
			{
				return this.__settingsanadhoghough.Entity;
			}
			set
			{
				_settingsanadhoghough previousValue = this.__settingsanadhoghough.Entity;
				// The same first-assignment rule as the levelafloat setter.
				if (((previousValue != value) 
							|| (this.__settingsanadhoghough.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the old parent before this object is removed from that
						// parent's collection.
						this.__settingsanadhoghough.Entity = null;
						previousValue._settingsanadhoghough_levels.Remove(this);
					}
					this.__settingsanadhoghough.Entity = value;
					if ((value != null))
					{
						value._settingsanadhoghough_levels.Add(this);
						// Takes the parent's ID as it stands at the moment of assignment.
						this._SettingSanadHoghoughID = value.ID;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._SettingSanadHoghoughID = default(long);
					}
					// Only "_settingsanadhoghough" is announced, not the key column it may also
					// have changed.
					this.SendPropertyChanged("_settingsanadhoghough");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when there is a subscriber, with the shared empty arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates arguments naming the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    partial class chekamaliathesablog
    {
        /// <summary>
        /// Hooks that the setters and constructor call. Each Changing hook receives the proposed
        /// value before it is stored. If no other part of the class supplies a body, the calls to
        /// it do nothing.
        /// </summary>
        partial void OnCreated();
        partial void OnEvent_AfterChanged();
        partial void OnEvent_AfterChanging(long value);
        partial void OnEventRow_AfterChanged();
        partial void OnEventRow_AfterChanging(int value);
        partial void OnDeletedChanged();
        partial void OnDeletedChanging(int value);
        partial void OnrecIndexChanged();
        partial void OnrecIndexChanging(long value);
        partial void Onradif_chChanged();
        partial void Onradif_chChanging(int value);
        partial void Ond_pChanged();
        partial void Ond_pChanging(string value);
        partial void OndorehChanged();
        partial void OndorehChanging(byte value);
        partial void OnAmaliatChanged();
        partial void OnAmaliatChanging(byte value);
        partial void OnRadifAmaliatChanged();
        partial void OnRadifAmaliatChanging(byte value);
        partial void OnTypeRadifChanged();
        partial void OnTypeRadifChanging(byte value);
        partial void OnCodeHesabChanged();
        partial void OnCodeHesabChanging(decimal value);
        partial void OnAftIndexAHChanged();
        partial void OnAftIndexAHChanging(long value);
        partial void OnEvent_IDChanged();
        partial void OnEvent_IDChanging(long value);
        partial void OnEvent_RowChanged();
        partial void OnEvent_RowChanging(int value);
        partial void OnRecordIDChanged();
        partial void OnRecordIDChanging(System.Guid value);
    }

    partial class chekheaderlog
    {
        /// <summary>
        /// The same hook set for chekheaderlog. The Changing hooks run before PropertyChanging and
        /// the store, and the Changed hooks run after PropertyChanged.
        /// </summary>
        partial void OnCreated();
        partial void OnEvent_AfterChanged();
        partial void OnEvent_AfterChanging(long value);
        partial void OnEventRow_AfterChanged();
        partial void OnEventRow_AfterChanging(int value);
        partial void OnDeletedChanged();
        partial void OnDeletedChanging(int value);
        partial void OnrecIndexChanged();
        partial void OnrecIndexChanging(long value);
        partial void Onradif_chChanged();
        partial void Onradif_chChanging(int value);
        partial void Ond_pChanged();
        partial void Ond_pChanging(string value);
        partial void OndorehChanged();
        partial void OndorehChanging(byte value);
        partial void OnnumberChanged();
        partial void OnnumberChanging(decimal value);
        partial void Onsh_hesabChanged();
        partial void Onsh_hesabChanging(string value);
        partial void Onchek_SerialChanged();
        partial void Onchek_SerialChanging(string value);
        partial void OnshobeChanged();
        partial void OnshobeChanging(string value);
        partial void Ondate_chChanged();
        partial void Ondate_chChanging(string value);
        partial void OnmablagChanged();
        partial void OnmablagChanging(decimal value);
        partial void OnmemChanged();
        partial void OnmemChanging(string value);
        partial void OnBusyUserChanged();
        partial void OnBusyUserChanging(long value);
        partial void OnEvent_IDChanged();
        partial void OnEvent_IDChanging(long value);
        partial void OnEvent_RowChanged();
        partial void OnEvent_RowChanging(int value);
        partial void OnRecordIDChanged();
        partial void OnRecordIDChanging(System.Guid value);
    }

    partial class _settingsanadhoghough_level
    {
        /// <summary>
        /// Hooks for the settings-level class. Only the scalar column setters call them; the
        /// association setters do not.
        /// </summary>
        partial void OnCreated();
        partial void OnIDChanged();
        partial void OnIDChanging(long value);
        partial void OnSettingSanadHoghoughIDChanged();
        partial void OnSettingSanadHoghoughIDChanging(long value);
        partial void OnIDLevelAfloatChanged();
        partial void OnIDLevelAfloatChanging(long value);
        partial void OnLevalNumberChanged();
        partial void OnLevalNumberChanging(short value);
    }
}
