using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factoravamelradifi")]
	public partial class factoravamelradifi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private decimal _factor_kh_for;
		
		private decimal _factor_factor;
		
		private decimal _factor_radif;
		
		private int _Avamel_ID;
		
		private double _mablagh;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntityRef<factor> _factor;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public factoravamelradifi()
		{
			this._factor = default(EntityRef<factor>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor_kh_for", DbType="Decimal(18,0) NOT NULL")]
		public decimal factor_kh_for
		{
			get
			{
				return this._factor_kh_for;
			}
			set
			{
				if ((this._factor_kh_for != value))
				{
					if (this._factor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor_kh_for = value;
					this.SendPropertyChanged("factor_kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor_factor", DbType="Decimal(18,0) NOT NULL")]
		public decimal factor_factor
		{
			get
			{
				return this._factor_factor;
			}
			set
			{
				if ((this._factor_factor != value))
				{
					if (this._factor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor_factor = value;
					this.SendPropertyChanged("factor_factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor_radif", DbType="Decimal(18,0) NOT NULL")]
		public decimal factor_radif
		{
			get
			{
				return this._factor_radif;
			}
			set
			{
				if ((this._factor_radif != value))
				{
					if (this._factor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor_radif = value;
					this.SendPropertyChanged("factor_radif");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Avamel_ID", DbType="Int NOT NULL")]
		public int Avamel_ID
		{
			get
			{
				return this._Avamel_ID;
			}
			set
			{
				if ((this._Avamel_ID != value))
				{
					this.SendPropertyChanging();
					this._Avamel_ID = value;
					this.SendPropertyChanged("Avamel_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mablagh", DbType="Float NOT NULL")]
		public double mablagh
		{
			get
			{
				return this._mablagh;
			}
			set
			{
				if ((this._mablagh != value))
				{
					this.SendPropertyChanging();
					this._mablagh = value;
					this.SendPropertyChanged("mablagh");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factoravamelradifi", Storage="_factor", ThisKey="factor_kh_for,factor_factor,factor_radif", OtherKey="kh_for,factor1,radif", IsForeignKey=true)]
		public factor factor
		{
			get
			{
				return this._factor.Entity;
			}
			set
			{
				factor previousValue = this._factor.Entity;
				if (((previousValue != value) 
							|| (this._factor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factor.Entity = null;
						previousValue.factoravamelradifis.Remove(this);
					}
					this._factor.Entity = value;
					if ((value != null))
					{
						value.factoravamelradifis.Add(this);
						this._factor_kh_for = value.kh_for;
						this._factor_factor = value.factor1;
						this._factor_radif = value.radif;
					}
					else
					{
						this._factor_kh_for = default(decimal);
						this._factor_factor = default(decimal);
						this._factor_radif = default(decimal);
					}
					this.SendPropertyChanged("factor");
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
