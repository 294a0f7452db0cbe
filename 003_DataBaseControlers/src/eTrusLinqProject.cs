/*
 * Entity classes for LINQ to SQL that map the tables dbo.costestimatesarbar and
 * dbo.smsservicenumbers to objects, one property per column. Every property setter compares the
 * new value with the stored one and, only if they differ, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property name; the LINQ to SQL change tracker relies
 * on that order to record original values. In costestimatesarbar the two primary-key columns are
 * also foreign keys. Each one can be set directly, or through its association property, which
 * updates the parent's collection and copies the parent's key into the field.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costestimatesarbar")]
	public class costestimatesarbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so a listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite primary key, and also the foreign key matched against
		/// costproduct.ID.
		/// </summary>
		private long _CostProduct_ID;
		
		/// <summary>
		/// Second half of the composite key, matched against hesab.code.
		/// </summary>
		private decimal _CodeHesabControl;
		
		/// <summary>
		/// The price columns are nullable, and null means the column holds no value; Decimal(15,0)
		/// stores whole numbers only.
		/// </summary>
		private System.Nullable<decimal> _YearPrice;
		
		private System.Nullable<decimal> _TimePrice;
		private System.Nullable<decimal> _DailyPrice;
		
		/// <summary>
		/// Maps to a nullable TinyInt, so stored values lie in 0 to 255.
		/// </summary>
		private System.Nullable<byte> _directType;
		
		private EntityRef<costproduct> _costproduct;
		
		private EntityRef<hesab> _hesab;

		public costestimatesarbar()
		{
			// A default EntityRef reports HasLoadedOrAssignedValue as false, so the key setters
			// accept direct writes until a related entity is loaded or assigned.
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
				if ((this._CostProduct_ID != value))
				{
					// Once the costproduct reference is loaded or assigned, the key may only
					// change through the costproduct property, and a direct write throws.
					if (this._costproduct.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging must fire before the field is overwritten so that listeners
					// still see the old value.
					this.SendPropertyChanging();
					this._CostProduct_ID = value;
					this.SendPropertyChanged("CostProduct_ID");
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
					// Same guard as CostProduct_ID, tied to the hesab reference.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> YearPrice
		{
			get
			{
				return this._YearPrice;
			}
			set
			{
				// Lifted nullable comparison: null against 5 counts as different, null against
				// null does not, so writing null twice raises no events.
				if ((this._YearPrice != value))
				{
					this.SendPropertyChanging();
					this._YearPrice = value;
					this.SendPropertyChanged("YearPrice");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimatesarbar", Storage="_costproduct", ThisKey="CostProduct_ID", OtherKey="ID", IsForeignKey=true)]
		public costproduct costproduct
		{
			get
			{
				return this._costproduct.Entity;
			}
			set
			{
				costproduct previousValue = this._costproduct.Entity;
				// The setter also runs when the reference is not yet loaded, even if the value
				// matches, so assigning null at that point still resets the key.
				if (((previousValue != value) 
							|| (this._costproduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection drops this
						// row, so the row already shows no parent while that collection updates.
						this._costproduct.Entity = null;
						previousValue.costestimatesarbars.Remove(this);
					}
					this._costproduct.Entity = value;
					if ((value != null))
					{
						value.costestimatesarbars.Add(this);
						// The key is written to the field, not through CostProduct_ID, which skips
						// the foreign-key guard. For example, a parent with ID 42 sets
						// CostProduct_ID to 42.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimatesarbar", Storage="_hesab", ThisKey="CodeHesabControl", OtherKey="code", IsForeignKey=true)]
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
						previousValue.costestimatesarbars.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.costestimatesarbars.Add(this);
						// The key comes from hesab.code, the column named as OtherKey in the
						// association.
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

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when there are subscribers, and always with the shared empty-name
				// arguments.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built on each call, carrying the name that was passed
				// in.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	/// <summary>
	/// Maps a single table with no associations, so none of its setters throw.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.smsservicenumbers")]
	public class smsservicenumber : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _SimCardType;
		
		private int _ID;
		
		private string _Number;

        public smsservicenumber()
        {
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimCardType", DbType="TinyInt NOT NULL")]
		public byte SimCardType
		{
			get
			{
				return this._SimCardType;
			}
			set
			{
				if ((this._SimCardType != value))
				{
					this.SendPropertyChanging();
					this._SimCardType = value;
					this.SendPropertyChanged("SimCardType");
				}
			}
		}
		
		/// <summary>
		/// The database generates ID. AutoSync.OnInsert reads the generated value back after an
		/// insert; before that, a new object's ID is 0.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL and holds at most 20 characters, but the setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events.
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
