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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbltxtboxtype")]
	public partial class tbltxtboxtype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _txtBoxType_ID;
		
		private string _txtBoxType_Name;
		
		private int _templateType;
		
		private byte _CtrlType;
		
		private byte _DefineType;
		
		private EntitySet<tblchktxtbox> _tblchktxtboxes;
		
		private EntitySet<tbltxtboxtypevalue> _tbltxtboxtypevalues;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Ontxtboxtype_IDChanging(int value);
    partial void Ontxtboxtype_IDChanged();
    partial void Ontxtboxtype_NameChanging(string value);
    partial void Ontxtboxtype_NameChanged();
    partial void OntemplateTypeChanging(int value);
    partial void OntemplateTypeChanged();
    partial void OnCtrlTypeChanging(byte value);
    partial void OnCtrlTypeChanged();
    partial void OnDefineTypeChanging(byte value);
    partial void OnDefineTypeChanged();
    #endregion
		
		public tbltxtboxtype()
		{
			this._tblchktxtboxes = new EntitySet<tblchktxtbox>(new Action<tblchktxtbox>(this.attach_tblchktxtboxes), new Action<tblchktxtbox>(this.detach_tblchktxtboxes));
			this._tbltxtboxtypevalues = new EntitySet<tbltxtboxtypevalue>(new Action<tbltxtboxtypevalue>(this.attach_tbltxtboxtypevalues), new Action<tbltxtboxtypevalue>(this.detach_tbltxtboxtypevalues));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtBoxType_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int txtBoxType_ID
		{
			get
			{
				return this._txtBoxType_ID;
			}
			set
			{
				if ((this._txtBoxType_ID != value))
				{
					this.Ontxtboxtype_IDChanging(value);
					this.SendPropertyChanging();
					this._txtBoxType_ID = value;
					this.SendPropertyChanged("txtBoxType_ID");
					this.Ontxtboxtype_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtBoxType_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string txtBoxType_Name
		{
			get
			{
				return this._txtBoxType_Name;
			}
			set
			{
				if ((this._txtBoxType_Name != value))
				{
					this.Ontxtboxtype_NameChanging(value);
					this.SendPropertyChanging();
					this._txtBoxType_Name = value;
					this.SendPropertyChanged("txtBoxType_Name");
					this.Ontxtboxtype_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_templateType", DbType="Int NOT NULL")]
		public int templateType
		{
			get
			{
				return this._templateType;
			}
			set
			{
				if ((this._templateType != value))
				{
					this.OntemplateTypeChanging(value);
					this.SendPropertyChanging();
					this._templateType = value;
					this.SendPropertyChanged("templateType");
					this.OntemplateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CtrlType", DbType="TinyInt NOT NULL")]
		public byte CtrlType
		{
			get
			{
				return this._CtrlType;
			}
			set
			{
				if ((this._CtrlType != value))
				{
					this.OnCtrlTypeChanging(value);
					this.SendPropertyChanging();
					this._CtrlType = value;
					this.SendPropertyChanged("CtrlType");
					this.OnCtrlTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefineType", DbType="TinyInt NOT NULL")]
		public byte DefineType
		{
			get
			{
				return this._DefineType;
			}
			set
			{
				if ((this._DefineType != value))
				{
					this.OnDefineTypeChanging(value);
					this.SendPropertyChanging();
					this._DefineType = value;
					this.SendPropertyChanged("DefineType");
					this.OnDefineTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbltxtboxtype_tblchktxtbox", Storage="_tblchktxtboxes", ThisKey="txtBoxType_ID", OtherKey="txtBoxType_ID")]
		public EntitySet<tblchktxtbox> tblchktxtboxes
		{
			get
			{
				return this._tblchktxtboxes;
			}
			set
			{
				this._tblchktxtboxes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbltxtboxtype_tbltxtboxtypevalue", Storage="_tbltxtboxtypevalues", ThisKey="txtBoxType_ID", OtherKey="txtBoxType_ID")]
		public EntitySet<tbltxtboxtypevalue> tbltxtboxtypevalues
		{
			get
			{
				return this._tbltxtboxtypevalues;
			}
			set
			{
				this._tbltxtboxtypevalues.Assign(value);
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
		
		private void attach_tblchktxtboxes(tblchktxtbox entity)
		{
			this.SendPropertyChanging();
			entity.tbltxtboxtype = this;
		}
		
		private void detach_tblchktxtboxes(tblchktxtbox entity)
		{
			this.SendPropertyChanging();
			entity.tbltxtboxtype = null;
		}
		
		private void attach_tbltxtboxtypevalues(tbltxtboxtypevalue entity)
		{
			this.SendPropertyChanging();
			entity.tbltxtboxtype = this;
		}
		
		private void detach_tbltxtboxtypevalues(tbltxtboxtypevalue entity)
		{
			this.SendPropertyChanging();
			entity.tbltxtboxtype = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbltxtboxtypevalue")]
	public partial class tbltxtboxtypevalue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _txtBoxType_ID;
		
		private int _ID;
		
		private System.Nullable<int> _Parent_ID;
		
		private string _Value;
		
		private byte _TypeValue;
		
		private byte _DefineType;
		
		private EntitySet<tbltxtboxtypevalue> _tbltxtboxtypevalues;
		
		private EntityRef<tbltxtboxtype> _tbltxtboxtype;
		
		private EntityRef<tbltxtboxtypevalue> _tbltxtboxtypevalue1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Ontxtboxtype_IDChanging(int value);
    partial void Ontxtboxtype_IDChanged();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnParent_IDChanging(System.Nullable<int> value);
    partial void OnParent_IDChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    partial void OnTypeValueChanging(byte value);
    partial void OnTypeValueChanged();
    partial void OnDefineTypeChanging(byte value);
    partial void OnDefineTypeChanged();
    #endregion
		
		public tbltxtboxtypevalue()
		{
			this._tbltxtboxtypevalues = new EntitySet<tbltxtboxtypevalue>(new Action<tbltxtboxtypevalue>(this.attach_tbltxtboxtypevalues), new Action<tbltxtboxtypevalue>(this.detach_tbltxtboxtypevalues));
			this._tbltxtboxtype = default(EntityRef<tbltxtboxtype>);
			this._tbltxtboxtypevalue1 = default(EntityRef<tbltxtboxtypevalue>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtBoxType_ID", DbType="Int NOT NULL")]
		public int txtBoxType_ID
		{
			get
			{
				return this._txtBoxType_ID;
			}
			set
			{
				if ((this._txtBoxType_ID != value))
				{
					if (this._tbltxtboxtype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontxtboxtype_IDChanging(value);
					this.SendPropertyChanging();
					this._txtBoxType_ID = value;
					this.SendPropertyChanged("txtBoxType_ID");
					this.Ontxtboxtype_IDChanged();
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent_ID", DbType="Int")]
		public System.Nullable<int> Parent_ID
		{
			get
			{
				return this._Parent_ID;
			}
			set
			{
				if ((this._Parent_ID != value))
				{
					if (this._tbltxtboxtypevalue1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParent_IDChanging(value);
					this.SendPropertyChanging();
					this._Parent_ID = value;
					this.SendPropertyChanged("Parent_ID");
					this.OnParent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeValue", DbType="TinyInt NOT NULL")]
		public byte TypeValue
		{
			get
			{
				return this._TypeValue;
			}
			set
			{
				if ((this._TypeValue != value))
				{
					this.OnTypeValueChanging(value);
					this.SendPropertyChanging();
					this._TypeValue = value;
					this.SendPropertyChanged("TypeValue");
					this.OnTypeValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefineType", DbType="TinyInt NOT NULL")]
		public byte DefineType
		{
			get
			{
				return this._DefineType;
			}
			set
			{
				if ((this._DefineType != value))
				{
					this.OnDefineTypeChanging(value);
					this.SendPropertyChanging();
					this._DefineType = value;
					this.SendPropertyChanged("DefineType");
					this.OnDefineTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbltxtboxtypevalue_tbltxtboxtypevalue", Storage="_tbltxtboxtypevalues", ThisKey="ID", OtherKey="Parent_ID")]
		public EntitySet<tbltxtboxtypevalue> tbltxtboxtypevalues
		{
			get
			{
				return this._tbltxtboxtypevalues;
			}
			set
			{
				this._tbltxtboxtypevalues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbltxtboxtype_tbltxtboxtypevalue", Storage="_tbltxtboxtype", ThisKey="txtBoxType_ID", OtherKey="txtBoxType_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbltxtboxtype tbltxtboxtype
		{
			get
			{
				return this._tbltxtboxtype.Entity;
			}
			set
			{
				tbltxtboxtype previousValue = this._tbltxtboxtype.Entity;
				if (((previousValue != value) 
							|| (this._tbltxtboxtype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbltxtboxtype.Entity = null;
						previousValue.tbltxtboxtypevalues.Remove(this);
					}
					this._tbltxtboxtype.Entity = value;
					if ((value != null))
					{
						value.tbltxtboxtypevalues.Add(this);
						this._txtBoxType_ID = value.txtBoxType_ID;
					}
					else
					{
						this._txtBoxType_ID = default(int);
					}
					this.SendPropertyChanged("tbltxtboxtype");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbltxtboxtypevalue_tbltxtboxtypevalue", Storage="_tbltxtboxtypevalue1", ThisKey="Parent_ID", OtherKey="ID", IsForeignKey=true)]
		public tbltxtboxtypevalue tbltxtboxtypevalue1
		{
			get
			{
				return this._tbltxtboxtypevalue1.Entity;
			}
			set
			{
				tbltxtboxtypevalue previousValue = this._tbltxtboxtypevalue1.Entity;
				if (((previousValue != value) 
							|| (this._tbltxtboxtypevalue1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbltxtboxtypevalue1.Entity = null;
						previousValue.tbltxtboxtypevalues.Remove(this);
					}
					this._tbltxtboxtypevalue1.Entity = value;
					if ((value != null))
					{
						value.tbltxtboxtypevalues.Add(this);
						this._Parent_ID = value.ID;
					}
					else
					{
						this._Parent_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbltxtboxtypevalue1");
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
		
		private void attach_tbltxtboxtypevalues(tbltxtboxtypevalue entity)
		{
			this.SendPropertyChanging();
			entity.tbltxtboxtypevalue1 = this;
		}
		
		private void detach_tbltxtboxtypevalues(tbltxtboxtypevalue entity)
		{
			this.SendPropertyChanging();
			entity.tbltxtboxtypevalue1 = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.telrelation")]
	public partial class telrelation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<long> _parentID;
		
		private long _tel_Id;
		
		private EntitySet<telrelation> _telrelations;
		
		private EntityRef<telrelation> _telrelation1;
		
		private EntityRef<tel> _tel;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(long value);
    partial void OnIDChanged();
    partial void OnparentIDChanging(System.Nullable<long> value);
    partial void OnparentIDChanged();
    partial void Ontel_IDChanging(long value);
    partial void Ontel_IDChanged();
    #endregion
		
		public telrelation()
		{
			this._telrelations = new EntitySet<telrelation>(new Action<telrelation>(this.attach_telrelations), new Action<telrelation>(this.detach_telrelations));
			this._telrelation1 = default(EntityRef<telrelation>);
			this._tel = default(EntityRef<tel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentID", DbType="BigInt")]
		public System.Nullable<long> parentID
		{
			get
			{
				return this._parentID;
			}
			set
			{
				if ((this._parentID != value))
				{
					if (this._telrelation1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnparentIDChanging(value);
					this.SendPropertyChanging();
					this._parentID = value;
					this.SendPropertyChanged("parentID");
					this.OnparentIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel_Id", DbType="BigInt NOT NULL")]
		public long tel_Id
		{
			get
			{
				return this._tel_Id;
			}
			set
			{
				if ((this._tel_Id != value))
				{
					if (this._tel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontel_IDChanging(value);
					this.SendPropertyChanging();
					this._tel_Id = value;
					this.SendPropertyChanged("tel_Id");
					this.Ontel_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="telrelation_telrelation", Storage="_telrelations", ThisKey="ID", OtherKey="parentID")]
		public EntitySet<telrelation> telrelations
		{
			get
			{
				return this._telrelations;
			}
			set
			{
				this._telrelations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="telrelation_telrelation", Storage="_telrelation1", ThisKey="parentID", OtherKey="ID", IsForeignKey=true)]
		public telrelation telrelation1
		{
			get
			{
				return this._telrelation1.Entity;
			}
			set
			{
				telrelation previousValue = this._telrelation1.Entity;
				if (((previousValue != value) 
							|| (this._telrelation1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._telrelation1.Entity = null;
						previousValue.telrelations.Remove(this);
					}
					this._telrelation1.Entity = value;
					if ((value != null))
					{
						value.telrelations.Add(this);
						this._parentID = value.ID;
					}
					else
					{
						this._parentID = default(Nullable<long>);
					}
					this.SendPropertyChanged("telrelation1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_telrelation", Storage="_tel", ThisKey="tel_Id", OtherKey="telId", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.telrelations.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null))
					{
						value.telrelations.Add(this);
						this._tel_Id = value.telId;
					}
					else
					{
						this._tel_Id = default(long);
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
		
		private void attach_telrelations(telrelation entity)
		{
			this.SendPropertyChanging();
			entity.telrelation1 = this;
		}
		
		private void detach_telrelations(telrelation entity)
		{
			this.SendPropertyChanging();
			entity.telrelation1 = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tempclienteleclubhesabremain")]
	public partial class tempclienteleclubhesabremain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CustomerID;
		
		private decimal _CodeHesab;
		
		private string _onvanHesab;
		
		private decimal _HesabRemain;
		
		private System.Guid _RecordID;
		
		private byte _WebPayType;
		
		private byte _WebReportStatus;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnCustomerIDChanging(long value);
    partial void OnCustomerIDChanged();
    partial void OnCodeHesabChanging(decimal value);
    partial void OnCodeHesabChanged();
    partial void Ononvan_HesabChanging(string value);
    partial void Ononvan_HesabChanged();
    partial void OnHesabRemainChanging(decimal value);
    partial void OnHesabRemainChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnWebPayTypeChanging(byte value);
    partial void OnWebPayTypeChanged();
    partial void OnWebReportStatusChanging(byte value);
    partial void OnWebReportStatusChanged();
    #endregion
		
		public tempclienteleclubhesabremain()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="BigInt NOT NULL")]
		public long CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					this.OnCustomerIDChanging(value);
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
					this.OnCustomerIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanHesab", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string onvanHesab
		{
			get
			{
				return this._onvanHesab;
			}
			set
			{
				if ((this._onvanHesab != value))
				{
					this.Ononvan_HesabChanging(value);
					this.SendPropertyChanging();
					this._onvanHesab = value;
					this.SendPropertyChanged("onvanHesab");
					this.Ononvan_HesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HesabRemain", DbType="Decimal(18,0) NOT NULL")]
		public decimal HesabRemain
		{
			get
			{
				return this._HesabRemain;
			}
			set
			{
				if ((this._HesabRemain != value))
				{
					this.OnHesabRemainChanging(value);
					this.SendPropertyChanging();
					this._HesabRemain = value;
					this.SendPropertyChanged("HesabRemain");
					this.OnHesabRemainChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebPayType", DbType="TinyInt NOT NULL")]
		public byte WebPayType
		{
			get
			{
				return this._WebPayType;
			}
			set
			{
				if ((this._WebPayType != value))
				{
					this.OnWebPayTypeChanging(value);
					this.SendPropertyChanging();
					this._WebPayType = value;
					this.SendPropertyChanged("WebPayType");
					this.OnWebPayTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebReportStatus", DbType="TinyInt NOT NULL")]
		public byte WebReportStatus
		{
			get
			{
				return this._WebReportStatus;
			}
			set
			{
				if ((this._WebReportStatus != value))
				{
					this.OnWebReportStatusChanging(value);
					this.SendPropertyChanging();
					this._WebReportStatus = value;
					this.SendPropertyChanged("WebReportStatus");
					this.OnWebReportStatusChanged();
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
