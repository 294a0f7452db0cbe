using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factormanufactoringformula")]
	public partial class factormanufactoringformula : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private decimal _radif;
		
		private long _CodeFormul;
		
		private EntityRef<factor> _factor1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public factormanufactoringformula()
		{
			this._factor1 = default(EntityRef<factor>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(18,0) NOT NULL", IsPrimaryKey=true)]
		public decimal radif
		{
			get
			{
				return this._radif;
			}
			set
			{
				if ((this._radif != value))
				{
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._radif = value;
					this.SendPropertyChanged("radif");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeFormul", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CodeFormul
		{
			get
			{
				return this._CodeFormul;
			}
			set
			{
				if ((this._CodeFormul != value))
				{
					this.SendPropertyChanging();
					this._CodeFormul = value;
					this.SendPropertyChanged("CodeFormul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_factormanufactoringformula", Storage="_factor1", ThisKey="kh_for,factor,radif", OtherKey="kh_for,factor1,radif", IsForeignKey=true)]
		public factor factor1
		{
			get
			{
				return this._factor1.Entity;
			}
			set
			{
				factor previousValue = this._factor1.Entity;
				if (((previousValue != value) 
							|| (this._factor1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factor1.Entity = null;
						previousValue.factormanufactoringformulas.Remove(this);
					}
					this._factor1.Entity = value;
					if ((value != null))
					{
						value.factormanufactoringformulas.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor1;
						this._radif = value.radif;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
						this._radif = default(decimal);
					}
					this.SendPropertyChanged("factor1");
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
