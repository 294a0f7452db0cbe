/*
 * Maps one row of the dbo.costestimatekalamasrafi table to an object for LINQ to SQL, with
 * CostProduct_ID and Code_cala2 together forming the primary key. Each column property raises
 * PropertyChanging before it writes its backing field and PropertyChanged after, and only when the
 * value actually differs, so a change tracker can record original values and see edits. The
 * costproduct and hesab association properties keep their foreign-key fields, CostProduct_ID and
 * CodeHesabControl, in step with the referenced objects. They also add this row to, or remove it
 * from, the referenced object's costestimatekalamasrafis collection, so both sides of each link
 * agree.
 */
namespace DataBaseControlers {
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Both CostProduct_ID and Code_cala2 carry IsPrimaryKey, so a row is identified by the pair
	/// and not by either column alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costestimatekalamasrafi")]
	public class costestimatekalamasrafi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty property name is shared by every object and every
		/// property, so PropertyChanging handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CostProduct_ID;
		
		private System.Nullable<decimal> _CodeHesabControl;
		
		private decimal _Code_cala2;
		
		private decimal _YearConsume;
		
		private System.Nullable<decimal> _DailyConsume;
		
		private System.Nullable<decimal> _TimeConsume;
		
		private string _UsingUnitTime;
		
		private System.Nullable<decimal> _BuyPrice;
		
		private System.Nullable<decimal> _YearTotalPrice;
		
		private System.Nullable<decimal> _DailyPrice;
		
		private System.Nullable<decimal> _TimePrice;
		
		private System.Nullable<byte> _directType;
		
		private decimal _UseCala2ForVahed;
		
		private decimal _ZayatCala2ForVahed;
		
		private decimal _TotalUseCala2ForVahed;
		
		private System.Nullable<decimal> _VahedTotalPrice;
		
		/// <summary>
		/// Holders for the related rows; HasLoadedOrAssignedValue on these decides whether the
		/// matching key property may still be set directly.
		/// </summary>
		private EntityRef<costproduct> _costproduct;
		
		private EntityRef<hesab> _hesab;
		
