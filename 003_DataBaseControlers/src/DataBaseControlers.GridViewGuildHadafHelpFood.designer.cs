namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.gridviewsetting")]
	public partial class gridviewsetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _SetrrCode;
		
		private long _User_ID;
		
		private short _InFormUniqueID;
		
		private bool _FillModeColumn;
		
		private System.Xml.Linq.XElement _Setting;
		
		private EntityRef<sanad> _sanad;
		
		private EntityRef<user> _user;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnSetrrCodeChanging(long value);
    partial void OnSetrrCodeChanged();
    partial void OnUser_IDChanging(long value);
    partial void OnUser_IDChanged();
    partial void OnInFormUniqueIDChanging(short value);
    partial void OnInFormUniqueIDChanged();
    partial void OnFillModeColumnChanging(bool value);
    partial void OnFillModeColumnChanged();
    partial void OnSettingChanging(System.Xml.Linq.XElement value);
    partial void OnSettingChanged();
    #endregion

		public gridviewsetting()
		{
			this._sanad = default(EntityRef<sanad>);
			this._user = default(EntityRef<user>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetrrCode", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long SetrrCode
		{
			get
			{
				return this._SetrrCode;
			}
			set
			{
				if ((this._SetrrCode != value))
				{
					if (this._sanad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSetrrCodeChanging(value);
					this.SendPropertyChanging();
					this._SetrrCode = value;
					this.SendPropertyChanged("SetrrCode");
					this.OnSetrrCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InFormUniqueID", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short InFormUniqueID
		{
			get
			{
				return this._InFormUniqueID;
			}
			set
			{
				if ((this._InFormUniqueID != value))
				{
					this.OnInFormUniqueIDChanging(value);
					this.SendPropertyChanging();
					this._InFormUniqueID = value;
					this.SendPropertyChanged("InFormUniqueID");
					this.OnInFormUniqueIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FillModeColumn", DbType="Bit NOT NULL")]
		public bool FillModeColumn
		{
			get
			{
				return this._FillModeColumn;
			}
			set
			{
				if ((this._FillModeColumn != value))
				{
					this.OnFillModeColumnChanging(value);
					this.SendPropertyChanging();
					this._FillModeColumn = value;
					this.SendPropertyChanged("FillModeColumn");
					this.OnFillModeColumnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Setting", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Setting
		{
			get
			{
				return this._Setting;
			}
			set
			{
				if ((this._Setting != value))
				{
					this.OnSettingChanging(value);
					this.SendPropertyChanging();
					this._Setting = value;
					this.SendPropertyChanged("Setting");
					this.OnSettingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="sanad_gridviewsetting", Storage="_sanad", ThisKey="SetrrCode", OtherKey="SetrrCode", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public sanad sanad
		{
			get
			{
				return this._sanad.Entity;
			}
			set
			{
				sanad previousValue = this._sanad.Entity;
				if (((previousValue != value) 
							|| (this._sanad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._sanad.Entity = null;
						previousValue.gridviewsettings.Remove(this);
					}
					this._sanad.Entity = value;
					if ((value != null))
					{
						value.gridviewsettings.Add(this);
						this._SetrrCode = value.SetrrCode;
					}
					else
					{
						this._SetrrCode = default(long);
					}
					this.SendPropertyChanged("sanad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_gridviewsetting", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						previousValue.gridviewsettings.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.gridviewsettings.Add(this);
						this._User_ID = value.ID;
					}
					else
					{
						this._User_ID = default(long);
					}
					this.SendPropertyChanged("user");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.guild")]
	public partial class guild : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _GuildName;
		
		private EntitySet<tel> _tels;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnGuildNameChanging(string value);
    partial void OnGuildNameChanged();
    #endregion

		public guild()
		{
			this._tels = new EntitySet<tel>(new Action<tel>(this.attach_tels), new Action<tel>(this.detach_tels));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuildName", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string GuildName
		{
			get
			{
				return this._GuildName;
			}
			set
			{
				if ((this._GuildName != value))
				{
					this.OnGuildNameChanging(value);
					this.SendPropertyChanging();
					this._GuildName = value;
					this.SendPropertyChanged("GuildName");
					this.OnGuildNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="guild_tel", Storage="_tels", ThisKey="ID", OtherKey="GuildId")]
		public EntitySet<tel> tels
		{
			get
			{
				return this._tels;
			}
			set
			{
				this._tels.Assign(value);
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
		
		private void attach_tels(tel entity)
		{
			this.SendPropertyChanging();
			entity.guild = this;
		}
		
		private void detach_tels(tel entity)
		{
			this.SendPropertyChanging();
			entity.guild = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hadaf_frosh")]
	public partial class hadaf_frosh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _code_cala;
		
		private System.Nullable<decimal> _anbar;
		
		private System.Nullable<decimal> _code_hesab;
		
		private decimal _tedad;
		
		private EntityRef<hesab> _hesab;
		
		private EntityRef<store> _store;
		
		private EntityRef<anbar> _anbar1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void Oncode_calaChanging(decimal value);
    partial void Oncode_calaChanged();
    partial void OnanbarChanging(System.Nullable<decimal> value);
    partial void OnanbarChanged();
    partial void Oncode_hesabChanging(System.Nullable<decimal> value);
    partial void Oncode_hesabChanged();
    partial void OntedadChanging(decimal value);
    partial void OntedadChanged();
    #endregion

		public hadaf_frosh()
		{
			this._hesab = default(EntityRef<hesab>);
			this._store = default(EntityRef<store>);
			this._anbar1 = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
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
					if (this._anbar1.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_anbar", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> anbar
		{
			get
			{
				return this._anbar;
			}
			set
			{
				if ((this._anbar != value))
				{
					if (this._store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnanbarChanging(value);
					this.SendPropertyChanging();
					this._anbar = value;
					this.SendPropertyChanged("anbar");
					this.OnanbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_hesab", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> code_hesab
		{
			get
			{
				return this._code_hesab;
			}
			set
			{
				if ((this._code_hesab != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_hesabChanging(value);
					this.SendPropertyChanging();
					this._code_hesab = value;
					this.SendPropertyChanged("code_hesab");
					this.Oncode_hesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Decimal(12,3) NOT NULL")]
		public decimal tedad
		{
			get
			{
				return this._tedad;
			}
			set
			{
				if ((this._tedad != value))
				{
					this.OntedadChanging(value);
					this.SendPropertyChanging();
					this._tedad = value;
					this.SendPropertyChanged("tedad");
					this.OntedadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hadaf_frosh", Storage="_hesab", ThisKey="code_hesab", OtherKey="code", IsForeignKey=true)]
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
						previousValue.hadaf_froshes.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.hadaf_froshes.Add(this);
						this._code_hesab = value.code;
					}
					else
					{
						this._code_hesab = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_hadaf_frosh", Storage="_store", ThisKey="anbar", OtherKey="Cc_anb", IsForeignKey=true)]
		public store store
		{
			get
			{
				return this._store.Entity;
			}
			set
			{
				store previousValue = this._store.Entity;
				if (((previousValue != value) 
							|| (this._store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._store.Entity = null;
						previousValue.hadaf_froshes.Remove(this);
					}
					this._store.Entity = value;
					if ((value != null))
					{
						value.hadaf_froshes.Add(this);
						this._anbar = value.Cc_anb;
					}
					else
					{
						this._anbar = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("store");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_hadaf_frosh", Storage="_anbar1", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public anbar anbar1
		{
			get
			{
				return this._anbar1.Entity;
			}
			set
			{
				anbar previousValue = this._anbar1.Entity;
				if (((previousValue != value) 
							|| (this._anbar1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar1.Entity = null;
						previousValue.hadaf_froshes.Remove(this);
					}
					this._anbar1.Entity = value;
					if ((value != null))
					{
						value.hadaf_froshes.Add(this);
						this._code_cala = value.code_cala;
					}
					else
					{
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar1");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.helpforusefoods")]
	public partial class helpforusefood : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private double _WaterHeat;
		
		private string _code_rang;
		
		private double _feedingSize;
		
		private double _FeedingCount;
		
		private double _FCR1;
		
		private EntitySet<helpforusefoodsanbar> _helpforusefoodsanbars;
		
		private EntityRef<rang> _rang;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnWaterHeatChanging(double value);
    partial void OnWaterHeatChanged();
    partial void Oncode_rangChanging(string value);
    partial void Oncode_rangChanged();
    partial void OnfeedingSizeChanging(double value);
    partial void OnfeedingSizeChanged();
    partial void OnFeedingCountChanging(double value);
    partial void OnFeedingCountChanged();
    partial void OnFCR1Changing(double value);
    partial void OnFCR1Changed();
    #endregion

		public helpforusefood()
		{
			this._helpforusefoodsanbars = new EntitySet<helpforusefoodsanbar>(new Action<helpforusefoodsanbar>(this.attach_helpforusefoodsanbars), new Action<helpforusefoodsanbar>(this.detach_helpforusefoodsanbars));
			this._rang = default(EntityRef<rang>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaterHeat", DbType="Float NOT NULL")]
		public double WaterHeat
		{
			get
			{
				return this._WaterHeat;
			}
			set
			{
				if ((this._WaterHeat != value))
				{
					this.OnWaterHeatChanging(value);
					this.SendPropertyChanging();
					this._WaterHeat = value;
					this.SendPropertyChanged("WaterHeat");
					this.OnWaterHeatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_rang", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string code_rang
		{
			get
			{
				return this._code_rang;
			}
			set
			{
				if ((this._code_rang != value))
				{
					if (this._rang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_rangChanging(value);
					this.SendPropertyChanging();
					this._code_rang = value;
					this.SendPropertyChanged("code_rang");
					this.Oncode_rangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_feedingSize", DbType="Float NOT NULL")]
		public double feedingSize
		{
			get
			{
				return this._feedingSize;
			}
			set
			{
				if ((this._feedingSize != value))
				{
					this.OnfeedingSizeChanging(value);
					this.SendPropertyChanging();
					this._feedingSize = value;
					this.SendPropertyChanged("feedingSize");
					this.OnfeedingSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeedingCount", DbType="Float NOT NULL")]
		public double FeedingCount
		{
			get
			{
				return this._FeedingCount;
			}
			set
			{
				if ((this._FeedingCount != value))
				{
					this.OnFeedingCountChanging(value);
					this.SendPropertyChanging();
					this._FeedingCount = value;
					this.SendPropertyChanged("FeedingCount");
					this.OnFeedingCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FCR1", DbType="Float NOT NULL")]
		public double FCR1
		{
			get
			{
				return this._FCR1;
			}
			set
			{
				if ((this._FCR1 != value))
				{
					this.OnFCR1Changing(value);
					this.SendPropertyChanging();
					this._FCR1 = value;
					this.SendPropertyChanged("FCR1");
					this.OnFCR1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="helpforusefood_helpforusefoodsanbar", Storage="_helpforusefoodsanbars", ThisKey="ID", OtherKey="HelpForUseFoodsID")]
		public EntitySet<helpforusefoodsanbar> helpforusefoodsanbars
		{
			get
			{
				return this._helpforusefoodsanbars;
			}
			set
			{
				this._helpforusefoodsanbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_helpforusefood", Storage="_rang", ThisKey="code_rang", OtherKey="code_rang", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public rang rang
		{
			get
			{
				return this._rang.Entity;
			}
			set
			{
				rang previousValue = this._rang.Entity;
				if (((previousValue != value) 
							|| (this._rang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rang.Entity = null;
						previousValue.helpforusefoods.Remove(this);
					}
					this._rang.Entity = value;
					if ((value != null))
					{
						value.helpforusefoods.Add(this);
						this._code_rang = value.code_rang;
					}
					else
					{
						this._code_rang = default(string);
					}
					this.SendPropertyChanged("rang");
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
		
		private void attach_helpforusefoodsanbars(helpforusefoodsanbar entity)
		{
			this.SendPropertyChanging();
			entity.helpforusefood = this;
		}
		
		private void detach_helpforusefoodsanbars(helpforusefoodsanbar entity)
		{
			this.SendPropertyChanging();
			entity.helpforusefood = null;
		}
	}
}
