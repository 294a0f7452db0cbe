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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vamdarpardetail")]
	public partial class vamdarpardetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVam;
		
		private byte _TypeVam;
		
		private byte _RadifVam;
		
		private string _dateGhest;
		
		private decimal _MablagGest;
		
		private int _BusyUser;
		
		private decimal _MablagDarPar;
		
		private EntitySet<vamdarpardetailrooz> _vamdarpardetailroozs;
		
		private EntityRef<vamdarpar> _vamdarpar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OncreateInit();
    partial void OnIDVamChanging(int value);
    partial void OnIDVamChanged();
    partial void OnTypeVamChanging(byte value);
    partial void OnTypeVamChanged();
    partial void OnRadifVamChanging(byte value);
    partial void OnRadifVamChanged();
    partial void OndateGhestChanging(string value);
    partial void OndateGhestChanged();
    partial void OnMablagGestChanging(decimal value);
    partial void OnMablagGestChanged();
    partial void OnBusyUserChanging(int value);
    partial void OnBusyUserChanged();
    partial void OnMablagDarParChanging(decimal value);
    partial void OnMablagDarParChanged();
    #endregion
		
		public vamdarpardetail()
		{
			this._vamdarpardetailroozs = new EntitySet<vamdarpardetailrooz>(new Action<vamdarpardetailrooz>(this.attach_vamdarpardetailroozs), new Action<vamdarpardetailrooz>(this.detach_vamdarpardetailroozs));
			this._vamdarpar = default(EntityRef<vamdarpar>);
			OncreateInit();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVam", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDVam
		{
			get
			{
				return this._IDVam;
			}
			set
			{
				if ((this._IDVam != value))
				{
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVamChanging(value);
					this.SendPropertyChanging();
					this._IDVam = value;
					this.SendPropertyChanged("IDVam");
					this.OnIDVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVam", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte TypeVam
		{
			get
			{
				return this._TypeVam;
			}
			set
			{
				if ((this._TypeVam != value))
				{
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeVamChanging(value);
					this.SendPropertyChanging();
					this._TypeVam = value;
					this.SendPropertyChanged("TypeVam");
					this.OnTypeVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifVam", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte RadifVam
		{
			get
			{
				return this._RadifVam;
			}
			set
			{
				if ((this._RadifVam != value))
				{
					this.OnRadifVamChanging(value);
					this.SendPropertyChanging();
					this._RadifVam = value;
					this.SendPropertyChanged("RadifVam");
					this.OnRadifVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateGhest", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string dateGhest
		{
			get
			{
				return this._dateGhest;
			}
			set
			{
				if ((this._dateGhest != value))
				{
					this.OndateGhestChanging(value);
					this.SendPropertyChanging();
					this._dateGhest = value;
					this.SendPropertyChanged("dateGhest");
					this.OndateGhestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagGest", DbType="Decimal(12,0) NOT NULL")]
		public decimal MablagGest
		{
			get
			{
				return this._MablagGest;
			}
			set
			{
				if ((this._MablagGest != value))
				{
					this.OnMablagGestChanging(value);
					this.SendPropertyChanging();
					this._MablagGest = value;
					this.SendPropertyChanged("MablagGest");
					this.OnMablagGestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="Int NOT NULL")]
		public int BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.OnBusyUserChanging(value);
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
					this.OnBusyUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagDarPar", DbType="Decimal(12,0) NOT NULL")]
		public decimal MablagDarPar
		{
			get
			{
				return this._MablagDarPar;
			}
			set
			{
				if ((this._MablagDarPar != value))
				{
					this.OnMablagDarParChanging(value);
					this.SendPropertyChanging();
					this._MablagDarPar = value;
					this.SendPropertyChanged("MablagDarPar");
					this.OnMablagDarParChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpardetail_vamdarpardetailrooz", Storage="_vamdarpardetailroozs", ThisKey="IDVam,TypeVam,RadifVam", OtherKey="IDVam,TypeVam,RadifVam")]
		public EntitySet<vamdarpardetailrooz> vamdarpardetailroozs
		{
			get
			{
				return this._vamdarpardetailroozs;
			}
			set
			{
				this._vamdarpardetailroozs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarpardetail", Storage="_vamdarpar", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public vamdarpar vamdarpar
		{
			get
			{
				return this._vamdarpar.Entity;
			}
			set
			{
				vamdarpar previousValue = this._vamdarpar.Entity;
				if(((previousValue != value) 
							|| (this._vamdarpar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._vamdarpar.Entity = null;
						previousValue.vamdarpardetails.Remove(this);
					}
					this._vamdarpar.Entity = value;
					if ((value != null))
					{
						value.vamdarpardetails.Add(this);
						this._IDVam = value.IDVam;
						this._TypeVam = value.TypeVam;
					}
					else
					{
						this._IDVam = default(int);
						this._TypeVam = default(byte);
					}
					this.SendPropertyChanged("vamdarpar");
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
		
		private void attach_vamdarpardetailroozs(vamdarpardetailrooz entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpardetail = this;
		}
		
		private void detach_vamdarpardetailroozs(vamdarpardetailrooz entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpardetail = null;
		}
	}
}
#pragma warning restore 1591
