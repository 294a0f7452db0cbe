/*
 * Maps three SQL Server tables, dbo.resid, dbo.chekamaliat and dbo.[_dskm], to classes that LINQ
 * to SQL reads, tracks and writes back through a DataContext. Each property setter skips equal
 * values, raises PropertyChanging before it stores the new value and PropertyChanged after, so the
 * context can snapshot the original state before any change. The chekamaliat class also links to
 * chekheader, user, substation and chekamaliattype entities, and keeps its foreign-key columns in
 * step with those references. resid and _dskm stand alone, with plain column properties and no
 * associations.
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
	/// Row of dbo.resid whose identity is the composite primary key numberResid, radifResid and
	/// Type, so two rows may share numberResid as long as radifResid or Type differ.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.resid")]
	public class resid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, immutable args instance with an empty property name is reused for every
		/// PropertyChanging raise, so no allocation happens per change and listeners are not told
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _numberResid;
		
		private decimal _radifResid;
		
		private decimal _Type;
		
		private string _date;
		
		private decimal _Time;
		
		private decimal _NumberChek;
		
		private string _shobeChek;
		
		private decimal _mablagChek;
		
		private string _Babat;
		
		private string _Tahvil;
		
		private long _IdUser;
		
		private string _date_ch;
		
		private decimal _SayadNumber;
		
		private decimal _San_no;
		
		public resid()
		{
		}
		
		/// <summary>
		/// First of the three primary-key columns; LINQ to SQL uses the full key to locate the row
		/// on update and delete, so changing it on a tracked object changes which row is targeted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numberResid", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long numberResid
		{
			get
			{
				return this._numberResid;
			}
			set
			{
				// Assigning the value already held raises no events, so the context does not mark
				// the object as changed.
				if ((this._numberResid != value))
				{
					// PropertyChanging must fire before the field is written so a listening
					// DataContext can record the original value; raising it after the store would
					// lose the old state.
					this.SendPropertyChanging();
					this._numberResid = value;
					this.SendPropertyChanged("numberResid");
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0) allows whole numbers of at most three digits, so values from -999 to 999
		/// fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radifResid", DbType="Decimal(3,0) NOT NULL", IsPrimaryKey=true)]
		public decimal radifResid
		{
			get
			{
				return this._radifResid;
			}
			set
			{
				if ((this._radifResid != value))
				{
					this.SendPropertyChanging();
					this._radifResid = value;
					this.SendPropertyChanged("radifResid");
				}
			}
		}
		
		/// <summary>
		/// Third key column, also Decimal(3,0); the decimal property accepts fractions or larger
		/// numbers that the column cannot hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Decimal(3,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a null string here is not a valid value for
		/// the row when it is submitted.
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
		/// Stored as a four-digit whole number in a decimal column rather than as a time type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="Decimal(4,0) NOT NULL")]
		public decimal Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberChek", DbType="Decimal(18,0) NOT NULL")]
		public decimal NumberChek
		{
			get
			{
				return this._NumberChek;
			}
			set
			{
				if ((this._NumberChek != value))
				{
					this.SendPropertyChanging();
					this._NumberChek = value;
					this.SendPropertyChanged("NumberChek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shobeChek", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string shobeChek
		{
			get
			{
				return this._shobeChek;
			}
			set
			{
				if ((this._shobeChek != value))
				{
					this.SendPropertyChanging();
					this._shobeChek = value;
					this.SendPropertyChanged("shobeChek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mablagChek", DbType="Decimal(18,0) NOT NULL")]
		public decimal mablagChek
		{
			get
			{
				return this._mablagChek;
			}
			set
			{
				if ((this._mablagChek != value))
				{
					this.SendPropertyChanging();
					this._mablagChek = value;
					this.SendPropertyChanged("mablagChek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Babat", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Babat
		{
			get
			{
				return this._Babat;
			}
			set
			{
				if ((this._Babat != value))
				{
					this.SendPropertyChanging();
					this._Babat = value;
					this.SendPropertyChanged("Babat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tahvil", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string Tahvil
		{
			get
			{
				return this._Tahvil;
			}
			set
			{
				if ((this._Tahvil != value))
				{
					this.SendPropertyChanging();
					this._Tahvil = value;
					this.SendPropertyChanged("Tahvil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdUser", DbType="BigInt NOT NULL")]
		public long IdUser
		{
			get
			{
				return this._IdUser;
			}
			set
			{
				if ((this._IdUser != value))
				{
					this.SendPropertyChanging();
					this._IdUser = value;
					this.SendPropertyChanged("IdUser");
				}
			}
		}
		
		/// <summary>
		/// Unlike date, this column has no NOT NULL, so null is a legal stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date_ch", DbType="NVarChar(10)")]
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
					this.SendPropertyChanging();
					this._date_ch = value;
					this.SendPropertyChanged("date_ch");
				}
			}
		}
		
		/// <summary>
		/// Decimal(16,0) holds up to sixteen whole digits, more than a long-sized column is used
		/// for elsewhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SayadNumber", DbType="Decimal(16,0) NOT NULL")]
		public decimal SayadNumber
		{
			get
			{
				return this._SayadNumber;
			}
			set
			{
				if ((this._SayadNumber != value))
				{
					this.SendPropertyChanging();
					this._SayadNumber = value;
					this.SendPropertyChanged("SayadNumber");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,0) column; whole numbers of up to seven digits.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised by every setter before it writes; when no handler is attached the call does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh args object carrying the property name each time, unlike the shared
		/// changing args.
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
	/// Row of dbo.chekamaliat keyed by radif_ch, d_p, doreh, Amaliat and RadifAmaliat; the first
	/// three also form the foreign key to chekheader, and the full five link its chekamaliattype
	/// children.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekamaliat")]
	public class chekamaliat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private string _SayadName;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private bool _ISOldChek;
		
		private System.Nullable<byte> _IDSubstation;
		
		private System.Guid _RecordID;
		
		private string _SayadCode;
		
		/// <summary>
		/// Child collection for the chekamaliat_chekamaliattype association; its attach and detach
		/// callbacks keep each child's back-reference pointing at this object.
		/// </summary>
		private EntitySet<chekamaliattype> _chekamaliattypes;
		
		/// <summary>
		/// Holds the substation parent; its IDSubstation column is the foreign key.
		/// </summary>
		private EntityRef<substation> _substation;
		
		private EntityRef<user> _user;
		
		private EntityRef<chekheader> _chekheader;
		
		public chekamaliat()
		{
			// The attach and detach callbacks run whenever a chekamaliattype is added to or
			// removed from the set, including through Assign.
			this._chekamaliattypes = new EntitySet<chekamaliattype>(new Action<chekamaliattype>(this.attach_chekamaliattypes), new Action<chekamaliattype>(this.detach_chekamaliattypes));
			// A default EntityRef is neither loaded nor assigned, so the foreign-key setters below
			// accept changes until a parent is set or loaded.
			this._substation = default(EntityRef<substation>);
			this._user = default(EntityRef<user>);
			this._chekheader = default(EntityRef<chekheader>);
		}
		
		/// <summary>
		/// Not part of the key; the database assigns it as an identity, and AutoSync.Always makes
		/// the context read it back after both insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.Always, Storage="_recIndex", DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		/// <summary>
		/// Key column that is also part of the chekheader foreign key, so its setter refuses
		/// changes once that reference is in use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once a chekheader has been loaded or assigned, the key must change through
					// the chekheader property instead; writing the column directly would let it
					// disagree with the referenced parent.
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1), so at most one character; also a key column and part of the chekheader
		/// foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
				}
			}
		}
		
		/// <summary>
		/// TinyInt key column, range 0 to 255, shared with the chekheader foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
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
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
				}
			}
		}
		
		/// <summary>
		/// Key column that belongs to the chekamaliattype association but to no foreign key here,
		/// so it has no reference check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amaliat", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifAmaliat", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Foreign key to user.ID; direct writes are blocked once the user reference is loaded or
		/// assigned.
		/// </summary>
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
					// Change user through the user property in this case, which updates this
					// column itself.
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SayadName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SayadName
		{
			get
			{
				return this._SayadName;
			}
			set
			{
				if ((this._SayadName != value))
				{
					this.SendPropertyChanging();
					this._SayadName = value;
					this.SendPropertyChanged("SayadName");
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
		/// Nullable foreign key to substation.SubstationID; null means no substation is linked.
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
				// The lifted comparison treats two nulls as equal, so setting null over null
				// raises no events.
				if ((this._IDSubstation != value))
				{
					if (this._substation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDSubstation = value;
					this.SendPropertyChanged("IDSubstation");
				}
			}
		}
		
		/// <summary>
		/// Required uniqueidentifier; nothing here fills it in, so a new row keeps Guid.Empty
		/// unless the caller assigns one.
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
		/// NVarChar(11) and required, so the stored string has at most eleven characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SayadCode", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string SayadCode
		{
			get
			{
				return this._SayadCode;
			}
			set
			{
				if ((this._SayadCode != value))
				{
					this.SendPropertyChanging();
					this._SayadCode = value;
					this.SendPropertyChanged("SayadCode");
				}
			}
		}
		
		/// <summary>
		/// Matches on all five key columns, so every child shares this row's full primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliat_chekamaliattype", Storage="_chekamaliattypes", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat")]
		public EntitySet<chekamaliattype> chekamaliattypes
		{
			get
			{
				return this._chekamaliattypes;
			}
			set
			{
				// Assign replaces the set's contents, which runs the detach callback for removed
				// children and the attach callback for added ones.
				this._chekamaliattypes.Assign(value);
			}
		}
		
		/// <summary>
		/// The parent side of substation_chekamaliat; setting it updates both the back collection
		/// and the IDSubstation column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_chekamaliat", Storage="_substation", ThisKey="IDSubstation", OtherKey="SubstationID", IsForeignKey=true)]
		public substation substation
		{
			get
			{
				return this._substation.Entity;
			}
			set
			{
				substation previousValue = this._substation.Entity;
				// Also runs when the reference was never loaded or assigned, so even assigning
				// null on a fresh object marks the reference as assigned and clears the key.
				if (((previousValue != value) 
							|| (this._substation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is changed,
						// so any call back into this setter during Remove sees no previous parent.
						this._substation.Entity = null;
						previousValue.chekamaliats.Remove(this);
					}
					this._substation.Entity = value;
					if ((value != null))
					{
						value.chekamaliats.Add(this);
						// Writes the field and not the property, because the property would throw
						// now that the reference holds a value.
						this._IDSubstation = value.SubstationID;
					}
					else
					{
						// Clearing the parent sets the key to null, the default of a nullable
						// byte.
						this._IDSubstation = default(Nullable<byte>);
					}
					this.SendPropertyChanged("substation");
				}
			}
		}
		
		/// <summary>
		/// Parent side of user_chekamaliat; follows the same steps as substation and keeps UserID
		/// equal to the linked user's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_chekamaliat", Storage="_user", ThisKey="UserID", OtherKey="ID", IsForeignKey=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.chekamaliats.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.chekamaliats.Add(this);
						// Field write avoids the UserID setter's check, which would throw at this
						// point.
						this._UserID = value.ID;
					}
					else
					{
						// With no user linked, UserID falls back to 0, a value the BigInt NOT NULL
						// column still accepts.
						this._UserID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		/// <summary>
		/// Parent side of chekheader_chekamaliat over three columns; setting it copies the parent's
		/// radif_ch, d_p and doreh into this row's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekheader_chekamaliat", Storage="_chekheader", ThisKey="radif_ch,d_p,doreh", OtherKey="radif_ch,d_p,doreh", IsForeignKey=true)]
		public chekheader chekheader
		{
			get
			{
				return this._chekheader.Entity;
			}
			set
			{
				chekheader previousValue = this._chekheader.Entity;
				if (((previousValue != value) 
							|| (this._chekheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._chekheader.Entity = null;
						previousValue.chekamaliats.Remove(this);
					}
					this._chekheader.Entity = value;
					if ((value != null))
					{
						value.chekamaliats.Add(this);
						// All three key fields are copied at once, for example a header with
						// radif_ch 12, d_p and doreh 3 gives this row those same three values
						// while Amaliat and RadifAmaliat stay as they were.
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._doreh = value.doreh;
					}
					else
					{
						// Unlinking resets radif_ch and doreh to 0 and d_p to null.
						this._radif_ch = default(int);
						this._d_p = default(string);
						this._doreh = default(byte);
					}
					this.SendPropertyChanged("chekheader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared by the column setters, the association setters and the child-collection
		/// callbacks.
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
		/// Called when a child joins chekamaliattypes; it raises changing on this parent, then sets
		/// the child's back-reference so both sides agree.
		/// </summary>
		private void attach_chekamaliattypes(chekamaliattype entity)
		{
			this.SendPropertyChanging();
			entity.chekamaliat = this;
		}
		
		/// <summary>
		/// Called when a child leaves the set; clearing its back-reference unlinks it from this
		/// parent.
		/// </summary>
		private void detach_chekamaliattypes(chekamaliattype entity)
		{
			this.SendPropertyChanging();
			entity.chekamaliat = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.[_dskm]; the brackets make SQL Server read the leading-underscore name as a
	/// quoted identifier.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_dskm]")]
	public class _dskm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _Sal;
		
		private System.Nullable<decimal> _Type;
		
		private System.Nullable<decimal> _RadifMaliat;
		
		private string _PHoghoughCode;
		
		public _dskm()
		{
		}
		
		/// <summary>
		/// Identity primary key assigned by the database; AutoSync.OnInsert reads it back only
		/// after an insert, so it stays 0 on a new object until SubmitChanges runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(AutoSync=AutoSync.OnInsert, Storage="_recIndex", DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50)")]
		public string Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				if ((this._Sal != value))
				{
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
				}
			}
		}
		
		/// <summary>
		/// Nullable Decimal(1,0), so a stored value is a single whole digit or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Decimal(1,0)")]
		public System.Nullable<decimal> Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// Nullable three-digit whole number; the property's type lets callers leave it empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifMaliat", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> RadifMaliat
		{
			get
			{
				return this._RadifMaliat;
			}
			set
			{
				if ((this._RadifMaliat != value))
				{
					this.SendPropertyChanging();
					this._RadifMaliat = value;
					this.SendPropertyChanged("RadifMaliat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PHoghoughCode", DbType="NVarChar(50)")]
		public string PHoghoughCode
		{
			get
			{
				return this._PHoghoughCode;
			}
			set
			{
				if ((this._PHoghoughCode != value))
				{
					this.SendPropertyChanging();
					this._PHoghoughCode = value;
					this.SendPropertyChanged("PHoghoughCode");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the other classes: no handler means no event, and the shared empty args
		/// are passed.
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
#pragma warning restore 1591
