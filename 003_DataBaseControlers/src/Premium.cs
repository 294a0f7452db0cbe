/*
 * Maps three SQL Server tables to LINQ to SQL entity classes: premium rows, their child
 * premiumanbar rows, and PriceFormul rows. premium and premiumanbar raise PropertyChanging before
 * and PropertyChanged after each actual value change, which lets a DataContext track edits;
 * PriceFormul raises no events. Association setters keep both sides linked. Each one removes the
 * entity from the old parent's collection, adds it to the new parent's collection and copies the
 * parent's key into the local foreign-key field. Once a reference is loaded or assigned, writing
 * the matching key column directly throws, so keys must then be changed through the reference.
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
	/// Entity for dbo.premium; owns a set of premiumanbar children through ID and points to one
	/// levelafloat and one hesab through nullable keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.premium")]
	public class premium : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One static instance is reused by every SendPropertyChanging call, so handlers get an
		/// empty property name and cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		/// <summary>
		/// Null here means the row has no hesab; the hesab setter writes this field when a
		/// reference is assigned or cleared.
		/// </summary>
		private System.Nullable<decimal> _CodeHesab;

		private System.Nullable<long> _IDLevelPath;

		private byte _PremiumPeriodType;

		private byte _PremiumTypeKala;

		private double _FromValue;

		private double _ToValue;

		private string _FromDate;

		private string _ToDate;

		private System.Guid _RecordID;

		/// <summary>
		/// Children whose Premium_ID equals this ID; the set's callbacks keep each child's premium
		/// reference in step.
		/// </summary>
		private EntitySet<premiumanbar> _premiumanbars;

		private EntityRef<levelafloat> _levelafloat;

		private EntityRef<hesab> _hesab;

		public premium()
		{
			// The set calls attach_premiumanbars when a child is added and detach_premiumanbars
			// when one is removed, so adding to the collection also sets the child's parent.
			this._premiumanbars = new EntitySet<premiumanbar>(new Action<premiumanbar>(this.attach_premiumanbars), new Action<premiumanbar>(this.detach_premiumanbars));
			// A default EntityRef reports HasLoadedOrAssignedValue as false until a value is
			// loaded or assigned, which is what lets the key setters run freely at first.
			this._levelafloat = default(EntityRef<levelafloat>);
			this._hesab = default(EntityRef<hesab>);
		}

		/// <summary>
		/// The database generates this value; AutoSync.OnInsert reads it back into _ID after an
		/// insert, and the setter still raises both events.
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
				// Skipping equal values means no change notification and no tracking entry for a
				// no-op assignment.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> CodeHesab
		{
			get
			{
				return this._CodeHesab;
			}
			set
			{
				// Nullable comparison: going from null to any value, or back to null, counts as a
				// change.
				if ((this._CodeHesab != value))
				{
					// After hesab has been loaded or assigned, the key may not diverge from it;
					// change the hesab property instead, which copies its code here.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelPath", DbType="BigInt")]
		public System.Nullable<long> IDLevelPath
		{
			get
			{
				return this._IDLevelPath;
			}
			set
			{
				if ((this._IDLevelPath != value))
				{
					// Same guard as CodeHesab, tied to the levelafloat reference.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDLevelPath = value;
					this.SendPropertyChanged("IDLevelPath");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PremiumPeriodType", DbType="TinyInt NOT NULL")]
		public byte PremiumPeriodType
		{
			get
			{
				return this._PremiumPeriodType;
			}
			set
			{
				if ((this._PremiumPeriodType != value))
				{
					this.SendPropertyChanging();
					this._PremiumPeriodType = value;
					this.SendPropertyChanged("PremiumPeriodType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PremiumTypeKala", DbType="TinyInt NOT NULL")]
		public byte PremiumTypeKala
		{
			get
			{
				return this._PremiumTypeKala;
			}
			set
			{
				if ((this._PremiumTypeKala != value))
				{
					this.SendPropertyChanging();
					this._PremiumTypeKala = value;
					this.SendPropertyChanged("PremiumTypeKala");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromValue", DbType="Float NOT NULL")]
		public double FromValue
		{
			get
			{
				return this._FromValue;
			}
			set
			{
				if ((this._FromValue != value))
				{
					this.SendPropertyChanging();
					this._FromValue = value;
					this.SendPropertyChanged("FromValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToValue", DbType="Float NOT NULL")]
		public double ToValue
		{
			get
			{
				return this._ToValue;
			}
			set
			{
				if ((this._ToValue != value))
				{
					this.SendPropertyChanging();
					this._ToValue = value;
					this.SendPropertyChanged("ToValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				// String != compares contents, so assigning an equal but separate string raises no
				// events.
				if ((this._FromDate != value))
				{
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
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
		/// Assign replaces the set's contents; each added or removed item goes through the attach
		/// or detach callback.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="premium_premiumanbar", Storage="_premiumanbars", ThisKey="ID", OtherKey="Premium_ID")]
		public EntitySet<premiumanbar> premiumanbars
		{
			get
			{
				return this._premiumanbars;
			}
			set
			{
				this._premiumanbars.Assign(value);
			}
		}

		/// <summary>
		/// Foreign-key side: this row's IDLevelPath matches levelafloat.IDLevelAfloat.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_premium", Storage="_levelafloat", ThisKey="IDLevelPath", OtherKey="IDLevelAfloat", IsForeignKey=true)]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current one (for example null), so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is cut on both sides before the new value is stored.
						this._levelafloat.Entity = null;
						previousValue.premiums.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.premiums.Add(this);
						// Written to the field, not through IDLevelPath, whose setter would now
						// throw. Example: assigning a levelafloat whose IDLevelAfloat is 42 sets
						// IDLevelPath to 42 and adds this premium to its premiums.
						this._IDLevelPath = value.IDLevelAfloat;
					}
					else
					{
						// Clearing the reference also clears the key to null.
						this._IDLevelPath = default(Nullable<long>);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}

		/// <summary>
		/// Foreign-key side: CodeHesab matches hesab.code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_premium", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true)]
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
						previousValue.premiums.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.premiums.Add(this);
						// Bypasses the CodeHesab setter for the same reason as IDLevelPath above;
						// no separate CodeHesab event is raised.
						this._CodeHesab = value.code;
					}
					else
					{
						this._CodeHesab = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check avoids invoking an event that has no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one carries the property's name, including association
		/// names such as "hesab".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Setting entity.premium runs the child's premium setter, which also copies this ID into
		/// the child's Premium_ID.
		/// </summary>
		private void attach_premiumanbars(premiumanbar entity)
		{
			this.SendPropertyChanging();
			entity.premium = this;
		}
		
		/// <summary>
		/// Because the child's association has DeleteOnNull set, nulling its premium here marks the
		/// orphaned premiumanbar row for deletion on the next SubmitChanges.
		/// </summary>
		private void detach_premiumanbars(premiumanbar entity)
		{
			this.SendPropertyChanging();
			entity.premium = null;
		}
	}
	
	/// <summary>
	/// Entity for dbo.premiumanbar; each row belongs to one premium and refers to one anbar through
	/// CodeCala.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.premiumanbar")]
	public class premiumanbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Not nullable, so a row with no parent holds 0 here.
		/// </summary>
		private int _Premium_ID;
		
		private decimal _CodeCala;
		
		private byte _TypeRel;
		
		private double _Value;
		
		private System.Guid _RecordID;
		
		private EntityRef<premium> _premium;
		
		private EntityRef<anbar> _anbar;
		
		public premiumanbar()
		{
			this._premium = default(EntityRef<premium>);
			this._anbar = default(EntityRef<anbar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Premium_ID", DbType="Int NOT NULL")]
		public int Premium_ID
		{
			get
			{
				return this._Premium_ID;
			}
			set
			{
				if ((this._Premium_ID != value))
				{
					// Once premium is loaded or assigned, this key may only change through the
					// premium property.
					if (this._premium.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Premium_ID = value;
					this.SendPropertyChanged("Premium_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCala", DbType="Decimal(8,0) NOT NULL")]
		public decimal CodeCala
		{
			get
			{
				return this._CodeCala;
			}
			set
			{
				if ((this._CodeCala != value))
				{
					// Same rule for CodeCala and the anbar reference.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodeCala = value;
					this.SendPropertyChanged("CodeCala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRel", DbType="TinyInt NOT NULL")]
		public byte TypeRel
		{
			get
			{
				return this._TypeRel;
			}
			set
			{
				if ((this._TypeRel != value))
				{
					this.SendPropertyChanging();
					this._TypeRel = value;
					this.SendPropertyChanged("TypeRel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Float NOT NULL")]
		public double Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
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
		
		/// <summary>
		/// Delete cascades from the parent, and DeleteOnNull makes a row whose premium is set to
		/// null get deleted instead of saved with no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="premium_premiumanbar", Storage="_premium", ThisKey="Premium_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public premium premium
		{
			get
			{
				return this._premium.Entity;
			}
			set
			{
				premium previousValue = this._premium.Entity;
				// As in premium.levelafloat, the first assignment runs even when the value is
				// unchanged.
				if (((previousValue != value) 
							|| (this._premium.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._premium.Entity = null;
						previousValue.premiumanbars.Remove(this);
					}
					this._premium.Entity = value;
					if ((value != null))
					{
						value.premiumanbars.Add(this);
						// The parent's ID is copied at assignment time. For a new parent, this is
						// the value before the database fills it in on insert.
						this._Premium_ID = value.ID;
					}
					else
					{
						// With no parent the key falls back to 0, since the column cannot hold
						// null.
						this._Premium_ID = default(int);
					}
					this.SendPropertyChanged("premium");
				}
			}
		}
		
		/// <summary>
		/// Foreign-key side: CodeCala matches anbar.code_cala.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_premiumanbar", Storage="_anbar", ThisKey="CodeCala", OtherKey="code_cala", IsForeignKey=true)]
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
						previousValue.premiumanbars.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.premiumanbars.Add(this);
						// Copies code_cala directly, bypassing the CodeCala setter, which would
						// throw now that anbar is assigned.
						this._CodeCala = value.code_cala;
					}
					else
					{
						// Clearing anbar sets CodeCala to 0, since the column is not nullable.
						this._CodeCala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same empty-name changing event as in premium.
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
	
	/// <summary>
	/// Entity for dbo.PriceFormul with four plain columns. No primary key is mapped, so LINQ to SQL
	/// can read these rows but cannot update or delete them through a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PriceFormul")]
	public class PriceFormul
	{
		
		private byte _ColBase;
		
		private decimal _Value;
		
		private byte _ColOut;
		
		private byte _ColOperation;
		
		public PriceFormul()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColBase", DbType="TinyInt NOT NULL")]
		public byte ColBase
		{
			get
			{
				return this._ColBase;
			}
			set
			{
				// With no events to raise, the equality check only skips a redundant assignment.
				if ((this._ColBase != value))
				{
					this._ColBase = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,0) holds whole numbers only; any fraction is lost when the value is stored in
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Decimal(12,0) NOT NULL")]
		public decimal Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this._Value = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColOut", DbType="TinyInt NOT NULL")]
		public byte ColOut
		{
			get
			{
				return this._ColOut;
			}
			set
			{
				if ((this._ColOut != value))
				{
					this._ColOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColOperation", DbType="TinyInt NOT NULL")]
		public byte ColOperation
		{
			get
			{
				return this._ColOperation;
			}
			set
			{
				if ((this._ColOperation != value))
				{
					this._ColOperation = value;
				}
			}
		}
	}
}
