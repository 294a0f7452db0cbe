/*
 * Maps four SQL Server tables to LINQ to SQL entity classes: pricepatterncala and
 * pricepatternhesab link rows to a pricepattern and to anbar, hesab or store rows, while
 * priceroozaneh and priceroozaneholgo are standalone rows keyed by database identity columns.
 * Every property setter runs in the same order: return if the value is unchanged, call the partial
 * Changing hook, raise PropertyChanging, write the field, raise PropertyChanged, then call the
 * partial Changed hook. Each foreign-key column shares its backing field with an association
 * property. A key may be set directly only while its association has not been loaded or assigned.
 * After that, the association setter keeps the key and both ends of the link in step.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pricepatterncala")]
	public partial class pricepatterncala : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Holds the pricepattern key. It is written by the PricePattern_ID setter and also
		/// directly by the pricepattern association setter, which copies the parent's ID into it.
		/// </summary>
		private int _PricePattern_ID;
		
		/// <summary>
		/// Primary key of the row and also its foreign key to anbar, so each anbar row can have at
		/// most one pricepatterncala row.
		/// </summary>
		private decimal _Code_Cala;
		
		/// <summary>
		/// Lazily holds the related pricepattern. Its HasLoadedOrAssignedValue flag decides whether
		/// PricePattern_ID may still be set directly.
		/// </summary>
		private EntityRef<pricepattern> _pricepattern;
		
		private EntityRef<anbar> _anbar;

		#region Extensibility Method Definitions
		/// <summary>
		/// A partial method declared without an implementation is removed together with every call
		/// to it, so these hooks cost nothing unless they are implemented.
		/// </summary>
		partial void OnCreated();
		partial void OnPricePattern_IDChanging(int value);
		partial void OnPricePattern_IDChanged();
		partial void OnCode_CalaChanging(decimal value);
		partial void OnCode_CalaChanged();
		#endregion
		
		public pricepatterncala()
		{
			// default(EntityRef<T>) is a reference with no loaded or assigned entity, so the key
			// setters accept values until an association is set or loaded.
			this._pricepattern = default(EntityRef<pricepattern>);
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricePattern_ID", DbType="Int NOT NULL")]
		public int PricePattern_ID
		{
			get
			{
				return this._PricePattern_ID;
			}
			set
			{
				if ((this._PricePattern_ID != value))
				{
					// Once the pricepattern object is loaded or assigned, changing the raw key
					// would separate the key from the object, so the setter throws instead. Assign
					// the pricepattern property, which updates the key itself.
					if (this._pricepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPricePattern_IDChanging(value);
					// PropertyChanging is raised before the field changes, so a change tracker
					// listening to it can still capture the original value.
					this.SendPropertyChanging();
					this._PricePattern_ID = value;
					this.SendPropertyChanged("PricePattern_ID");
					this.OnPricePattern_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,0) holds whole numbers of up to 8 digits, so the largest key is 99999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Code_Cala
		{
			get
			{
				return this._Code_Cala;
			}
			set
			{
				if ((this._Code_Cala != value))
				{
					// Same guard as PricePattern_ID: after anbar is loaded or assigned, change the
					// key only through the anbar property.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCode_CalaChanging(value);
					this.SendPropertyChanging();
					this._Code_Cala = value;
					this.SendPropertyChanged("Code_Cala");
					this.OnCode_CalaChanged();
				}
			}
		}

        /// <summary>
        /// A single static args object with an empty property name serves every PropertyChanging
        /// raise. No allocation happens per change, and listeners are not told which property is
        /// changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Called by every setter before its field is written. It raises PropertyChanging only when
		/// at least one handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
	        if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with the exact property name, so bound listeners can
		/// refresh just that value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
	        if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricepattern_pricepatterncala", Storage="_pricepattern", ThisKey="PricePattern_ID", OtherKey="ID", IsForeignKey=true)]
		public pricepattern pricepattern
		{
			get
			{
				return this._pricepattern.Entity;
			}
			set
			{
				pricepattern previousValue = this._pricepattern.Entity;
				// The second test lets an assignment through even when the value matches, for
				// example null set on a new object whose reference was never touched. The
				// reference then ends up marked as assigned.
				if (((previousValue != value) 
							|| (this._pricepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row is removed from the old
						// parent's collection. If that removal leads back into this setter with
						// null, previousValue is already null and the guard above stops the loop.
						this._pricepattern.Entity = null;
						previousValue.pricepatterncalas.Remove(this);
					}
					this._pricepattern.Entity = value;
					if ((value != null))
					{
						value.pricepatterncalas.Add(this);
						// The private field is written instead of the PricePattern_ID property,
						// because the property would throw now that the reference holds a value.
						// For example, assigning a pricepattern whose ID is 7 sets PricePattern_ID
						// to 7 and adds this row to its pricepatterncalas.
						this._PricePattern_ID = value.ID;
					}
					else
					{
						// Clearing the link resets the key to 0, and the row carries 0 until
						// another pricepattern is assigned.
						this._PricePattern_ID = default(int);
					}
					this.SendPropertyChanged("pricepattern");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link from Code_Cala to anbar.code_cala. With DeleteOnNull, setting this
		/// property to null marks the row for deletion on SubmitChanges. DeleteRule only describes
		/// the cascade rule for a database created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_pricepatterncala", Storage="_anbar", ThisKey="Code_Cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						// anbar holds a single pricepatterncala reference rather than a
						// collection, so the old anbar is unlinked by setting that reference to
						// null.
						previousValue.pricepatterncala = null;
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						// Pointing the new anbar back at this row and copying its code_cala keeps
						// both sides and the primary key in agreement. For example, an anbar with
						// code_cala 1001 gives this row Code_Cala 1001.
						value.pricepatterncala = this;
						this._Code_Cala = value.code_cala;
					}
					else
					{
						// With no anbar the key becomes 0, and DeleteOnNull then has the row
						// deleted on submit.
						this._Code_Cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.pricepatternhesab")]
	public partial class pricepatternhesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Primary key that the database does not generate, so the caller must supply a value that
		/// is unique in the table before insert.
		/// </summary>
		private int _ID;
		
		private int _PricePattern_ID;
		
		/// <summary>
		/// Stored as TinyInt, whose range of 0 to 255 matches byte exactly.
		/// </summary>
		private byte _HesabType;
		
		private byte _SabtType;
		
		/// <summary>
		/// Nullable, so a row may have no store link; null means none.
		/// </summary>
		private System.Nullable<decimal> _Code_Anbar;
		
		private decimal _Code_Hesab;
		
		private EntityRef<pricepattern> _pricepattern;
		
		private EntityRef<hesab> _hesab;
		
		/// <summary>
		/// Links through Code_Anbar to store.Cc_anb, and the Code_Anbar setter checks this
		/// reference.
		/// </summary>
		private EntityRef<store> _store;

		#region Extensibility Method Definitions
		/// <summary>
		/// These two hooks go beyond the per-property ones. LINQ to SQL calls OnLoaded after a row
		/// is read from the database and OnValidate when changes are submitted.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnPricePattern_IDChanging(int value);
		partial void OnPricePattern_IDChanged();
		partial void OnHesabTypeChanging(byte value);
		partial void OnHesabTypeChanged();
		partial void OnSabtTypeChanging(byte value);
		partial void OnSabtTypeChanged();
		partial void OnCode_AnbarChanging(System.Nullable<decimal> value);
		partial void OnCode_AnbarChanged();
		partial void OnCode_HesabChanging(decimal value);
		partial void OnCode_HesabChanged();
		#endregion
		
		public pricepatternhesab()
		{
			this._pricepattern = default(EntityRef<pricepattern>);
			this._hesab = default(EntityRef<hesab>);
			this._store = default(EntityRef<store>);
			OnCreated();
		}
		
		/// <summary>
		/// Changing ID is not guarded by any association, because no association on this class uses
		/// ID as its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Same rule as in pricepatterncala: this key can be set directly only until pricepattern
		/// is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricePattern_ID", DbType="Int NOT NULL")]
		public int PricePattern_ID
		{
			get
			{
				return this._PricePattern_ID;
			}
			set
			{
				if ((this._PricePattern_ID != value))
				{
					if (this._pricepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPricePattern_IDChanging(value);
					this.SendPropertyChanging();
					this._PricePattern_ID = value;
					this.SendPropertyChanged("PricePattern_ID");
					this.OnPricePattern_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HesabType", DbType="TinyInt NOT NULL")]
		public byte HesabType
		{
			get
			{
				return this._HesabType;
			}
			set
			{
				if ((this._HesabType != value))
				{
					this.OnHesabTypeChanging(value);
					this.SendPropertyChanging();
					this._HesabType = value;
					this.SendPropertyChanged("HesabType");
					this.OnHesabTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SabtType", DbType="TinyInt NOT NULL")]
		public byte SabtType
		{
			get
			{
				return this._SabtType;
			}
			set
			{
				if ((this._SabtType != value))
				{
					this.OnSabtTypeChanging(value);
					this.SendPropertyChanging();
					this._SabtType = value;
					this.SendPropertyChanged("SabtType");
					this.OnSabtTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0) allows whole values from -999 to 999. The != test on
		/// Nullable&lt;decimal&gt; treats a move between null and a number as a change, so setting
		/// null to 0 raises both notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Anbar", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> Code_Anbar
		{
			get
			{
				return this._Code_Anbar;
			}
			set
			{
				if ((this._Code_Anbar != value))
				{
					// The guard checks store, because Code_Anbar is the key of the store
					// association.
					if (this._store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCode_AnbarChanging(value);
					this.SendPropertyChanging();
					this._Code_Anbar = value;
					this.SendPropertyChanged("Code_Anbar");
					this.OnCode_AnbarChanged();
				}
			}
		}
		
		/// <summary>
		/// Whole numbers of up to 10 digits, matched against hesab.code by the hesab association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Hesab", DbType="Decimal(10,0) NOT NULL")]
		public decimal Code_Hesab
		{
			get
			{
				return this._Code_Hesab;
			}
			set
			{
				if ((this._Code_Hesab != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCode_HesabChanging(value);
					this.SendPropertyChanging();
					this._Code_Hesab = value;
					this.SendPropertyChanged("Code_Hesab");
					this.OnCode_HesabChanged();
				}
			}
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
		/// Keeps pricepattern.pricepatternhesabs and PricePattern_ID in step, in the same step
		/// order as the pricepatterncala version.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="pricepattern_pricepatternhesab", Storage="_pricepattern", ThisKey="PricePattern_ID", OtherKey="ID", IsForeignKey=true)]
		public pricepattern pricepattern
		{
			get
			{
				return this._pricepattern.Entity;
			}
			set
			{
				pricepattern previousValue = this._pricepattern.Entity;
				if (((previousValue != value) 
							|| (this._pricepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._pricepattern.Entity = null;
						previousValue.pricepatternhesabs.Remove(this);
					}
					this._pricepattern.Entity = value;
					if ((value != null))
					{
						value.pricepatternhesabs.Add(this);
						this._PricePattern_ID = value.ID;
					}
					else
					{
						this._PricePattern_ID = default(int);
					}
					this.SendPropertyChanged("pricepattern");
				}
			}
		}
		
		/// <summary>
		/// hesab holds a collection of these rows, unlike the single reference on anbar. Relinking
		/// therefore removes this row from the old hesab's pricepatternhesabs and adds it to the
		/// new one's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_pricepatternhesab", Storage="_hesab", ThisKey="Code_Hesab", OtherKey="code", IsForeignKey=true)]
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
						previousValue.pricepatternhesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.pricepatternhesabs.Add(this);
						this._Code_Hesab = value.code;
					}
					else
					{
						this._Code_Hesab = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		/// <summary>
		/// The only optional link in this class, because its key Code_Anbar is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_pricepatternhesab", Storage="_store", ThisKey="Code_Anbar", OtherKey="Cc_anb", IsForeignKey=true)]
		public store store
		{
			get
			{
				return this._store.Entity;
			}
			set
			{
				store previousValue = this._store.Entity;
				if (((previousValue != value) 
							|| (this._store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._store.Entity = null;
						previousValue.pricepatternhesabs.Remove(this);
					}
					this._store.Entity = value;
					if ((value != null))
					{
						value.pricepatternhesabs.Add(this);
						this._Code_Anbar = value.Cc_anb;
					}
					else
					{
						// Unlinking the store sets Code_Anbar back to null rather than 0, so a
						// cleared row reads as having no store.
						this._Code_Anbar = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("store");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.priceroozaneh")]
	public partial class priceroozaneh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _ID;
		
		private double _price;
		
		private string _date;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnpriceChanging(double value);
		partial void OnpriceChanged();
		partial void OndateChanging(string value);
		partial void OndateChanged();
		#endregion
		
		public priceroozaneh()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means a value set here is not sent on insert. AutoSync.OnInsert reads the
		/// identity back into _ID after SubmitChanges, so until then a new object reports 0 unless
		/// ID was assigned.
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
		
		/// <summary>
		/// Float maps to double, so prices are binary floating point. The setter compares exactly,
		/// so 0.1 + 0.2 and 0.3 count as different values and raise notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Float NOT NULL")]
		public double price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this.OnpriceChanging(value);
					this.SendPropertyChanging();
					this._price = value;
					this.SendPropertyChanged("price");
					this.OnpriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds at most 10 characters, and CanBeNull=false records that the column rejects null.
		/// The setter's != on strings compares contents, not references.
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
					this.OndateChanging(value);
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
					this.OndateChanged();
				}
			}
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.priceroozaneholgo")]
	public partial class priceroozaneholgo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Identity key assigned by the database on insert and read back into this field, as in
		/// priceroozaneh.
		/// </summary>
		private long _ID;
		
		/// <summary>
		/// A plain column with no association, so unlike Code_Hesab in pricepatternhesab it can be
		/// changed at any time without a foreign-key guard.
		/// </summary>
		private decimal _CodeHesab;
		
		private decimal _CodeCala;
		
		private decimal _zarib;
		
		private decimal _telorance;
		
		private byte _TypeTelorance;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnCodeHesabChanging(decimal value);
		partial void OnCodeHesabChanged();
		partial void OnCodeCalaChanging(decimal value);
		partial void OnCodeCalaChanged();
		partial void OnzaribChanging(decimal value);
		partial void OnzaribChanged();
		partial void OntoleranceChanging(decimal value);
		partial void OntoleranceChanged();
		partial void OnTypeToleranceChanging(byte value);
		partial void OnTypeToleranceChanged();
		#endregion
		
		public priceroozaneholgo()
		{
			OnCreated();
		}
		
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
					this.OnCodeCalaChanging(value);
					this.SendPropertyChanging();
					this._CodeCala = value;
					this.SendPropertyChanged("CodeCala");
					this.OnCodeCalaChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,3) keeps three digits after the point, so the widest value is 999.999. A value
		/// such as 1.2345 has more decimal places than the column keeps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_zarib", DbType="Decimal(6,3) NOT NULL")]
		public decimal zarib
		{
			get
			{
				return this._zarib;
			}
			set
			{
				if ((this._zarib != value))
				{
					this.OnzaribChanging(value);
					this.SendPropertyChanging();
					this._zarib = value;
					this.SendPropertyChanged("zarib");
					this.OnzaribChanged();
				}
			}
		}
		
		/// <summary>
		/// Whole numbers of up to 12 digits. The hooks this setter calls are declared as
		/// OntoleranceChanging and OntoleranceChanged, so an implementation must use those names,
		/// not the property's spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telorance", DbType="Decimal(12,0) NOT NULL")]
		public decimal telorance
		{
			get
			{
				return this._telorance;
			}
			set
			{
				if ((this._telorance != value))
				{
					this.OntoleranceChanging(value);
					this.SendPropertyChanging();
					this._telorance = value;
					this.SendPropertyChanged("telorance");
					this.OntoleranceChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt column, so the stored range is 0 to 255, the same as byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTelorance", DbType="TinyInt NOT NULL")]
		public byte TypeTelorance
		{
			get
			{
				return this._TypeTelorance;
			}
			set
			{
				if ((this._TypeTelorance != value))
				{
					this.OnTypeToleranceChanging(value);
					this.SendPropertyChanging();
					this._TypeTelorance = value;
					this.SendPropertyChanged("TypeTelorance");
					this.OnTypeToleranceChanged();
				}
			}
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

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
		/// Each class raises these only through SendPropertyChanging and SendPropertyChanged. A
		/// DataContext relies on PropertyChanging to start tracking an entity the first time it
		/// changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
