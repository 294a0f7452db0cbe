/*
 * Maps three database tables to LINQ to SQL entity classes, each of which keeps its column values
 * in private fields and its parent row in an EntityRef. Every property setter raises
 * PropertyChanging before it writes and PropertyChanged after, and only when the value differs, so
 * the change tracker sees real edits only. Association setters keep both ends in step: they detach
 * from the old parent, attach to the new one and copy the parent's key into the local foreign key
 * field. Once a reference is loaded or assigned, the foreign key properties refuse direct edits,
 * so the key can then only change through the reference.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	/// <summary>
	/// The primary key is made of two columns, ID and HelpForUseFoodsID, and the row has two
	/// parents: one reached through HelpForUseFoodsID and the other through code_cala.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.helpforusefoodsanbar")]
	public class helpforusefoodsanbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every changing
		/// notification, so listeners learn that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _HelpForUseFoodsID;
		
		private decimal _code_cala;
		
		private byte _TypeHelp;
		
		private EntityRef<helpforusefood> _helpforusefood;
		
		private EntityRef<anbar> _anbar;

		/// <summary>
		/// Both references start empty, so HasLoadedOrAssignedValue is false until a load or an
		/// assignment, and the foreign key setters stay usable until then.
		/// </summary>
		public helpforusefoodsanbar()
		{
			this._helpforusefood = default(EntityRef<helpforusefood>);
			this._anbar = default(EntityRef<anbar>);
		}
		
		/// <summary>
		/// The database fills this identity value, and AutoSync.OnInsert reads it back into the
		/// object after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Skipping equal values means assigning the current value raises no events and
				// does not mark the entity as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpForUseFoodsID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int HelpForUseFoodsID
		{
			get
			{
				return this._HelpForUseFoodsID;
			}
			set
			{
				if ((this._HelpForUseFoodsID != value))
				{
					// A loaded or assigned parent would disagree with a new key, so the key must
					// then be changed by assigning the helpforusefood property instead.
					if (this._helpforusefood.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HelpForUseFoodsID = value;
					this.SendPropertyChanged("HelpForUseFoodsID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					// Same guard as HelpForUseFoodsID, here tied to the anbar reference that
					// code_cala points to.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeHelp", DbType="TinyInt NOT NULL")]
		public byte TypeHelp
		{
			get
			{
				return this._TypeHelp;
			}
			set
			{
				if ((this._TypeHelp != value))
				{
					this.SendPropertyChanging();
					this._TypeHelp = value;
					this.SendPropertyChanged("TypeHelp");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete this row on
		/// SubmitChanges rather than leave it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="helpforusefood_helpforusefoodsanbar", Storage="_helpforusefood", ThisKey="HelpForUseFoodsID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public helpforusefood helpforusefood
		{
			get
			{
				return this._helpforusefood.Entity;
			}
			set
			{
				helpforusefood previousValue = this._helpforusefood.Entity;
				// The second test lets the setter run even when the value is unchanged but nothing
				// has been assigned yet, such as a first assignment of null, which still marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._helpforusefood.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before leaving the old parent's collection, so
						// the back link is already gone when that collection changes.
						this._helpforusefood.Entity = null;
						previousValue.helpforusefoodsanbars.Remove(this);
					}
					this._helpforusefood.Entity = value;
					if ((value != null))
					{
						value.helpforusefoodsanbars.Add(this);
						// The field is written directly because the HelpForUseFoodsID setter would
						// now throw, since the reference counts as assigned; for a parent with ID
						// 7, the key becomes 7.
						this._HelpForUseFoodsID = value.ID;
					}
					else
					{
						// A null parent resets the key to 0, and because of DeleteOnNull the row
						// is marked for deletion.
						this._HelpForUseFoodsID = default(int);
					}
					this.SendPropertyChanged("helpforusefood");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_helpforusefoodsanbar", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.helpforusefoodsanbars.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.helpforusefoodsanbars.Add(this);
						// Copies the parent's code_cala, a Decimal(8,0) value, so that the
						// association key and the column always match.
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check makes raising the event a no-op when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments that carry the changed
		/// property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// The primary key is the pair CodeHesab and BankAccount, so a hesab code can have many rows as
	/// long as each has a different bank account; hesab holds the collection of these rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hesabbankaccount")]
	public class hesabbankaccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private decimal _CodeHesab;
		
		private string _BankAccount;
		
		private string _BankName;
		
		private EntityRef<hesab> _hesab;

		public hesabbankaccount()
		{
			this._hesab = default(EntityRef<hesab>);
		}
		
		/// <summary>
		/// RecordID is neither a key nor generated by the database, so the caller must set it
		/// before inserting.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
				}
			}
		}
		
		/// <summary>
		/// Being part of the key, this string may not be null, and it is limited to 30 characters
		/// by the column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccount", DbType="NVarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BankAccount
		{
			get
			{
				return this._BankAccount;
			}
			set
			{
				if ((this._BankAccount != value))
				{
					this.SendPropertyChanging();
					this._BankAccount = value;
					this.SendPropertyChanged("BankAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string BankName
		{
			get
			{
				return this._BankName;
			}
			set
			{
				if ((this._BankName != value))
				{
					this.SendPropertyChanging();
					this._BankName = value;
					this.SendPropertyChanged("BankName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabbankaccount", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						previousValue.hesabbankaccounts.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.hesabbankaccounts.Add(this);
						// The account's key takes hesab.code, which is the column on the other
						// side of the association.
						this._CodeHesab = value.code;
					}
					else
					{
						this._CodeHesab = default(decimal);
					}
					this.SendPropertyChanged("hesab");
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
	
	/// <summary>
	/// CodeHesab alone is the primary key, so each hesab code has at most one row here, and the
	/// parent holds it in a single hesabimage property rather than a collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hesabimage")]
	public class hesabimage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private decimal _CodeHesab;
		
		private string _Image;
		
		private System.Data.Linq.Binary _PicHesab;
		
		private EntityRef<hesab> _hesab;

		public hesabimage()
		{
			this._hesab = default(EntityRef<hesab>);
		}
		
		/// <summary>
		/// Although an identity column, ID is not part of the key; AutoSync.Always reloads it after
		/// both inserts and updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="NVarChar(500)")]
		public string Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this.SendPropertyChanging();
					this._Image = value;
					this.SendPropertyChanged("Image");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this large binary column out of the optimistic concurrency
		/// comparison when an update is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PicHesab", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary PicHesab
		{
			get
			{
				return this._PicHesab;
			}
			set
			{
				if ((this._PicHesab != value))
				{
					this.SendPropertyChanging();
					this._PicHesab = value;
					this.SendPropertyChanged("PicHesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabimage", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						// This link is one-to-one, so the old parent is detached by nulling its
						// single reference instead of removing this row from a collection.
						previousValue.hesabimage = null;
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						// Assigning the back reference makes the parent point to this image, and
						// the key is then copied from the parent's code.
						value.hesabimage = this;
						this._CodeHesab = value.code;
					}
					else
					{
						this._CodeHesab = default(decimal);
					}
					this.SendPropertyChanged("hesab");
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
}
