namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rooz")]
	public partial class rooz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private long _recIndex;
		
		private decimal _San_no;
		
		private decimal _kol;
		
		private decimal _moin;
		
		private decimal _code;
		
		private decimal _Mandeh;
		
		private string _sharh;
		
		private string _Star_Sharh;
		
		private decimal _point;
		
		private decimal _checked;
		
		private decimal _Radif;
		
		private decimal _typeCodeHesab;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private byte _FHChecked;
		
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		private bool _ISGhanone;
		
		private System.Guid _RecordID;
		
		private decimal _bedeh;
		
		private decimal _bestan;
		
		private decimal _MablagAshari;
		
		private EntitySet<chekrooz> _chekroozs;
		
		private EntitySet<factoravamelrooz> _factoravamelroozs;
		
		private EntitySet<roozannex> _roozannexes;
		
		private EntitySet<vamdarpardetailrooz> _vamdarpardetailroozs;
		
		private EntityRef<roozheader> _roozheader;
		
		private EntityRef<hesab> _hesab;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnSan_noChanging(decimal value);
    partial void OnSan_noChanged();
    partial void OnkolChanging(decimal value);
    partial void OnkolChanged();
    partial void OnmoinChanging(decimal value);
    partial void OnmoinChanged();
    partial void OncodeChanging(decimal value);
    partial void OncodeChanged();
    partial void OnMandehChanging(decimal value);
    partial void OnMandehChanged();
    partial void OnsharhChanging(string value);
    partial void OnsharhChanged();
    partial void OnStar_SharhChanging(string value);
    partial void OnStar_SharhChanged();
    partial void OnpointChanging(decimal value);
    partial void OnpointChanged();
    partial void OncheckedChanging(decimal value);
    partial void OncheckedChanged();
    partial void OnRadifChanging(decimal value);
    partial void OnRadifChanged();
    partial void OntypeCodeHesabChanging(decimal value);
    partial void OntypeCodeHesabChanged();
    partial void OnEvent_IDChanging(long value);
    partial void OnEvent_IDChanged();
    partial void OnEvent_RowChanging(int value);
    partial void OnEvent_RowChanged();
    partial void OnFHCheckedChanging(byte value);
    partial void OnFHCheckedChanged();
    partial void OnID_Level1Changing(long value);
    partial void OnID_Level1Changed();
    partial void OnID_Level2Changing(long value);
    partial void OnID_Level2Changed();
    partial void OnID_Level3Changing(long value);
    partial void OnID_Level3Changed();
    partial void OnISGhanoneChanging(bool value);
    partial void OnISGhanoneChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnbedehChanging(decimal value);
    partial void OnbedehChanged();
    partial void OnbestanChanging(decimal value);
    partial void OnbestanChanged();
    partial void OnMablagAshariChanging(decimal value);
    partial void OnMablagAshariChanged();
    #endregion
		
		public rooz()
		{
			this._chekroozs = new EntitySet<chekrooz>(new Action<chekrooz>(this.attach_chekroozs), new Action<chekrooz>(this.detach_chekroozs));
			this._factoravamelroozs = new EntitySet<factoravamelrooz>(new Action<factoravamelrooz>(this.attach_factoravamelroozs), new Action<factoravamelrooz>(this.detach_factoravamelroozs));
			this._roozannexes = new EntitySet<roozannex>(new Action<roozannex>(this.attach_roozannexes), new Action<roozannex>(this.detach_roozannexes));
			this._vamdarpardetailroozs = new EntitySet<vamdarpardetailrooz>(new Action<vamdarpardetailrooz>(this.attach_vamdarpardetailroozs), new Action<vamdarpardetailrooz>(this.detach_vamdarpardetailroozs));
			this._roozheader = default(EntityRef<roozheader>);
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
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
					if (this._roozheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSan_noChanging(value);
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
					this.OnSan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol", DbType="Decimal(4,0) NOT NULL")]
		public decimal kol
		{
			get
			{
				return this._kol;
			}
			set
			{
				if ((this._kol != value))
				{
					this.OnkolChanging(value);
					this.SendPropertyChanging();
					this._kol = value;
					this.SendPropertyChanged("kol");
					this.OnkolChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moin", DbType="Decimal(7,0) NOT NULL")]
		public decimal moin
		{
			get
			{
				return this._moin;
			}
			set
			{
				if ((this._moin != value))
				{
					this.OnmoinChanging(value);
					this.SendPropertyChanging();
					this._moin = value;
					this.SendPropertyChanged("moin");
					this.OnmoinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0) NOT NULL")]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
					this.OncodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mandeh", DbType="Decimal(17,0) NOT NULL")]
		public decimal Mandeh
		{
			get
			{
				return this._Mandeh;
			}
			set
			{
				if ((this._Mandeh != value))
				{
					this.OnMandehChanging(value);
					this.SendPropertyChanging();
					this._Mandeh = value;
					this.SendPropertyChanged("Mandeh");
					this.OnMandehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharh", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string sharh
		{
			get
			{
				return this._sharh;
			}
			set
			{
				if ((this._sharh != value))
				{
					this.OnsharhChanging(value);
					this.SendPropertyChanging();
					this._sharh = value;
					this.SendPropertyChanged("sharh");
					this.OnsharhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Star_Sharh", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Star_Sharh
		{
			get
			{
				return this._Star_Sharh;
			}
			set
			{
				if ((this._Star_Sharh != value))
				{
					this.OnStar_SharhChanging(value);
					this.SendPropertyChanging();
					this._Star_Sharh = value;
					this.SendPropertyChanged("Star_Sharh");
					this.OnStar_SharhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.OnpointChanging(value);
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
					this.OnpointChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radif", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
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
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeCodeHesab", DbType="Decimal(5,0) NOT NULL")]
		public decimal typeCodeHesab
		{
			get
			{
				return this._typeCodeHesab;
			}
			set
			{
				if ((this._typeCodeHesab != value))
				{
					this.OntypeCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._typeCodeHesab = value;
					this.SendPropertyChanged("typeCodeHesab");
					this.OntypeCodeHesabChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FHChecked", DbType="TinyInt NOT NULL")]
		public byte FHChecked
		{
			get
			{
				return this._FHChecked;
			}
			set
			{
				if ((this._FHChecked != value))
				{
					this.OnFHCheckedChanging(value);
					this.SendPropertyChanging();
					this._FHChecked = value;
					this.SendPropertyChanged("FHChecked");
					this.OnFHCheckedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this.OnID_Level1Changing(value);
					this.SendPropertyChanging();
					this._ID_Level1 = value;
					this.SendPropertyChanged("ID_Level1");
					this.OnID_Level1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
		public long ID_Level2
		{
			get
			{
				return this._ID_Level2;
			}
			set
			{
				if ((this._ID_Level2 != value))
				{
					this.OnID_Level2Changing(value);
					this.SendPropertyChanging();
					this._ID_Level2 = value;
					this.SendPropertyChanged("ID_Level2");
					this.OnID_Level2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3", DbType="BigInt NOT NULL")]
		public long ID_Level3
		{
			get
			{
				return this._ID_Level3;
			}
			set
			{
				if ((this._ID_Level3 != value))
				{
					this.OnID_Level3Changing(value);
					this.SendPropertyChanging();
					this._ID_Level3 = value;
					this.SendPropertyChanged("ID_Level3");
					this.OnID_Level3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISGhanone", DbType="Bit NOT NULL")]
		public bool ISGhanone
		{
			get
			{
				return this._ISGhanone;
			}
			set
			{
				if ((this._ISGhanone != value))
				{
					this.OnISGhanoneChanging(value);
					this.SendPropertyChanging();
					this._ISGhanone = value;
					this.SendPropertyChanged("ISGhanone");
					this.OnISGhanoneChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bedeh", DbType="Decimal(15,0) NOT NULL")]
		public decimal bedeh
		{
			get
			{
				return this._bedeh;
			}
			set
			{
				if ((this._bedeh != value))
				{
					this.OnbedehChanging(value);
					this.SendPropertyChanging();
					this._bedeh = value;
					this.SendPropertyChanged("bedeh");
					this.OnbedehChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bestan", DbType="Decimal(15,0) NOT NULL")]
		public decimal bestan
		{
			get
			{
				return this._bestan;
			}
			set
			{
				if ((this._bestan != value))
				{
					this.OnbestanChanging(value);
					this.SendPropertyChanging();
					this._bestan = value;
					this.SendPropertyChanged("bestan");
					this.OnbestanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MablagAshari", DbType="Decimal(18,3) NOT NULL")]
		public decimal MablagAshari
		{
			get
			{
				return this._MablagAshari;
			}
			set
			{
				if ((this._MablagAshari != value))
				{
					this.OnMablagAshariChanging(value);
					this.SendPropertyChanging();
					this._MablagAshari = value;
					this.SendPropertyChanged("MablagAshari");
					this.OnMablagAshariChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_chekrooz", Storage="_chekroozs", ThisKey="San_no,Radif", OtherKey="San_no,Radif")]
		public EntitySet<chekrooz> chekroozs
		{
			get
			{
				return this._chekroozs;
			}
			set
			{
				this._chekroozs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_factoravamelrooz", Storage="_factoravamelroozs", ThisKey="San_no,Radif", OtherKey="San_no,Radif")]
		public EntitySet<factoravamelrooz> factoravamelroozs
		{
			get
			{
				return this._factoravamelroozs;
			}
			set
			{
				this._factoravamelroozs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_roozannex", Storage="_roozannexes", ThisKey="San_no,Radif", OtherKey="San_no,Radif")]
		public EntitySet<roozannex> roozannexes
		{
			get
			{
				return this._roozannexes;
			}
			set
			{
				this._roozannexes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_vamdarpardetailrooz", Storage="_vamdarpardetailroozs", ThisKey="San_no,Radif", OtherKey="San_no,Radif")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_rooz", Storage="_roozheader", ThisKey="San_no", OtherKey="San_no", IsForeignKey=true)]
		public roozheader roozheader
		{
			get
			{
				return this._roozheader.Entity;
			}
			set
			{
				roozheader previousValue = this._roozheader.Entity;
				if (((previousValue != value) 
							|| (this._roozheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._roozheader.Entity = null;
						previousValue.roozs.Remove(this);
					}
					this._roozheader.Entity = value;
					if ((value != null))
					{
						value.roozs.Add(this);
						this._San_no = value.San_no;
					}
					else
					{
						this._San_no = default(decimal);
					}
					this.SendPropertyChanged("roozheader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_rooz", Storage="_hesab", ThisKey="code", OtherKey="code", IsForeignKey=true)]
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
						previousValue.roozs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.roozs.Add(this);
						this._code = value.code;
					}
					else
					{
						this._code = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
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
		
		private void attach_chekroozs(chekrooz entity)
		{
			this.SendPropertyChanging();
			entity.rooz = this;
		}
		
		private void detach_chekroozs(chekrooz entity)
		{
			this.SendPropertyChanging();
			entity.rooz = null;
		}
		
		private void attach_factoravamelroozs(factoravamelrooz entity)
		{
			this.SendPropertyChanging();
			entity.rooz = this;
		}
		
		private void detach_factoravamelroozs(factoravamelrooz entity)
		{
			this.SendPropertyChanging();
			entity.rooz = null;
		}
		
		private void attach_roozannexes(roozannex entity)
		{
			this.SendPropertyChanging();
			entity.rooz = this;
		}
		
		private void detach_roozannexes(roozannex entity)
		{
			this.SendPropertyChanging();
			entity.rooz = null;
		}
		
		private void attach_vamdarpardetailroozs(vamdarpardetailrooz entity)
		{
			this.SendPropertyChanging();
			entity.rooz = this;
		}
		
		private void detach_vamdarpardetailroozs(vamdarpardetailrooz entity)
		{
			this.SendPropertyChanging();
			entity.rooz = null;
		}
	}

    [Table(Name = "dbo.typeavamel")]
	public partial class typeavamel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _Avamel_ID;
		
		private decimal _type_code;
		
		private EntityRef<avamel> _avamel;
		
		private EntityRef<type> _type;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAvamel_IDChanging(int value);
    partial void OnAvamel_IDChanged();
    partial void Ontype_codeChanging(decimal value);
    partial void Ontype_codeChanged();
    #endregion
		
		public typeavamel()
		{
			this._avamel = default(EntityRef<avamel>);
			this._type = default(EntityRef<type>);
			OnCreated();
		}

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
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
					if (this._avamel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAvamel_IDChanging(value);
					this.SendPropertyChanging();
					this._Avamel_ID = value;
					this.SendPropertyChanged("Avamel_ID");
					this.OnAvamel_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type_code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal type_code
		{
			get
			{
				return this._type_code;
			}
			set
			{
				if ((this._type_code != value))
				{
					if (this._type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontype_codeChanging(value);
					this.SendPropertyChanging();
					this._type_code = value;
					this.SendPropertyChanged("type_code");
					this.Ontype_codeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="avamel_typeavamel", Storage="_avamel", ThisKey="Avamel_ID", OtherKey="ID", IsForeignKey=true)]
		public avamel avamel
		{
			get
			{
				return this._avamel.Entity;
			}
			set
			{
				avamel previousValue = this._avamel.Entity;
				if (((previousValue != value) 
							|| (this._avamel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._avamel.Entity = null;
						previousValue.typeavamels.Remove(this);
					}
					this._avamel.Entity = value;
					if ((value != null))
					{
						value.typeavamels.Add(this);
						this._Avamel_ID = value.ID;
					}
					else
					{
						this._Avamel_ID = default(int);
					}
					this.SendPropertyChanged("avamel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_typeavamel", Storage="_type", ThisKey="type_code", OtherKey="code", IsForeignKey=true)]
		public type type
		{
			get
			{
				return this._type.Entity;
			}
			set
			{
				type previousValue = this._type.Entity;
				if (((previousValue != value) 
							|| (this._type.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._type.Entity = null;
						previousValue.typeavamels.Remove(this);
					}
					this._type.Entity = value;
					if ((value != null))
					{
						value.typeavamels.Add(this);
						this._type_code = value.code;
					}
					else
					{
						this._type_code = default(decimal);
					}
					this.SendPropertyChanged("type");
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

    [Table(Name = "dbo.traking_accountdetail")]
	public partial class traking_accountdetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnDateTrakingChanging(System.DateTime value);
    partial void OnDateTrakingChanged();
    partial void OnTrakingNumberChanging(long value);
    partial void OnTrakingNumberChanged();
    #endregion
		
		public traking_accountdetail()
		{
			OnCreated();
		}

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
		public System.DateTime DateTraking
		{
			get
			{
				return this._DateTraking;
			}
			set
			{
				if ((this._DateTraking != value))
				{
					this.OnDateTrakingChanging(value);
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
					this.OnDateTrakingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				if ((this._TrakingNumber != value))
				{
					this.OnTrakingNumberChanging(value);
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
					this.OnTrakingNumberChanged();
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
