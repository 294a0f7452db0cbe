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
	using System.Xml.Linq;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.bayganilist")]
	public partial class bayganilist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _ChkTemplate_ID;
		
		private string _Title;
		
		private string _Date;
		
		private string _Type;
		
		private long _User_ID;
		
		private byte _StatusType;
		
		private System.Nullable<long> _telId;
		
		private System.Nullable<byte> _baygani;
		
		private decimal _checked;
		
		private EntitySet<bayganilist_factor> _bayganilist_factors;
		
		private EntitySet<bayganilist_filter> _bayganilist_filters;
		
		private EntitySet<smsservicebaygani> _smsservicebayganis;
		
		private EntityRef<tblchktemplate> _tblchktemplate;
		
		private EntityRef<tel> _tel;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnChkTemplate_IDChanging(int value);
		partial void OnChkTemplate_IDChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		partial void OnTypeChanging(string value);
		partial void OnTypeChanged();
		partial void OnUser_IDChanging(long value);
		partial void OnUser_IDChanged();
		partial void OnStatusTypeChanging(byte value);
		partial void OnStatusTypeChanged();
		partial void OntelIdChanging(System.Nullable<long> value);
		partial void OntelIdChanged();
		partial void OnbayganiChanging(System.Nullable<byte> value);
		partial void OnbayganiChanged();
		partial void OncheckedChanging(decimal value);
		partial void OncheckedChanged();
		#endregion
		
		public bayganilist()
		{
			this._bayganilist_factors = new EntitySet<bayganilist_factor>(new Action<bayganilist_factor>(this.attach_bayganilist_factors), new Action<bayganilist_factor>(this.detach_bayganilist_factors));
			this._bayganilist_filters = new EntitySet<bayganilist_filter>(new Action<bayganilist_filter>(this.attach_bayganilist_filters), new Action<bayganilist_filter>(this.detach_bayganilist_filters));
			this._smsservicebayganis = new EntitySet<smsservicebaygani>(new Action<smsservicebaygani>(this.attach_smsservicebayganis), new Action<smsservicebaygani>(this.detach_smsservicebayganis));
			this._tblchktemplate = default(EntityRef<tblchktemplate>);
			this._tel = default(EntityRef<tel>);
			OnCreated();
		}
		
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int NOT NULL")]
		public int ChkTemplate_ID
		{
			get
			{
				return this._ChkTemplate_ID;
			}
			set
			{
				if ((this._ChkTemplate_ID != value))
				{
					if (this._tblchktemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChkTemplate_IDChanging(value);
					this.SendPropertyChanging();
					this._ChkTemplate_ID = value;
					this.SendPropertyChanged("ChkTemplate_ID");
					this.OnChkTemplate_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(150)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.OnDateChanging(value);
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
					this.OnDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(100)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL")]
		public long User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusType", DbType="TinyInt NOT NULL")]
		public byte StatusType
		{
			get
			{
				return this._StatusType;
			}
			set
			{
				if ((this._StatusType != value))
				{
					this.OnStatusTypeChanging(value);
					this.SendPropertyChanging();
					this._StatusType = value;
					this.SendPropertyChanged("StatusType");
					this.OnStatusTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt")]
		public System.Nullable<long> telId
		{
			get
			{
				return this._telId;
			}
			set
			{
				if ((this._telId != value))
				{
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OntelIdChanging(value);
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
					this.OntelIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_baygani", DbType="TinyInt")]
		public System.Nullable<byte> baygani
		{
			get
			{
				return this._baygani;
			}
			set
			{
				if ((this._baygani != value))
				{
					this.OnbayganiChanging(value);
					this.SendPropertyChanging();
					this._baygani = value;
					this.SendPropertyChanged("baygani");
					this.OnbayganiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="checked", Storage="_checked", DbType="Decimal(1,0) NOT NULL")]
		public decimal @checked
		{
			get
			{
				return this._checked;
			}
			set
			{
				if ((this._checked != value))
				{
					this.OncheckedChanging(value);
					this.SendPropertyChanging();
					this._checked = value;
					this.SendPropertyChanged("@checked");
					this.OncheckedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bayganilist_bayganilist_factor", Storage="_bayganilist_factors", ThisKey="ID", OtherKey="BayganiList_ID")]
		public EntitySet<bayganilist_factor> bayganilist_factors
		{
			get
			{
				return this._bayganilist_factors;
			}
			set
			{
				this._bayganilist_factors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bayganilist_bayganilist_filter", Storage="_bayganilist_filters", ThisKey="ID", OtherKey="BayganiList_ID")]
		public EntitySet<bayganilist_filter> bayganilist_filters
		{
			get
			{
				return this._bayganilist_filters;
			}
			set
			{
				this._bayganilist_filters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="bayganilist_smsservicebaygani", Storage="_smsservicebayganis", ThisKey="ID", OtherKey="BayganiList_ID")]
		public EntitySet<smsservicebaygani> smsservicebayganis
		{
			get
			{
				return this._smsservicebayganis;
			}
			set
			{
				this._smsservicebayganis.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_bayganilist", Storage="_tblchktemplate", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblchktemplate tblchktemplate
		{
			get
			{
				return this._tblchktemplate.Entity;
			}
			set
			{
				tblchktemplate previousValue = this._tblchktemplate.Entity;
				if (((previousValue != value) 
							|| (this._tblchktemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchktemplate.Entity = null;
						previousValue.bayganilists.Remove(this);
					}
					this._tblchktemplate.Entity = value;
					if ((value != null))
					{
						value.bayganilists.Add(this);
						this._ChkTemplate_ID = value.ChkTemplate_ID;
					}
					else
					{
						this._ChkTemplate_ID = default(int);
					}
					this.SendPropertyChanged("tblchktemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_bayganilist", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true, DeleteRule="SET NULL")]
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
						previousValue.bayganilists.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.bayganilists.Add(this);
						this._telId = value.telId;
					}
					else
					{
						this._telId = default(Nullable<long>);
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
		
		private void attach_bayganilist_factors(bayganilist_factor entity)
		{
			this.SendPropertyChanging();
			entity.bayganilist = this;
		}
		
		private void detach_bayganilist_factors(bayganilist_factor entity)
		{
			this.SendPropertyChanging();
			entity.bayganilist = null;
		}
		
		private void attach_bayganilist_filters(bayganilist_filter entity)
		{
			this.SendPropertyChanging();
			entity.bayganilist = this;
		}
		
		private void detach_bayganilist_filters(bayganilist_filter entity)
		{
			this.SendPropertyChanging();
			entity.bayganilist = null;
		}
		
		private void attach_smsservicebayganis(smsservicebaygani entity)
		{
			this.SendPropertyChanging();
			entity.bayganilist = this;
		}
		
		private void detach_smsservicebayganis(smsservicebaygani entity)
		{
			this.SendPropertyChanging();
			entity.bayganilist = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_PersonalHesab]")]
	public partial class _PersonalHesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CodeHesab;
		
		private string _CodeKar;
		
		private EntityRef<hesab> _hesab;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCodeHesabChanging(decimal value);
		partial void OnCodeHesabChanged();
		partial void OnCodeKarChanging(string value);
		partial void OnCodeKarChanged();
		#endregion
		
		public _PersonalHesab()
		{
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL")]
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
					this.OnCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
					this.OnCodeHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeKar", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodeKar
		{
			get
			{
				return this._CodeKar;
			}
			set
			{
				if ((this._CodeKar != value))
				{
					this.OnCodeKarChanging(value);
					this.SendPropertyChanging();
					this._CodeKar = value;
					this.SendPropertyChanged("CodeKar");
					this.OnCodeKarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab__PersonalHesab", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue._PersonalHesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value._PersonalHesabs.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_settingsanadhoghough]")]
	public partial class _settingsanadhoghough : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _codeKar;
		
		private long _ID;
		
		private decimal _bedbes;
		
		private string _comment;
		
		private string _sal;
		
		private string _mah;
		
		private string _codeHoghogh;
		
		private decimal _codeHesabdari;
		
		private EntitySet<_settingsanadhoghough_level> __settingsanadhoghough_levels;
		
		private EntityRef<hesab> _hesab;
		
		private EntityRef<_parameter> __parameter;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OncodeKarChanging(string value);
		partial void OncodeKarChanged();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnbedbesChanging(decimal value);
		partial void OnbedbesChanged();
		partial void OncommentChanging(string value);
		partial void OncommentChanged();
		partial void OnsalChanging(string value);
		partial void OnsalChanged();
		partial void OnmahChanging(string value);
		partial void OnmahChanged();
		partial void OncodeHoghoghChanging(string value);
		partial void OncodeHoghoghChanged();
		partial void OncodeHesabdariChanging(decimal value);
		partial void OncodeHesabdariChanged();
		#endregion
		
		public _settingsanadhoghough()
		{
			this.__settingsanadhoghough_levels = new EntitySet<_settingsanadhoghough_level>(new Action<_settingsanadhoghough_level>(this.attach__settingsanadhoghough_levels), new Action<_settingsanadhoghough_level>(this.detach__settingsanadhoghough_levels));
			this._hesab = default(EntityRef<hesab>);
			this.__parameter = default(EntityRef<_parameter>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeKar", DbType="NVarChar(50)")]
		public string codeKar
		{
			get
			{
				return this._codeKar;
			}
			set
			{
				if ((this._codeKar != value))
				{
					this.OncodeKarChanging(value);
					this.SendPropertyChanging();
					this._codeKar = value;
					this.SendPropertyChanged("codeKar");
					this.OncodeKarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bedbes", DbType="Decimal(1,0) NOT NULL")]
		public decimal bedbes
		{
			get
			{
				return this._bedbes;
			}
			set
			{
				if ((this._bedbes != value))
				{
					this.OnbedbesChanging(value);
					this.SendPropertyChanging();
					this._bedbes = value;
					this.SendPropertyChanged("bedbes");
					this.OnbedbesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comment", DbType="NVarChar(200)")]
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				if ((this._comment != value))
				{
					this.OncommentChanging(value);
					this.SendPropertyChanging();
					this._comment = value;
					this.SendPropertyChanged("comment");
					this.OncommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sal", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string sal
		{
			get
			{
				return this._sal;
			}
			set
			{
				if ((this._sal != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnsalChanging(value);
					this.SendPropertyChanging();
					this._sal = value;
					this.SendPropertyChanged("sal");
					this.OnsalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mah", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string mah
		{
			get
			{
				return this._mah;
			}
			set
			{
				if ((this._mah != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnmahChanging(value);
					this.SendPropertyChanging();
					this._mah = value;
					this.SendPropertyChanged("mah");
					this.OnmahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeHoghogh", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string codeHoghogh
		{
			get
			{
				return this._codeHoghogh;
			}
			set
			{
				if ((this._codeHoghogh != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeHoghoghChanging(value);
					this.SendPropertyChanging();
					this._codeHoghogh = value;
					this.SendPropertyChanged("codeHoghogh");
					this.OncodeHoghoghChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeHesabdari", DbType="Decimal(10,0) NOT NULL")]
		public decimal codeHesabdari
		{
			get
			{
				return this._codeHesabdari;
			}
			set
			{
				if ((this._codeHesabdari != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeHesabdariChanging(value);
					this.SendPropertyChanging();
					this._codeHesabdari = value;
					this.SendPropertyChanged("codeHesabdari");
					this.OncodeHesabdariChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_settingsanadhoghough__settingsanadhoghough_level", Storage="__settingsanadhoghough_levels", ThisKey="ID", OtherKey="SettingSanadHoghoughID")]
		public EntitySet<_settingsanadhoghough_level> _settingsanadhoghough_levels
		{
			get
			{
				return this.__settingsanadhoghough_levels;
			}
			set
			{
				this.__settingsanadhoghough_levels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab__settingsanadhoghough", Storage="_hesab", ThisKey="codeHesabdari", OtherKey="code", IsForeignKey=true)]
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
						previousValue._settingsanadhoghoughs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value._settingsanadhoghoughs.Add(this);
						this._codeHesabdari = value.code;
					}
					else
					{
						this._codeHesabdari = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter__settingsanadhoghough", Storage="__parameter", ThisKey="sal,mah,codeHoghogh", OtherKey="Sal,Mah,code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public _parameter _parameter
		{
			get
			{
				return this.__parameter.Entity;
			}
			set
			{
				_parameter previousValue = this.__parameter.Entity;
				if (((previousValue != value) 
							|| (this.__parameter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this.__parameter.Entity = null;
						previousValue._settingsanadhoghoughs.Remove(this);
					}
					this.__parameter.Entity = value;
					if ((value != null))
					{
						value._settingsanadhoghoughs.Add(this);
						this._sal = value.Sal;
						this._mah = value.Mah;
						this._codeHoghogh = value.code;
					}
					else
					{
						this._sal = default(string);
						this._mah = default(string);
						this._codeHoghogh = default(string);
					}
					this.SendPropertyChanged("_parameter");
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
		
		private void attach__settingsanadhoghough_levels(_settingsanadhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity._settingsanadhoghough = this;
		}
		
		private void detach__settingsanadhoghough_levels(_settingsanadhoghough_level entity)
		{
			this.SendPropertyChanging();
			entity._settingsanadhoghough = null;
		}
	}
}
#pragma warning restore 1591
