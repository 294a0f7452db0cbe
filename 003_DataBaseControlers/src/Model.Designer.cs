namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.stocksetting")]
	public partial class stocksetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private decimal _CostShare;

		private byte _AnyShare;

		private byte _TODay;

		private byte _Concession;

		private byte _ProfitBuy;

		private byte _ProfitShare;

		private double _coefficientAuthenticity;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCostShareChanging(decimal value);
		partial void OnCostShareChanged();
		partial void OnAnyShareChanging(byte value);
		partial void OnAnyShareChanged();
		partial void OnTODayChanging(byte value);
		partial void OnTODayChanged();
		partial void OnConcessionChanging(byte value);
		partial void OnConcessionChanged();
		partial void OnProfitBuyChanging(byte value);
		partial void OnProfitBuyChanged();
		partial void OnProfitShareChanging(byte value);
		partial void OnProfitShareChanged();
		partial void OncoefficientAuthenticityChanging(double value);
		partial void OncoefficientAuthenticityChanged();
		#endregion

		public stocksetting()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostShare", DbType="Decimal(12,0) NOT NULL")]
		public decimal CostShare
		{
			get
			{
				return this._CostShare;
			}
			set
			{
				if ((this._CostShare != value))
				{
					this.OnCostShareChanging(value);
					this.SendPropertyChanging();
					this._CostShare = value;
					this.SendPropertyChanged("CostShare");
					this.OnCostShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnyShare", DbType="TinyInt NOT NULL")]
		public byte AnyShare
		{
			get
			{
				return this._AnyShare;
			}
			set
			{
				if ((this._AnyShare != value))
				{
					this.OnAnyShareChanging(value);
					this.SendPropertyChanging();
					this._AnyShare = value;
					this.SendPropertyChanged("AnyShare");
					this.OnAnyShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TODay", DbType="TinyInt NOT NULL")]
		public byte TODay
		{
			get
			{
				return this._TODay;
			}
			set
			{
				if ((this._TODay != value))
				{
					this.OnTODayChanging(value);
					this.SendPropertyChanging();
					this._TODay = value;
					this.SendPropertyChanged("TODay");
					this.OnTODayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Concession", DbType="TinyInt NOT NULL")]
		public byte Concession
		{
			get
			{
				return this._Concession;
			}
			set
			{
				if ((this._Concession != value))
				{
					this.OnConcessionChanging(value);
					this.SendPropertyChanging();
					this._Concession = value;
					this.SendPropertyChanged("Concession");
					this.OnConcessionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitBuy", DbType="TinyInt NOT NULL")]
		public byte ProfitBuy
		{
			get
			{
				return this._ProfitBuy;
			}
			set
			{
				if ((this._ProfitBuy != value))
				{
					this.OnProfitBuyChanging(value);
					this.SendPropertyChanging();
					this._ProfitBuy = value;
					this.SendPropertyChanged("ProfitBuy");
					this.OnProfitBuyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitShare", DbType="TinyInt NOT NULL")]
		public byte ProfitShare
		{
			get
			{
				return this._ProfitShare;
			}
			set
			{
				if ((this._ProfitShare != value))
				{
					this.OnProfitShareChanging(value);
					this.SendPropertyChanging();
					this._ProfitShare = value;
					this.SendPropertyChanged("ProfitShare");
					this.OnProfitShareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_coefficientAuthenticity", DbType="Float NOT NULL")]
		public double coefficientAuthenticity
		{
			get
			{
				return this._coefficientAuthenticity;
			}
			set
			{
				if ((this._coefficientAuthenticity != value))
				{
					this.OncoefficientAuthenticityChanging(value);
					this.SendPropertyChanging();
					this._coefficientAuthenticity = value;
					this.SendPropertyChanged("coefficientAuthenticity");
					this.OncoefficientAuthenticityChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.substation")]
	public partial class substation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _SubstationID;

		private string _SubstationName;

		private EntitySet<user> _users;

		private EntitySet<roozheader> _roozheaders;

		private EntitySet<factorheader> _factorheaders;

		private EntitySet<chekamaliat> _chekamaliats;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSubstationIDChanging(byte value);
		partial void OnSubstationIDChanged();
		partial void OnSubstationNameChanging(string value);
		partial void OnSubstationNameChanged();
		#endregion

		public substation()
		{
			this._users = new EntitySet<user>(new Action<user>(this.attach_users), new Action<user>(this.detach_users));
			this._roozheaders = new EntitySet<roozheader>(new Action<roozheader>(this.attach_roozheaders), new Action<roozheader>(this.detach_roozheaders));
			this._factorheaders = new EntitySet<factorheader>(new Action<factorheader>(this.attach_factorheaders), new Action<factorheader>(this.detach_factorheaders));
			this._chekamaliats = new EntitySet<chekamaliat>(new Action<chekamaliat>(this.attach_chekamaliats), new Action<chekamaliat>(this.detach_chekamaliats));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstationID", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte SubstationID
		{
			get
			{
				return this._SubstationID;
			}
			set
			{
				if ((this._SubstationID != value))
				{
					this.OnSubstationIDChanging(value);
					this.SendPropertyChanging();
					this._SubstationID = value;
					this.SendPropertyChanged("SubstationID");
					this.OnSubstationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubstationName", DbType="NVarChar(15)")]
		public string SubstationName
		{
			get
			{
				return this._SubstationName;
			}
			set
			{
				if ((this._SubstationName != value))
				{
					this.OnSubstationNameChanging(value);
					this.SendPropertyChanging();
					this._SubstationName = value;
					this.SendPropertyChanged("SubstationName");
					this.OnSubstationNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_user", Storage="_users", ThisKey="SubstationID", OtherKey="IDSubstation")]
		public EntitySet<user> users
		{
			get
			{
				return this._users;
			}
			set
			{
				this._users.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_roozheader", Storage="_roozheaders", ThisKey="SubstationID", OtherKey="IDSubstation")]
		public EntitySet<roozheader> roozheaders
		{
			get
			{
				return this._roozheaders;
			}
			set
			{
				this._roozheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_factorheader", Storage="_factorheaders", ThisKey="SubstationID", OtherKey="IDSubstation")]
		public EntitySet<factorheader> factorheaders
		{
			get
			{
				return this._factorheaders;
			}
			set
			{
				this._factorheaders.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_chekamaliat", Storage="_chekamaliats", ThisKey="SubstationID", OtherKey="IDSubstation")]
		public EntitySet<chekamaliat> chekamaliats
		{
			get
			{
				return this._chekamaliats;
			}
			set
			{
				this._chekamaliats.Assign(value);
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
		
		private void attach_users(user entity)
		{
			this.SendPropertyChanging();
			entity.substation = this;
		}
		
		private void detach_users(user entity)
		{
			this.SendPropertyChanging();
			entity.substation = null;
		}
		
		private void attach_roozheaders(roozheader entity)
		{
			this.SendPropertyChanging();
			entity.substation = this;
		}
		
		private void detach_roozheaders(roozheader entity)
		{
			this.SendPropertyChanging();
			entity.substation = null;
		}
		
		private void attach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.substation = this;
		}
		
		private void detach_factorheaders(factorheader entity)
		{
			this.SendPropertyChanging();
			entity.substation = null;
		}
		
		private void attach_chekamaliats(chekamaliat entity)
		{
			this.SendPropertyChanging();
			entity.substation = this;
		}
		
		private void detach_chekamaliats(chekamaliat entity)
		{
			this.SendPropertyChanging();
			entity.substation = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.takhfifat")]
	public partial class takhfifat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;

		private decimal _CodeHesab;

		private decimal _CodeTypeKala;

		private decimal _CodeCala;

		private byte _TakhType;

		private double _TakhValue;

		private long _Event_ID;

		private int _Event_Row;

		private byte _Max;

		private byte _Arjah;

		private bool _HasTakh;

		private byte _OperationType;

		private System.Guid _RecordID;

		private byte _TypeTakhfifat;

		private byte _TakhPeriodType;

		private byte _TakhTypeKala;

		private double _FromValue;

		private double _ToValue;

		private System.Nullable<long> _IDLevelPath;

		private string _FromDate;

		private string _ToDate;

		private EntityRef<levelafloat> _levelafloat;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnCodeHesabChanging(decimal value);
		partial void OnCodeHesabChanged();
		partial void OnCodeTypeKalaChanging(decimal value);
		partial void OnCodeTypeKalaChanged();
		partial void OnCodeCalaChanging(decimal value);
		partial void OnCodeCalaChanged();
		partial void OnTakhTypeChanging(byte value);
		partial void OnTakhTypeChanged();
		partial void OnTakhValueChanging(double value);
		partial void OnTakhValueChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnMaxChanging(byte value);
		partial void OnMaxChanged();
		partial void OnArjahChanging(byte value);
		partial void OnArjahChanged();
		partial void OnHasTakhChanging(bool value);
		partial void OnHasTakhChanged();
		partial void OnOperationTypeChanging(byte value);
		partial void OnOperationTypeChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnTypeTakhfifatChanging(byte value);
		partial void OnTypeTakhfifatChanged();
		partial void OnTakhPeriodTypeChanging(byte value);
		partial void OnTakhPeriodTypeChanged();
		partial void OnTakhTypeKalaChanging(byte value);
		partial void OnTakhTypeKalaChanged();
		partial void OnFromValueChanging(double value);
		partial void OnFromValueChanged();
		partial void OnToValueChanging(double value);
		partial void OnToValueChanged();
		partial void OnIDLevelPathChanging(System.Nullable<long> value);
		partial void OnIDLevelPathChanged();
		partial void OnFromDateChanging(string value);
		partial void OnFromDateChanged();
		partial void OnToDateChanging(string value);
		partial void OnToDateChanged();
		#endregion

		public takhfifat()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			OnCreated();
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
					this.OnCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
					this.OnCodeHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeTypeKala", DbType="Decimal(4,0) NOT NULL")]
		public decimal CodeTypeKala
		{
			get
			{
				return this._CodeTypeKala;
			}
			set
			{
				if ((this._CodeTypeKala != value))
				{
					this.OnCodeTypeKalaChanging(value);
					this.SendPropertyChanging();
					this._CodeTypeKala = value;
					this.SendPropertyChanged("CodeTypeKala");
					this.OnCodeTypeKalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCala", DbType="Decimal(8,0) NOT NULL")]
		public decimal CodeCala
		{
			get
			{
				return this._CodeCala;
			}
			set
			{
				if ((this._CodeCala != value))
				{
					this.OnCodeCalaChanging(value);
					this.SendPropertyChanging();
					this._CodeCala = value;
					this.SendPropertyChanged("CodeCala");
					this.OnCodeCalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakhType", DbType="TinyInt NOT NULL")]
		public byte TakhType
		{
			get
			{
				return this._TakhType;
			}
			set
			{
				if ((this._TakhType != value))
				{
					this.OnTakhTypeChanging(value);
					this.SendPropertyChanging();
					this._TakhType = value;
					this.SendPropertyChanged("TakhType");
					this.OnTakhTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakhValue", DbType="Float NOT NULL")]
		public double TakhValue
		{
			get
			{
				return this._TakhValue;
			}
			set
			{
				if ((this._TakhValue != value))
				{
					this.OnTakhValueChanging(value);
					this.SendPropertyChanging();
					this._TakhValue = value;
					this.SendPropertyChanged("TakhValue");
					this.OnTakhValueChanged();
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max", DbType="TinyInt NOT NULL")]
		public byte Max
		{
			get
			{
				return this._Max;
			}
			set
			{
				if ((this._Max != value))
				{
					this.OnMaxChanging(value);
					this.SendPropertyChanging();
					this._Max = value;
					this.SendPropertyChanged("Max");
					this.OnMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Arjah", DbType="TinyInt NOT NULL")]
		public byte Arjah
		{
			get
			{
				return this._Arjah;
			}
			set
			{
				if ((this._Arjah != value))
				{
					this.OnArjahChanging(value);
					this.SendPropertyChanging();
					this._Arjah = value;
					this.SendPropertyChanged("Arjah");
					this.OnArjahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasTakh", DbType="Bit NOT NULL")]
		public bool HasTakh
		{
			get
			{
				return this._HasTakh;
			}
			set
			{
				if ((this._HasTakh != value))
				{
					this.OnHasTakhChanging(value);
					this.SendPropertyChanging();
					this._HasTakh = value;
					this.SendPropertyChanged("HasTakh");
					this.OnHasTakhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationType", DbType="TinyInt NOT NULL")]
		public byte OperationType
		{
			get
			{
				return this._OperationType;
			}
			set
			{
				if ((this._OperationType != value))
				{
					this.OnOperationTypeChanging(value);
					this.SendPropertyChanging();
					this._OperationType = value;
					this.SendPropertyChanged("OperationType");
					this.OnOperationTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeTakhfifat", DbType="TinyInt NOT NULL")]
		public byte TypeTakhfifat
		{
			get
			{
				return this._TypeTakhfifat;
			}
			set
			{
				if ((this._TypeTakhfifat != value))
				{
					this.OnTypeTakhfifatChanging(value);
					this.SendPropertyChanging();
					this._TypeTakhfifat = value;
					this.SendPropertyChanged("TypeTakhfifat");
					this.OnTypeTakhfifatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakhPeriodType", DbType="TinyInt NOT NULL")]
		public byte TakhPeriodType
		{
			get
			{
				return this._TakhPeriodType;
			}
			set
			{
				if ((this._TakhPeriodType != value))
				{
					this.OnTakhPeriodTypeChanging(value);
					this.SendPropertyChanging();
					this._TakhPeriodType = value;
					this.SendPropertyChanged("TakhPeriodType");
					this.OnTakhPeriodTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TakhTypeKala", DbType="TinyInt NOT NULL")]
		public byte TakhTypeKala
		{
			get
			{
				return this._TakhTypeKala;
			}
			set
			{
				if ((this._TakhTypeKala != value))
				{
					this.OnTakhTypeKalaChanging(value);
					this.SendPropertyChanging();
					this._TakhTypeKala = value;
					this.SendPropertyChanged("TakhTypeKala");
					this.OnTakhTypeKalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromValue", DbType="Float NOT NULL")]
		public double FromValue
		{
			get
			{
				return this._FromValue;
			}
			set
			{
				if ((this._FromValue != value))
				{
					this.OnFromValueChanging(value);
					this.SendPropertyChanging();
					this._FromValue = value;
					this.SendPropertyChanged("FromValue");
					this.OnFromValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToValue", DbType="Float NOT NULL")]
		public double ToValue
		{
			get
			{
				return this._ToValue;
			}
			set
			{
				if ((this._ToValue != value))
				{
					this.OnToValueChanging(value);
					this.SendPropertyChanging();
					this._ToValue = value;
					this.SendPropertyChanged("ToValue");
					this.OnToValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelPath", DbType="BigInt")]
		public System.Nullable<long> IDLevelPath
		{
			get
			{
				return this._IDLevelPath;
			}
			set
			{
				if ((this._IDLevelPath != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDLevelPathChanging(value);
					this.SendPropertyChanging();
					this._IDLevelPath = value;
					this.SendPropertyChanged("IDLevelPath");
					this.OnIDLevelPathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.OnFromDateChanging(value);
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
					this.OnFromDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.OnToDateChanging(value);
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
					this.OnToDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_takhfifat", Storage="_levelafloat", ThisKey="IDLevelPath", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteRule="CASCADE")]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._levelafloat.Entity = null;
						previousValue.takhfifats.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.takhfifats.Add(this);
						this._IDLevelPath = value.IDLevelAfloat;

					}
					else
					{
						this._IDLevelPath = default(Nullable<long>);
					}
					this.SendPropertyChanged("levelafloat");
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
#pragma warning restore 1591
