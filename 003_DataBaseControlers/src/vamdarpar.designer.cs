#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vamdarpar")]
	public partial class vamdarpar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVam;
		
		private byte _TypeVam;
		
		private string _dateVam;
		
		private decimal _Mablag;
		
		private decimal _dar_sud;
		
		private byte _TedadGest;
		
		private int _TedadRuz;
		
		private string _sharhVam;
		
		private int _BusyUser;
		
		private bool _isOldDebt;
		
		private byte _profitType;
		
		private EntitySet<vamdarparchek> _vamdarparcheks;
		
		private EntitySet<vamdarpardetail> _vamdarpardetails;
		
		private EntitySet<vamdarparrooz> _vamdarparroozs;
		
		private EntitySet<vamdarparhesab> _vamdarparhesabs;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OncreateInit();
    partial void OnIDVamChanging(int value);
    partial void OnIDVamChanged();
    partial void OnTypeVamChanging(byte value);
    partial void OnTypeVamChanged();
    partial void OndateVamChanging(string value);
    partial void OndateVamChanged();
    partial void OnMablagChanging(decimal value);
    partial void OnMablagChanged();
    partial void Ondar_sudChanging(decimal value);
    partial void Ondar_sudChanged();
    partial void OnTedadGestChanging(byte value);
    partial void OnTedadGestChanged();
    partial void OnTedadRuzChanging(int value);
    partial void OnTedadRuzChanged();
    partial void OnsharhVamChanging(string value);
    partial void OnsharhVamChanged();
    partial void OnBusyUserChanging(int value);
    partial void OnBusyUserChanged();
    partial void OnisOldDebtChanging(bool value);
    partial void OnisOldDebtChanged();
    partial void OnprofitTypeChanging(byte value);
    partial void OnprofitTypeChanged();
    #endregion
		
		public vamdarpar()
		{
			this._vamdarparcheks = new EntitySet<vamdarparchek>(new Action<vamdarparchek>(this.attach_vamdarparcheks), new Action<vamdarparchek>(this.detach_vamdarparcheks));
			this._vamdarpardetails = new EntitySet<vamdarpardetail>(new Action<vamdarpardetail>(this.attach_vamdarpardetails), new Action<vamdarpardetail>(this.detach_vamdarpardetails));
			this._vamdarparroozs = new EntitySet<vamdarparrooz>(new Action<vamdarparrooz>(this.attach_vamdarparroozs), new Action<vamdarparrooz>(this.detach_vamdarparroozs));
			this._vamdarparhesabs = new EntitySet<vamdarparhesab>(new Action<vamdarparhesab>(this.attach_vamdarparhesabs), new Action<vamdarparhesab>(this.detach_vamdarparhesabs));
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
					this.OnTypeVamChanging(value);
					this.SendPropertyChanging();
					this._TypeVam = value;
					this.SendPropertyChanged("TypeVam");
					this.OnTypeVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateVam", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string dateVam
		{
			get
			{
				return this._dateVam;
			}
			set
			{
				if ((this._dateVam != value))
				{
					this.OndateVamChanging(value);
					this.SendPropertyChanging();
					this._dateVam = value;
					this.SendPropertyChanged("dateVam");
					this.OndateVamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mablag", DbType="Decimal(15,0) NOT NULL")]
		public decimal Mablag
		{
			get
			{
				return this._Mablag;
			}
			set
			{
				if ((this._Mablag != value))
				{
					this.OnMablagChanging(value);
					this.SendPropertyChanging();
					this._Mablag = value;
					this.SendPropertyChanged("Mablag");
					this.OnMablagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dar_sud", DbType="Decimal(15,3) NOT NULL")]
		public decimal dar_sud
		{
			get
			{
				return this._dar_sud;
			}
			set
			{
				if ((this._dar_sud != value))
				{
					this.Ondar_sudChanging(value);
					this.SendPropertyChanging();
					this._dar_sud = value;
					this.SendPropertyChanged("dar_sud");
					this.Ondar_sudChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TedadGest", DbType="TinyInt NOT NULL")]
		public byte TedadGest
		{
			get
			{
				return this._TedadGest;
			}
			set
			{
				if ((this._TedadGest != value))
				{
					this.OnTedadGestChanging(value);
					this.SendPropertyChanging();
					this._TedadGest = value;
					this.SendPropertyChanged("TedadGest");
					this.OnTedadGestChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TedadRuz", DbType="Int NOT NULL")]
		public int TedadRuz
		{
			get
			{
				return this._TedadRuz;
			}
			set
			{
				if ((this._TedadRuz != value))
				{
					this.OnTedadRuzChanging(value);
					this.SendPropertyChanging();
					this._TedadRuz = value;
					this.SendPropertyChanged("TedadRuz");
					this.OnTedadRuzChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhVam", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string sharhVam
		{
			get
			{
				return this._sharhVam;
			}
			set
			{
				if ((this._sharhVam != value))
				{
					this.OnsharhVamChanging(value);
					this.SendPropertyChanging();
					this._sharhVam = value;
					this.SendPropertyChanged("sharhVam");
					this.OnsharhVamChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isOldDebt", DbType="Bit NOT NULL")]
		public bool isOldDebt
		{
			get
			{
				return this._isOldDebt;
			}
			set
			{
				if ((this._isOldDebt != value))
				{
					this.OnisOldDebtChanging(value);
					this.SendPropertyChanging();
					this._isOldDebt = value;
					this.SendPropertyChanged("isOldDebt");
					this.OnisOldDebtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_profitType", DbType="TinyInt NOT NULL")]
		public byte profitType
		{
			get
			{
				return this._profitType;
			}
			set
			{
				if ((this._profitType != value))
				{
					this.OnprofitTypeChanging(value);
					this.SendPropertyChanging();
					this._profitType = value;
					this.SendPropertyChanged("profitType");
					this.OnprofitTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarparchek", Storage="_vamdarparcheks", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam")]
		public EntitySet<vamdarparchek> vamdarparcheks
		{
			get
			{
				return this._vamdarparcheks;
			}
			set
			{
				this._vamdarparcheks.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarpardetail", Storage="_vamdarpardetails", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam")]
		public EntitySet<vamdarpardetail> vamdarpardetails
		{
			get
			{
				return this._vamdarpardetails;
			}
			set
			{
				this._vamdarpardetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarparrooz", Storage="_vamdarparroozs", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam")]
		public EntitySet<vamdarparrooz> vamdarparroozs
		{
			get
			{
				return this._vamdarparroozs;
			}
			set
			{
				this._vamdarparroozs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarparhesab", Storage="_vamdarparhesabs", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam")]
		public EntitySet<vamdarparhesab> vamdarparhesabs
		{
			get
			{
				return this._vamdarparhesabs;
			}
			set
			{
				this._vamdarparhesabs.Assign(value);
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
		
		private void attach_vamdarparcheks(vamdarparchek entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = this;
		}
		
		private void detach_vamdarparcheks(vamdarparchek entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = null;
		}
		
		private void attach_vamdarpardetails(vamdarpardetail entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = this;
		}
		
		private void detach_vamdarpardetails(vamdarpardetail entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = null;
		}
		
		private void attach_vamdarparroozs(vamdarparrooz entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = this;
		}
		
		private void detach_vamdarparroozs(vamdarparrooz entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = null;
		}
		
		private void attach_vamdarparhesabs(vamdarparhesab entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = this;
		}
		
		private void detach_vamdarparhesabs(vamdarparhesab entity)
		{
			this.SendPropertyChanging();
			entity.vamdarpar = null;
		}
	}
}
#pragma warning restore 1591
