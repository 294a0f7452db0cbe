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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_kargah]")]
	public partial class _kargah : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private System.Nullable<decimal> _codeKargah;
		
		private string _nameKargah;
		
		private string _nameKarfarma;
		
		private System.Nullable<decimal> _codeMelli;
		
		private string _address;
		
		private System.Nullable<decimal> _codePosti;
		
		private string _shobe;
		
		private System.Nullable<decimal> _peyman;
		
		private string _ParameterKargah;
		
		private string _ParameterPeyman;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OncodeKargahChanging(System.Nullable<decimal> value);
    partial void OncodeKargahChanged();
    partial void OnnameKargahChanging(string value);
    partial void OnnameKargahChanged();
    partial void OnnameKarfarmaChanging(string value);
    partial void OnnameKarfarmaChanged();
    partial void OncodeMelliChanging(System.Nullable<decimal> value);
    partial void OncodeMelliChanged();
    partial void OnaddressChanging(string value);
    partial void OnaddressChanged();
    partial void OncodePostiChanging(System.Nullable<decimal> value);
    partial void OncodePostiChanged();
    partial void OnshobeChanging(string value);
    partial void OnshobeChanged();
    partial void OnpeymanChanging(System.Nullable<decimal> value);
    partial void OnpeymanChanged();
    partial void OnParameterKargahChanging(string value);
    partial void OnParameterKargahChanged();
    partial void OnParameterPeymanChanging(string value);
    partial void OnParameterPeymanChanged();
    #endregion
		
		public _kargah()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeKargah", DbType="Decimal(11,0)")]
		public System.Nullable<decimal> codeKargah
		{
			get
			{
				return this._codeKargah;
			}
			set
			{
				if ((this._codeKargah != value))
				{
					this.OncodeKargahChanging(value);
					this.SendPropertyChanging();
					this._codeKargah = value;
					this.SendPropertyChanged("codeKargah");
					this.OncodeKargahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameKargah", DbType="NVarChar(50)")]
		public string nameKargah
		{
			get
			{
				return this._nameKargah;
			}
			set
			{
				if ((this._nameKargah != value))
				{
					this.OnnameKargahChanging(value);
					this.SendPropertyChanging();
					this._nameKargah = value;
					this.SendPropertyChanged("nameKargah");
					this.OnnameKargahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameKarfarma", DbType="NVarChar(50)")]
		public string nameKarfarma
		{
			get
			{
				return this._nameKarfarma;
			}
			set
			{
				if ((this._nameKarfarma != value))
				{
					this.OnnameKarfarmaChanging(value);
					this.SendPropertyChanging();
					this._nameKarfarma = value;
					this.SendPropertyChanged("nameKarfarma");
					this.OnnameKarfarmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeMelli", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> codeMelli
		{
			get
			{
				return this._codeMelli;
			}
			set
			{
				if ((this._codeMelli != value))
				{
					this.OncodeMelliChanging(value);
					this.SendPropertyChanging();
					this._codeMelli = value;
					this.SendPropertyChanged("codeMelli");
					this.OncodeMelliChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_address", DbType="NVarChar(70)")]
		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				if ((this._address != value))
				{
					this.OnaddressChanging(value);
					this.SendPropertyChanging();
					this._address = value;
					this.SendPropertyChanged("address");
					this.OnaddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codePosti", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> codePosti
		{
			get
			{
				return this._codePosti;
			}
			set
			{
				if ((this._codePosti != value))
				{
					this.OncodePostiChanging(value);
					this.SendPropertyChanging();
					this._codePosti = value;
					this.SendPropertyChanged("codePosti");
					this.OncodePostiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shobe", DbType="NVarChar(50)")]
		public string shobe
		{
			get
			{
				return this._shobe;
			}
			set
			{
				if ((this._shobe != value))
				{
					this.OnshobeChanging(value);
					this.SendPropertyChanging();
					this._shobe = value;
					this.SendPropertyChanged("shobe");
					this.OnshobeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_peyman", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> peyman
		{
			get
			{
				return this._peyman;
			}
			set
			{
				if ((this._peyman != value))
				{
					this.OnpeymanChanging(value);
					this.SendPropertyChanging();
					this._peyman = value;
					this.SendPropertyChanged("peyman");
					this.OnpeymanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterKargah", DbType="NVarChar(4)")]
		public string ParameterKargah
		{
			get
			{
				return this._ParameterKargah;
			}
			set
			{
				if ((this._ParameterKargah != value))
				{
					this.OnParameterKargahChanging(value);
					this.SendPropertyChanging();
					this._ParameterKargah = value;
					this.SendPropertyChanged("ParameterKargah");
					this.OnParameterKargahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParameterPeyman", DbType="NVarChar(4)")]
		public string ParameterPeyman
		{
			get
			{
				return this._ParameterPeyman;
			}
			set
			{
				if ((this._ParameterPeyman != value))
				{
					this.OnParameterPeymanChanging(value);
					this.SendPropertyChanging();
					this._ParameterPeyman = value;
					this.SendPropertyChanged("ParameterPeyman");
					this.OnParameterPeymanChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_personalmonth]")]
	public partial class _personalmonth : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _Sal;
		
		private string _Mah;
		
		private string _CodeKar;
		
		private string _CodePara;
		
		private string _Value;
		
		private string _Deactive;
		
		private EntityRef<_parameter> __parameter;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnSalChanging(string value);
    partial void OnSalChanged();
    partial void OnMahChanging(string value);
    partial void OnMahChanged();
    partial void OnCodeKarChanging(string value);
    partial void OnCodeKarChanged();
    partial void OnCodeParaChanging(string value);
    partial void OnCodeParaChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    partial void OnDeactiveChanging(string value);
    partial void OnDeactiveChanged();
    #endregion
		
		public _personalmonth()
		{
			this.__parameter = default(EntityRef<_parameter>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				if ((this._Sal != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSalChanging(value);
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
					this.OnSalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Mah
		{
			get
			{
				return this._Mah;
			}
			set
			{
				if ((this._Mah != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMahChanging(value);
					this.SendPropertyChanging();
					this._Mah = value;
					this.SendPropertyChanged("Mah");
					this.OnMahChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodePara", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodePara
		{
			get
			{
				return this._CodePara;
			}
			set
			{
				if ((this._CodePara != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeParaChanging(value);
					this.SendPropertyChanging();
					this._CodePara = value;
					this.SendPropertyChanged("CodePara");
					this.OnCodeParaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deactive", DbType="NVarChar(2)")]
		public string Deactive
		{
			get
			{
				return this._Deactive;
			}
			set
			{
				if ((this._Deactive != value))
				{
					this.OnDeactiveChanging(value);
					this.SendPropertyChanging();
					this._Deactive = value;
					this.SendPropertyChanged("Deactive");
					this.OnDeactiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter__personalmonth", Storage="__parameter", ThisKey="Sal,Mah,CodePara", OtherKey="Sal,Mah,code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue._personalmonths.Remove(this);
					}
					this.__parameter.Entity = value;
					if ((value != null))
					{
						value._personalmonths.Add(this);
						this._Sal = value.Sal;
						this._Mah = value.Mah;
						this._CodePara = value.code;
					}
					else
					{
						this._Sal = default(string);
						this._Mah = default(string);
						this._CodePara = default(string);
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
	}

	/// <summary>
	/// روزانه
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_personalday]")]
	public partial class _personalday : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;

		private string _Sal;

		private string _Mah;

		private string _Rooz;

		private string _CodeKar;

		private string _CodePara;

		private string _Value;
		
		private EntityRef<_parameter> __parameter;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnSalChanging(string value);
    partial void OnSalChanged();
    partial void OnMahChanging(string value);
    partial void OnMahChanged();
    partial void OnRoozChanging(string value);
    partial void OnRoozChanged();
    partial void OnCodeKarChanging(string value);
    partial void OnCodeKarChanged();
    partial void OnCodeParaChanging(string value);
    partial void OnCodeParaChanged();
    partial void OnValueChanging(string value);
    partial void OnValueChanged();
    #endregion
		
		public _personalday()
		{
			this.__parameter = default(EntityRef<_parameter>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				if ((this._Sal != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSalChanging(value);
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
					this.OnSalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Mah
		{
			get
			{
				return this._Mah;
			}
			set
			{
				if ((this._Mah != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMahChanging(value);
					this.SendPropertyChanging();
					this._Mah = value;
					this.SendPropertyChanged("Mah");
					this.OnMahChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rooz", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Rooz
		{
			get
			{
				return this._Rooz;
			}
			set
			{
				if ((this._Rooz != value))
				{
					this.OnRoozChanging(value);
					this.SendPropertyChanging();
					this._Rooz = value;
					this.SendPropertyChanged("Rooz");
					this.OnRoozChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodePara", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CodePara
		{
			get
			{
				return this._CodePara;
			}
			set
			{
				if ((this._CodePara != value))
				{
					if (this.__parameter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeParaChanging(value);
					this.SendPropertyChanging();
					this._CodePara = value;
					this.SendPropertyChanged("CodePara");
					this.OnCodeParaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(250)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter__personalday", Storage="__parameter", ThisKey="Sal,Mah,CodePara", OtherKey="Sal,Mah,code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue._personaldays.Remove(this);
					}
					this.__parameter.Entity = value;
					if ((value != null))
					{
						value._personaldays.Add(this);
						this._Sal = value.Sal;
						this._Mah = value.Mah;
						this._CodePara = value.code;
					}
					else
					{
						this._Sal = default(string);
						this._Mah = default(string);
						this._CodePara = default(string);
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
	}

	/// <summary>
	/// تنظیمات
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_setting]")]
	public partial class _setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _SettingID;

		private string _SettingValue;
		
		private string _Comment;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnSettingIDChanging(int value);
    partial void OnSettingIDChanged();
    partial void OnSettingValueChanging(string value);
    partial void OnSettingValueChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    #endregion
		
		public _setting()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingID", DbType="Int NOT NULL")]
		public int SettingID
		{
			get
			{
				return this._SettingID;
			}
			set
			{
				if ((this._SettingID != value))
				{
					this.OnSettingIDChanging(value);
					this.SendPropertyChanging();
					this._SettingID = value;
					this.SendPropertyChanged("SettingID");
					this.OnSettingIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingValue", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string SettingValue
		{
			get
			{
				return this._SettingValue;
			}
			set
			{
				if ((this._SettingValue != value))
				{
					this.OnSettingValueChanging(value);
					this.SendPropertyChanging();
					this._SettingValue = value;
					this.SendPropertyChanged("SettingValue");
					this.OnSettingValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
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