		public costestimatekalamasrafi()
		{
			// Starting from default values means neither reference counts as loaded or assigned,
			// so the raw key properties can be set freely on a new object.
			this._costproduct = default(EntityRef<costproduct>);
			this._hesab = default(EntityRef<hesab>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostProduct_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CostProduct_ID
		{
			get
			{
				return this._CostProduct_ID;
			}
			set
			{
				// Assigning the current value again raises no events and marks nothing as changed.
				if ((this._CostProduct_ID != value))
				{
					// Once a costproduct object has been loaded or assigned, changing the raw key
					// throws ForeignKeyReferenceAlreadyHasValueException; change the link through
					// the costproduct property instead, which rewrites _CostProduct_ID itself.
					if (this._costproduct.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is raised before the field is written, so a listener still sees the
					// old value at that moment.
					this.SendPropertyChanging();
					this._CostProduct_ID = value;
					this.SendPropertyChanged("CostProduct_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesabControl", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> CodeHesabControl
		{
			get
			{
				return this._CodeHesabControl;
			}
			set
			{
				if ((this._CodeHesabControl != value))
				{
					// Same guard as CostProduct_ID, tied to the hesab reference; the column is
					// nullable, so a row may have no hesab link at all.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodeHesabControl = value;
					this.SendPropertyChanged("CodeHesabControl");
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key; no association depends on it, so nothing blocks
		/// setting it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_cala2", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Code_cala2
		{
			get
			{
				return this._Code_cala2;
			}
			set
			{
				if ((this._Code_cala2 != value))
				{
					this.SendPropertyChanging();
					this._Code_cala2 = value;
					this.SendPropertyChanged("Code_cala2");
				}
			}
		}
		
		/// <summary>
		/// Decimal(12,3) allows 9 digits before the point and 3 after, for example 123456789.123.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearConsume", DbType="Decimal(12,3) NOT NULL")]
		public decimal YearConsume
		{
			get
			{
				return this._YearConsume;
			}
			set
			{
				if ((this._YearConsume != value))
				{
					this.SendPropertyChanging();
					this._YearConsume = value;
					this.SendPropertyChanged("YearConsume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DailyConsume", DbType="Decimal(12,3)")]
		public System.Nullable<decimal> DailyConsume
		{
			get
			{
				return this._DailyConsume;
			}
			set
			{
				if ((this._DailyConsume != value))
				{
					this.SendPropertyChanging();
					this._DailyConsume = value;
					this.SendPropertyChanged("DailyConsume");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeConsume", DbType="Decimal(12,3)")]
		public System.Nullable<decimal> TimeConsume
		{
			get
			{
				return this._TimeConsume;
			}
			set
			{
				if ((this._TimeConsume != value))
				{
					this.SendPropertyChanging();
					this._TimeConsume = value;
					this.SendPropertyChanged("TimeConsume");
				}
			}
		}
		
		/// <summary>
		/// String inequality compares contents, so assigning an equal string raises no events; the
		/// 10-character column limit is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsingUnitTime", DbType="NVarChar(10)")]
		public string UsingUnitTime
		{
			get
			{
				return this._UsingUnitTime;
			}
			set
			{
				if ((this._UsingUnitTime != value))
				{
					this.SendPropertyChanging();
					this._UsingUnitTime = value;
					this.SendPropertyChanged("UsingUnitTime");
				}
			}
		}
		
		/// <summary>
		/// The column has scale 0, so it stores whole amounts, even though the property type can
		/// hold fractions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> BuyPrice
		{
			get
			{
				return this._BuyPrice;
			}
			set
			{
				if ((this._BuyPrice != value))
				{
					this.SendPropertyChanging();
					this._BuyPrice = value;
					this.SendPropertyChanged("BuyPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearTotalPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> YearTotalPrice
		{
			get
			{
				return this._YearTotalPrice;
			}
			set
			{
				if ((this._YearTotalPrice != value))
				{
					this.SendPropertyChanging();
					this._YearTotalPrice = value;
					this.SendPropertyChanged("YearTotalPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DailyPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> DailyPrice
		{
			get
			{
				return this._DailyPrice;
			}
			set
			{
				if ((this._DailyPrice != value))
				{
					this.SendPropertyChanging();
					this._DailyPrice = value;
					this.SendPropertyChanged("DailyPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimePrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> TimePrice
		{
			get
			{
				return this._TimePrice;
			}
			set
			{
				if ((this._TimePrice != value))
				{
					this.SendPropertyChanging();
					this._TimePrice = value;
					this.SendPropertyChanged("TimePrice");
				}
			}
		}
		
		/// <summary>
		/// Maps to TinyInt, so stored values fall in 0 to 255, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_directType", DbType="TinyInt")]
		public System.Nullable<byte> directType
		{
			get
			{
				return this._directType;
			}
			set
			{
				if ((this._directType != value))
				{
					this.SendPropertyChanging();
					this._directType = value;
					this.SendPropertyChanged("directType");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,9) allows 10 digits before the point and 9 after, for example
		/// 1234567890.123456789.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseCala2ForVahed", DbType="Decimal(19,9) NOT NULL")]
		public decimal UseCala2ForVahed
		{
			get
			{
				return this._UseCala2ForVahed;
			}
			set
			{
				if ((this._UseCala2ForVahed != value))
				{
					this.SendPropertyChanging();
					this._UseCala2ForVahed = value;
					this.SendPropertyChanged("UseCala2ForVahed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZayatCala2ForVahed", DbType="Decimal(19,9) NOT NULL")]
		public decimal ZayatCala2ForVahed
		{
			get
			{
				return this._ZayatCala2ForVahed;
			}
			set
			{
				if ((this._ZayatCala2ForVahed != value))
				{
					this.SendPropertyChanging();
					this._ZayatCala2ForVahed = value;
					this.SendPropertyChanged("ZayatCala2ForVahed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalUseCala2ForVahed", DbType="Decimal(19,9) NOT NULL")]
		public decimal TotalUseCala2ForVahed
		{
			get
			{
				return this._TotalUseCala2ForVahed;
			}
			set
			{
				if ((this._TotalUseCala2ForVahed != value))
				{
					this.SendPropertyChanging();
					this._TotalUseCala2ForVahed = value;
					this.SendPropertyChanged("TotalUseCala2ForVahed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VahedTotalPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> VahedTotalPrice
		{
			get
			{
				return this._VahedTotalPrice;
			}
			set
			{
				if ((this._VahedTotalPrice != value))
				{
					this.SendPropertyChanging();
					this._VahedTotalPrice = value;
					this.SendPropertyChanged("VahedTotalPrice");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's CostProduct_ID to costproduct.ID; IsForeignKey marks this side as the
		/// one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimatekalamasrafi", Storage="_costproduct", ThisKey="CostProduct_ID", OtherKey="ID", IsForeignKey=true)]
		public costproduct costproduct
		{
			get
			{
				return this._costproduct.Entity;
			}
			set
			{
				costproduct previousValue = this._costproduct.Entity;
				// Runs when the object differs or when nothing has been loaded or assigned yet, so
				// a first assignment, even of null, still executes and marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._costproduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detach from the old parent: clear the reference, then drop this row from
						// that parent's collection so it no longer lists it.
						this._costproduct.Entity = null;
						previousValue.costestimatekalamasrafis.Remove(this);
					}
					this._costproduct.Entity = value;
					if ((value != null))
					{
						// The key is copied straight into the backing field rather than through
						// CostProduct_ID, whose setter would throw now that the reference is
						// assigned; only the "costproduct" change is announced.
						value.costestimatekalamasrafis.Add(this);
						this._CostProduct_ID = value.ID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._CostProduct_ID = default(long);
					}
					this.SendPropertyChanged("costproduct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimatekalamasrafi", Storage="_hesab", ThisKey="CodeHesabControl", OtherKey="code", IsForeignKey=true)]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				// Same logic as the costproduct setter, applied to the hesab reference and its
				// CodeHesabControl key.
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						previousValue.costestimatekalamasrafis.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.costestimatekalamasrafis.Add(this);
						// Takes the key from hesab.code, the OtherKey of this association, writing
						// the field directly so the CodeHesabControl guard is not hit.
						this._CodeHesabControl = value.code;
					}
					else
					{
						// Clearing the reference leaves CodeHesabControl null, which the nullable
						// column allows.
						this._CodeHesabControl = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Does nothing when no handler is attached; it always passes the shared empty-name
		/// arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new arguments object for each call, so handlers receive the exact property
		/// name, such as "hesab" or "YearConsume".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
