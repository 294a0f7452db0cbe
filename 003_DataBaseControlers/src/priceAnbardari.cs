/*
 * Maps one row of dbo.priceAnbardari as a LINQ to SQL entity whose primary key combines ID_Level1,
 * Radif and code_cala, and which holds price1 and price2 as doubles. It has two parent references:
 * factor1, matched on the three columns kh_for, factor and Radif, and anbar, matched on code_cala.
 * Once its parent reference is loaded or assigned, the setters of those four key columns throw, so
 * from then on the keys change only by assigning the reference, whose setter copies the parent's
 * values into the fields. Every setter raises PropertyChanging before the store and
 * PropertyChanged after it, as the change tracker requires.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.priceAnbardari")]
	public partial class priceAnbardari : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name argument serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// One of three primary key parts, together with Radif and code_cala; unlike those two it
		/// belongs to no association and has no guard.
		/// </summary>
		private long _ID_Level1;
		
		private double _price1;
		
		private double _price2;
		
		private decimal _factor;
		
		private decimal _Radif;
		
		private decimal _code_cala;
		
		private decimal _kh_for;
		
		/// <summary>
		/// Backing reference for the factor1 property; the decimal column named factor is one of
		/// its key parts, not the parent entity.
		/// </summary>
		private EntityRef<factor> _factor1;
		
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnID_Level1Changing(long value);
    partial void OnID_Level1Changed();
    partial void Onprice1Changing(double value);
    partial void Onprice1Changed();
    partial void Onprice2Changing(double value);
    partial void Onprice2Changed();
    partial void OnfactorChanging(decimal value);
    partial void OnfactorChanged();
    partial void OnRadifChanging(decimal value);
    partial void OnRadifChanged();
    partial void Oncode_calaChanging(decimal value);
    partial void Oncode_calaChanged();
    partial void Onkh_forChanging(decimal value);
    partial void Onkh_forChanged();
    #endregion
		
		public priceAnbardari()
		{
			this._factor1 = default(EntityRef<factor>);
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price1", DbType="Float NOT NULL")]
		public double price1
		{
			get
			{
				return this._price1;
			}
			set
			{
				// With doubles, != is true whenever either side is NaN, so assigning NaN raises
				// the change events even when the field already holds NaN; price2 behaves the
				// same.
				if ((this._price1 != value))
				{
					this.Onprice1Changing(value);
					this.SendPropertyChanging();
					this._price1 = value;
					this.SendPropertyChanged("price1");
					this.Onprice1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price2", DbType="Float NOT NULL")]
		public double price2
		{
			get
			{
				return this._price2;
			}
			set
			{
				if ((this._price2 != value))
				{
					this.Onprice2Changing(value);
					this.SendPropertyChanging();
					this._price2 = value;
					this.SendPropertyChanged("price2");
					this.Onprice2Changed();
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,0) holds whole numbers up to 9,999,999; this column is one of the three parts
		/// of the factor1 key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					// Once factor1 is loaded or assigned it owns this value, so changing it here
					// would break the link; assign factor1 instead.
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfactorChanging(value);
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
					this.OnfactorChanged();
				}
			}
		}
		
		/// <summary>
		/// Radif is part of both the primary key and the factor1 key, which is why _factor1 guards
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Radif
		{
			get
			{
				return this._Radif;
			}
			set
			{
				if ((this._Radif != value))
				{
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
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
					// code_cala links to anbar, so the anbar reference guards it rather than
					// factor1.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_calaChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
					this.Oncode_calaChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0), so at most 9999; also a factor1 key part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onkh_forChanging(value);
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
					this.Onkh_forChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair by position: kh_for with kh_for, factor with factor1 and Radif
		/// with radif, so a row matches a factor only when all three values agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_priceAnbardari", Storage="_factor1", ThisKey="kh_for,factor,Radif", OtherKey="kh_for,factor1,radif", IsForeignKey=true)]
		public factor factor1
		{
			get
			{
				return this._factor1.Entity;
			}
			set
			{
				factor previousValue = this._factor1.Entity;
				// The second test lets a first assignment through even when the value is
				// unchanged, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._factor1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing this row from the old parent's
						// collection keeps a callback into this setter from recursing, since it
						// would see no change.
						this._factor1.Entity = null;
						previousValue.priceAnbardaris.Remove(this);
					}
					this._factor1.Entity = value;
					if ((value != null))
					{
						value.priceAnbardaris.Add(this);
						// Fields are written directly, bypassing the guarded setters, and no
						// PropertyChanged is raised for them individually, only for factor1; for
						// example, a factor with kh_for 12, factor1 345 and radif 6 gives this row
						// kh_for 12, factor 345 and Radif 6.
						this._kh_for = value.kh_for;
						this._factor = value.factor1;
						this._Radif = value.radif;
					}
					else
					{
						// Clearing the reference resets all three values to 0, and Radif is also
						// part of the primary key.
						this._kh_for = default(decimal);
						this._factor = default(decimal);
						this._Radif = default(decimal);
					}
					this.SendPropertyChanged("factor1");
				}
			}
		}
		
		/// <summary>
		/// There is no DeleteOnNull here, so setting the reference to null only unlinks the row and
		/// resets code_cala; it does not mark the row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_priceAnbardari", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true)]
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
						previousValue.priceAnbardaris.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.priceAnbardaris.Add(this);
						this._code_cala = value.code_cala;
					}
					else
					{
						// code_cala is part of the primary key, so unlinking also changes the
						// row's key to 0 in that part.
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subscribers are checked first because invoking an event that has none attached would
		/// throw.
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
