using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorheadertel")]
	public partial class factorheadertel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private long _Tel_ID;
		
		private EntityRef<factorheader> _factorheader;
		
		private EntityRef<tel> _tel;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    #endregion
		
		public factorheadertel()
		{
			this._factorheader = default(EntityRef<factorheader>);
			this._tel = default(EntityRef<tel>);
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
					if (this._factorheader.HasLoadedOrAssignedValue)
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
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long Tel_ID
		{
			get
			{
				return this._Tel_ID;
			}
			set
			{
				if ((this._Tel_ID != value))
				{
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Tel_ID = value;
					this.SendPropertyChanged("Tel_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorheadertel", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true)]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorheader.Entity = null;
						previousValue.factorheadertels.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.factorheadertels.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_factorheadertel", Storage="_tel", ThisKey="Tel_ID", OtherKey="telId", IsForeignKey=true)]
		public tel tel
		{
			get
			{
				return this._tel.Entity;
			}
			set
			{
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tel.Entity = null;
						previousValue.factorheadertels.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.factorheadertels.Add(this);
						this._Tel_ID = value.telId;
					}
					else
					{
						this._Tel_ID = default(long);
					}
					this.SendPropertyChanged("tel");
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
