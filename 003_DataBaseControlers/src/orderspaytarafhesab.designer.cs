using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orderspaytarafhesab")]
	public partial class orderspaytarafhesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _PayID;
		
		private decimal _CodeHesab;
		
		private EntityRef<hesab> _hesab;
		
		private EntityRef<orderspay> _orderspay;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public orderspaytarafhesab()
		{
			this._hesab = default(EntityRef<hesab>);
			this._orderspay = default(EntityRef<orderspay>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid PayID
		{
			get
			{
				return this._PayID;
			}
			set
			{
				if ((this._PayID != value))
				{
					if (this._orderspay.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PayID = value;
					this.SendPropertyChanged("PayID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(18,0) NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_orderspaytarafhesab", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true)]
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
						previousValue.orderspaytarafhesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.orderspaytarafhesabs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderspay_orderspaytarafhesab", Storage="_orderspay", ThisKey="PayID", OtherKey="RecordID", IsForeignKey=true)]
		public orderspay orderspay
		{
			get
			{
				return this._orderspay.Entity;
			}
			set
			{
				orderspay previousValue = this._orderspay.Entity;
				if (((previousValue != value) 
							|| (this._orderspay.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._orderspay.Entity = null;
						previousValue.orderspaytarafhesabs.Remove(this);
					}
					this._orderspay.Entity = value;
					if ((value != null))
					{
						value.orderspaytarafhesabs.Add(this);
						this._PayID = value.RecordID;
					}
					else
					{
						this._PayID = default(System.Guid);
					}
					this.SendPropertyChanged("orderspay");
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
