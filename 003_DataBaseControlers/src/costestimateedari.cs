/*
 * Maps one row of the dbo.costestimateedari table to an object for LINQ to SQL, holding three
 * nullable prices and a nullable byte alongside a two-column key. Each column property reports
 * changes through PropertyChanging and PropertyChanged, and the DataContext uses these events to
 * track edits. The costproduct and hesab references each mirror one key column, so setting a
 * reference also rewrites that key field. Once a reference is loaded or assigned, its key column
 * can only be changed through the reference. Each setter also updates the back-collection
 * costestimateedaris on the referenced object.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costestimateedari")]
	public partial class costestimateedari : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// First half of the composite key, and the value matched against costproduct.ID by the
		/// association below.
		/// </summary>
		private long _CostProduct_ID;
		
		private decimal _CodeHesabControl;
		
		private System.Nullable<decimal> _YearPrice;
		
		private System.Nullable<decimal> _DailyPrice;
		
		private System.Nullable<decimal> _TimePrice;
		
		private System.Nullable<byte> _directType;
		
		private EntityRef<costproduct> _costproduct;
		
		private EntityRef<hesab> _hesab;
		
		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging never says which
		/// member is about to change and needs no allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public costestimateedari()
		{
			// A default EntityRef counts as neither loaded nor assigned, so the key setters accept
			// new values until a reference is set or loaded.
			this._costproduct = default(EntityRef<costproduct>);
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		/// <summary>
		/// Together with CodeHesabControl this forms the primary key, so a row is identified only
		/// by the pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostProduct_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CostProduct_ID
		{
			get
			{
				return this._CostProduct_ID;
			}
			set
			{
				// Equal values return early, so re-assigning the current key raises no events and
				// skips the foreign-key check.
				if ((this._CostProduct_ID != value))
				{
					// With a costproduct already attached, changing the raw key would make it
					// disagree with that object, so the change must go through the costproduct
					// property instead.
					if (this._costproduct.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostProduct_IDChanging(value);
					// The changing event fires before the field is written and the changed event
					// after, so a tracker can capture the old value first.
					this.SendPropertyChanging();
					this._CostProduct_ID = value;
					this.SendPropertyChanged("CostProduct_ID");
					this.OnCostProduct_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesabControl", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal CodeHesabControl
		{
			get
			{
				return this._CodeHesabControl;
			}
			set
			{
				if ((this._CodeHesabControl != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeHesabControlChanging(value);
					this.SendPropertyChanging();
					this._CodeHesabControl = value;
					this.SendPropertyChanged("CodeHesabControl");
					this.OnCodeHesabControlChanged();
				}
			}
		}
		
		/// <summary>
		/// Null means the column is NULL; null and 0 compare unequal, so switching between them
		/// still raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> YearPrice
		{
			get
			{
				return this._YearPrice;
			}
			set
			{
				if ((this._YearPrice != value))
				{
					this.OnYearPriceChanging(value);
					this.SendPropertyChanging();
					this._YearPrice = value;
					this.SendPropertyChanged("YearPrice");
					this.OnYearPriceChanged();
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
					this.OnDailyPriceChanging(value);
					this.SendPropertyChanging();
					this._DailyPrice = value;
					this.SendPropertyChanged("DailyPrice");
					this.OnDailyPriceChanged();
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
					this.OnTimePriceChanging(value);
					this.SendPropertyChanging();
					this._TimePrice = value;
					this.SendPropertyChanged("TimePrice");
					this.OnTimePriceChanged();
				}
			}
		}
		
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
					this.OndirectTypeChanging(value);
					this.SendPropertyChanging();
					this._directType = value;
					this.SendPropertyChanged("directType");
					this.OndirectTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Reading the property gives whatever the EntityRef holds, which may trigger a deferred
		/// load; writing it keeps the key and both sides of the link in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimateedari", Storage="_costproduct", ThisKey="CostProduct_ID", OtherKey="ID", IsForeignKey=true)]
		public costproduct costproduct
		{
			get
			{
				return this._costproduct.Entity;
			}
			set
			{
				costproduct previousValue = this._costproduct.Entity;
				// A reference that was never loaded or assigned is processed even when the new
				// value equals the old one, so assigning null still marks it as assigned.
				if (((previousValue != value) 
							|| (this._costproduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before leaving the old collection; if Remove calls
						// back into this setter with null, that call finds nothing to change and
						// stops.
						this._costproduct.Entity = null;
						previousValue.costestimateedaris.Remove(this);
					}
					this._costproduct.Entity = value;
					if ((value != null))
					{
						value.costestimateedaris.Add(this);
						// The private field is written directly, bypassing the CostProduct_ID
						// setter, which would throw now that the reference is assigned and would
						// raise a second pair of events.
						this._CostProduct_ID = value.ID;
					}
					else
					{
						// Detaching resets the key to 0, e.g. an ID of 42 becomes 0 once
						// costproduct is set to null.
						this._CostProduct_ID = default(long);
					}
					this.SendPropertyChanged("costproduct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimateedari", Storage="_hesab", ThisKey="CodeHesabControl", OtherKey="code", IsForeignKey=true)]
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
						previousValue.costestimateedaris.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.costestimateedaris.Add(this);
						// Same pattern as costproduct: the key takes the code of the assigned
						// hesab, and becomes 0 when hesab is set to null.
						this._CodeHesabControl = value.code;
					}
					else
					{
						this._CodeHesabControl = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		    
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter calls this before it writes, including the association setters.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Extension points for another part of this partial class; calls to any left without an
		/// implementation are removed by the compiler.
		/// </summary>
		partial void OnCreated();
		partial void OnCostProduct_IDChanging(long value);
		partial void OnCostProduct_IDChanged();
		partial void OnCodeHesabControlChanging(decimal value);
		partial void OnCodeHesabControlChanged();
		partial void OnYearPriceChanging(decimal? value);
		partial void OnYearPriceChanged();
		partial void OnDailyPriceChanging(decimal? value);
		partial void OnDailyPriceChanged();
		partial void OnTimePriceChanging(decimal? value);
		partial void OnTimePriceChanged();
		partial void OndirectTypeChanging(byte? value);
		partial void OndirectTypeChanged();
	}
}
