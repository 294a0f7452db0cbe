namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cheklevel")]
	public partial class cheklevel : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _recIndex;

		private int _radif_ch;

		private string _d_p;

		private byte _doreh;

		private byte _Amaliat;

		private byte _RadifAmaliat;

		private byte _TypeRadif;

		private byte _level;

		private long _ID_level;

		private long _AftIndexL;

		private long _Event_ID;

		private int _Event_Row;

		private System.Guid _RecordID;

		private EntityRef<chekamaliathesab> _chekamaliathesab;

		private EntityRef<levelafloat> _levelafloat;

		#region Extensibility Method Definitions

		partial void OnLoaded();

		partial void OnValidate(System.Data.Linq.ChangeAction action);

		partial void OnCreated();

		partial void OnrecIndexChanged();

		partial void OnrecIndexChanging(long value);

		partial void Onradif_chChanged();

		partial void Onradif_chChanging(int value);

		partial void Ond_pChanged();

		partial void Ond_pChanging(string value);

		partial void OndorehChanged();

		partial void OndorehChanging(byte value);

		partial void OnAmaliatChanged();

		partial void OnAmaliatChanging(byte value);

		partial void OnRadifAmaliatChanged();

		partial void OnRadifAmaliatChanging(byte value);

		partial void OnTypeRadifChanged();

		partial void OnTypeRadifChanging(byte value);

		partial void OnlevelChanged();

		partial void OnlevelChanging(byte value);

		partial void OnID_levelChanged();

		partial void OnID_levelChanging(long value);

		partial void OnAftIndexLChanged();

		partial void OnAftIndexLChanging(long value);

		partial void OnEvent_IDChanged();

		partial void OnEvent_IDChanging(long value);

		partial void OnEvent_RowChanged();

		partial void OnEvent_RowChanging(int value);

		partial void OnRecordIDChanged();

		partial void OnRecordIDChanging(System.Guid value);
		#endregion

		public cheklevel()
		{
			this._chekamaliathesab = default(EntityRef<chekamaliathesab>);
			this._levelafloat = default(EntityRef<levelafloat>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				if ((this._radif_ch != value))
				{
					if (this._chekamaliathesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					if (this._chekamaliathesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					if (this._chekamaliathesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amaliat", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Amaliat
		{
			get
			{
				return this._Amaliat;
			}
			set
			{
				if ((this._Amaliat != value))
				{
					if (this._chekamaliathesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAmaliatChanging(value);
					this.SendPropertyChanging();
					this._Amaliat = value;
					this.SendPropertyChanged("Amaliat");
					this.OnAmaliatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifAmaliat", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte RadifAmaliat
		{
			get
			{
				return this._RadifAmaliat;
			}
			set
			{
				if ((this._RadifAmaliat != value))
				{
					if (this._chekamaliathesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRadifAmaliatChanging(value);
					this.SendPropertyChanging();
					this._RadifAmaliat = value;
					this.SendPropertyChanged("RadifAmaliat");
					this.OnRadifAmaliatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRadif", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte TypeRadif
		{
			get
			{
				return this._TypeRadif;
			}
			set
			{
				if ((this._TypeRadif != value))
				{
					if (this._chekamaliathesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeRadifChanging(value);
					this.SendPropertyChanging();
					this._TypeRadif = value;
					this.SendPropertyChanged("TypeRadif");
					this.OnTypeRadifChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[level]", Storage="_level", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte level
		{
			get
			{
				return this._level;
			}
			set
			{
				if ((this._level != value))
				{
					this.OnlevelChanging(value);
					this.SendPropertyChanging();
					this._level = value;
					this.SendPropertyChanged("level");
					this.OnlevelChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_level", DbType="BigInt NOT NULL")]
		public long ID_level
		{
			get
			{
				return this._ID_level;
			}
			set
			{
				if ((this._ID_level != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnID_levelChanging(value);
					this.SendPropertyChanging();
					this._ID_level = value;
					this.SendPropertyChanged("ID_level");
					this.OnID_levelChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AftIndexL", DbType="BigInt NOT NULL")]
		public long AftIndexL
		{
			get
			{
				return this._AftIndexL;
			}
			set
			{
				if ((this._AftIndexL != value))
				{
					this.OnAftIndexLChanging(value);
					this.SendPropertyChanging();
					this._AftIndexL = value;
					this.SendPropertyChanged("AftIndexL");
					this.OnAftIndexLChanged();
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliathesab_cheklevel", Storage="_chekamaliathesab", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", IsForeignKey=true)]
		public chekamaliathesab chekamaliathesab
		{
			get
			{
				return this._chekamaliathesab.Entity;
			}
			set
			{
				chekamaliathesab previousValue = this._chekamaliathesab.Entity;
				if (((previousValue != value) 
							|| (this._chekamaliathesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._chekamaliathesab.Entity = null;
						previousValue.cheklevels.Remove(this);
					}
					this._chekamaliathesab.Entity = value;
					if ((value != null))
					{
						value.cheklevels.Add(this);
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._doreh = value.doreh;
						this._Amaliat = value.Amaliat;
						this._RadifAmaliat = value.RadifAmaliat;
						this._TypeRadif = value.TypeRadif;
					}
					else
					{
						this._radif_ch = default(int);
						this._d_p = default(string);
						this._doreh = default(byte);
						this._Amaliat = default(byte);
						this._RadifAmaliat = default(byte);
						this._TypeRadif = default(byte);
					}
					this.SendPropertyChanged("chekamaliathesab");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_cheklevel", Storage="_levelafloat", ThisKey="ID_level", OtherKey="IDLevelAfloat", IsForeignKey=true)]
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
						previousValue.cheklevels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.cheklevels.Add(this);
						this._ID_level = value.IDLevelAfloat;
					}
					else
					{
						this._ID_level = default(long);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekrooz")]
	public partial class chekrooz : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _recIndex;

		private decimal _San_no;

		private decimal _Radif;

		private int _radif_ch;

		private string _d_p;

		private byte _doreh;

		private byte _Amaliat;

		private byte _RadifAmaliat;

		private byte _TypeRadif;

		private long _Event_ID;

		private int _Event_Row;

		private System.Guid _RecordID;

		private EntityRef<chekamaliattype> _chekamaliattype;

		private EntityRef<rooz> _rooz;

		#region Extensibility Method Definitions

		partial void OnLoaded();

		partial void OnValidate(System.Data.Linq.ChangeAction action);

		partial void OnCreated();

		partial void OnrecIndexChanged();

		partial void OnrecIndexChanging(long value);

		partial void OnSan_noChanged();

		partial void OnSan_noChanging(decimal value);

		partial void OnRadifChanged();

		partial void OnRadifChanging(decimal value);

		partial void Onradif_chChanged();

		partial void Onradif_chChanging(int value);

		partial void Ond_pChanged();

		partial void Ond_pChanging(string value);

		partial void OndorehChanged();

		partial void OndorehChanging(byte value);

		partial void OnAmaliatChanged();

		partial void OnAmaliatChanging(byte value);

		partial void OnRadifAmaliatChanged();

		partial void OnRadifAmaliatChanging(byte value);

		partial void OnTypeRadifChanged();

		partial void OnTypeRadifChanging(byte value);

		partial void OnEvent_IDChanged();

		partial void OnEvent_IDChanging(long value);

		partial void OnEvent_RowChanged();

		partial void OnEvent_RowChanging(int value);

		partial void OnRecordIDChanged();

		partial void OnRecordIDChanging(System.Guid value);
		#endregion

		public chekrooz()
		{
			this._chekamaliattype = default(EntityRef<chekamaliattype>);
			this._rooz = default(EntityRef<rooz>);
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
					if (this._rooz.HasLoadedOrAssignedValue)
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
					if (this._rooz.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRadifChanging(value);
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
					this.OnRadifChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif_ch", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				if ((this._radif_ch != value))
				{
					if (this._chekamaliattype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onradif_chChanging(value);
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
					this.Onradif_chChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_d_p", DbType="NVarChar(1) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if ((this._d_p != value))
				{
					if (this._chekamaliattype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ond_pChanging(value);
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
					this.Ond_pChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_doreh", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				if ((this._doreh != value))
				{
					if (this._chekamaliattype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OndorehChanging(value);
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
					this.OndorehChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amaliat", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Amaliat
		{
			get
			{
				return this._Amaliat;
			}
			set
			{
				if ((this._Amaliat != value))
				{
					if (this._chekamaliattype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAmaliatChanging(value);
					this.SendPropertyChanging();
					this._Amaliat = value;
					this.SendPropertyChanged("Amaliat");
					this.OnAmaliatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifAmaliat", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte RadifAmaliat
		{
			get
			{
				return this._RadifAmaliat;
			}
			set
			{
				if ((this._RadifAmaliat != value))
				{
					if (this._chekamaliattype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRadifAmaliatChanging(value);
					this.SendPropertyChanging();
					this._RadifAmaliat = value;
					this.SendPropertyChanged("RadifAmaliat");
					this.OnRadifAmaliatChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRadif", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte TypeRadif
		{
			get
			{
				return this._TypeRadif;
			}
			set
			{
				if ((this._TypeRadif != value))
				{
					if (this._chekamaliattype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeRadifChanging(value);
					this.SendPropertyChanging();
					this._TypeRadif = value;
					this.SendPropertyChanged("TypeRadif");
					this.OnTypeRadifChanged();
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliattype_chekrooz", Storage="_chekamaliattype", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", IsForeignKey=true)]
		public chekamaliattype chekamaliattype
		{
			get
			{
				return this._chekamaliattype.Entity;
			}
			set
			{
				chekamaliattype previousValue = this._chekamaliattype.Entity;
				if (((previousValue != value) 
							|| (this._chekamaliattype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._chekamaliattype.Entity = null;
						previousValue.chekroozs.Remove(this);
					}
					this._chekamaliattype.Entity = value;
					if ((value != null))
					{
						value.chekroozs.Add(this);
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._doreh = value.doreh;
						this._Amaliat = value.Amaliat;
						this._RadifAmaliat = value.RadifAmaliat;
						this._TypeRadif = value.TypeRadif;
					}
					else
					{
						this._radif_ch = default(int);
						this._d_p = default(string);
						this._doreh = default(byte);
						this._Amaliat = default(byte);
						this._RadifAmaliat = default(byte);
						this._TypeRadif = default(byte);
					}
					this.SendPropertyChanged("chekamaliattype");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rooz_chekrooz", Storage="_rooz", ThisKey="San_no,Radif", OtherKey="San_no,Radif", IsForeignKey=true)]
		public rooz rooz
		{
			get
			{
				return this._rooz.Entity;
			}
			set
			{
				rooz previousValue = this._rooz.Entity;
				if (((previousValue != value) 
							|| (this._rooz.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rooz.Entity = null;
						previousValue.chekroozs.Remove(this);
					}
					this._rooz.Entity = value;
					if ((value != null))
					{
						value.chekroozs.Add(this);
						this._San_no = value.San_no;
						this._Radif = value.Radif;
					}
					else
					{
						this._San_no = default(decimal);
						this._Radif = default(decimal);
					}
					this.SendPropertyChanged("rooz");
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
