using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factoravamelrooz")]
	public partial class factoravamelrooz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _San_no;
		
		private decimal _Radif;
		
		private int _Avamel_ID;
		
		private int _factor_kh_for;
		
		private int _factor_factor;
		
		private EntityRef<rooz> _rooz;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public factoravamelrooz()
		{
			this._rooz = default(EntityRef<rooz>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Avamel_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor_kh_for", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int factor_kh_for
		{
			get
			{
				return this._factor_kh_for;
			}
			set
			{
				if ((this._factor_kh_for != value))
				{
					this.SendPropertyChanging();
					this._factor_kh_for = value;
					this.SendPropertyChanged("factor_kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor_factor", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int factor_factor
		{
			get
			{
				return this._factor_factor;
			}
			set
			{
				if ((this._factor_factor != value))
				{
					this.SendPropertyChanging();
					this._factor_factor = value;
					this.SendPropertyChanged("factor_factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_factoravamelrooz", Storage="_rooz", ThisKey="San_no,Radif", OtherKey="San_no,Radif", IsForeignKey=true)]
		public rooz rooz
		{
			get
			{
				return this._rooz.Entity;
			}
			set
			{
				rooz previousValue = this._rooz.Entity;
				if (((previousValue != value) 
							|| (this._rooz.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rooz.Entity = null;
						previousValue.factoravamelroozs.Remove(this);
					}
					this._rooz.Entity = value;
					if ((value != null))
					{
						value.factoravamelroozs.Add(this);
						this._San_no = value.San_no;
						this._Radif = value.Radif;
					}
					else
					{
						this._San_no = default(decimal);
						this._Radif = default(decimal);
					}
					this.SendPropertyChanged("rooz");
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
