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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.goodsattributetype")]
	public partial class goodsattributetype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AttribID;
		
		private decimal _codeType;
		
		private int _ID;
		
		private EntityRef<goodsattribute> _goodsattribute;
		
		private EntityRef<type> _type;
		
		#region Extensibility Method Definitions
		partial void OnAttribIDChanging(int value);
		partial void OnAttribIDChanged();
		partial void OncodeTypeChanging(decimal value);
		partial void OncodeTypeChanged();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		#endregion
		
		public goodsattributetype()
		{
			this._goodsattribute = default(EntityRef<goodsattribute>);
			this._type = default(EntityRef<type>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AttribID
		{
			get
			{
				return this._AttribID;
			}
			set
			{
				if ((this._AttribID != value))
				{
					if (this._goodsattribute.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAttribIDChanging(value);
					this.SendPropertyChanging();
					this._AttribID = value;
					this.SendPropertyChanged("AttribID");
					this.OnAttribIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeType", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal codeType
		{
			get
			{
				return this._codeType;
			}
			set
			{
				if ((this._codeType != value))
				{
					if (this._type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OncodeTypeChanging(value);
					this.SendPropertyChanging();
					this._codeType = value;
					this.SendPropertyChanged("codeType");
					this.OncodeTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattribute_goodsattributetype", Storage="_goodsattribute", ThisKey="AttribID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public goodsattribute goodsattribute
		{
			get
			{
				return this._goodsattribute.Entity;
			}
			set
			{
				goodsattribute previousValue = this._goodsattribute.Entity;
				if (((previousValue != value) 
							|| (this._goodsattribute.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._goodsattribute.Entity = null;
						previousValue.goodsattributetypes.Remove(this);
					}
					this._goodsattribute.Entity = value;
					if ((value != null))
					{
						value.goodsattributetypes.Add(this);
						this._AttribID = value.ID;
					}
					else
					{
						this._AttribID = default(int);
					}
					this.SendPropertyChanged("goodsattribute");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_goodsattributetype", Storage="_type", ThisKey="codeType", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.goodsattributetypes.Remove(this);
					}
					this._type.Entity = value;
					if ((value != null))
					{
						value.goodsattributetypes.Add(this);
						this._codeType = value.code;
					}
					else
					{
						this._codeType = default(decimal);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.goodsattributedetails")]
	public partial class goodsattributedetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _AttribID;
		
		private string _AttribValue1;
		
		private string _AttribValue2;
		
		private System.Guid _RecordID;
		
		private EntitySet<goodsattributevalue> _goodsattributevalues;
		
		private EntityRef<goodsattribute> _goodsattribute;
		
		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnAttribIDChanging(int value);
		partial void OnAttribIDChanged();
		partial void OnAttribValue1Changing(string value);
		partial void OnAttribValue1Changed();
		partial void OnAttribValue2Changing(string value);
		partial void OnAttribValue2Changed();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion
		
		public goodsattributedetail()
		{
			this._goodsattributevalues = new EntitySet<goodsattributevalue>(new Action<goodsattributevalue>(this.attach_goodsattributevalues), new Action<goodsattributevalue>(this.detach_goodsattributevalues));
			this._goodsattribute = default(EntityRef<goodsattribute>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribID", DbType="Int NOT NULL")]
		public int AttribID
		{
			get
			{
				return this._AttribID;
			}
			set
			{
				if ((this._AttribID != value))
				{
					if (this._goodsattribute.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAttribIDChanging(value);
					this.SendPropertyChanging();
					this._AttribID = value;
					this.SendPropertyChanged("AttribID");
					this.OnAttribIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribValue1", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string AttribValue1
		{
			get
			{
				return this._AttribValue1;
			}
			set
			{
				if ((this._AttribValue1 != value))
				{
					this.OnAttribValue1Changing(value);
					this.SendPropertyChanging();
					this._AttribValue1 = value;
					this.SendPropertyChanged("AttribValue1");
					this.OnAttribValue1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribValue2", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string AttribValue2
		{
			get
			{
				return this._AttribValue2;
			}
			set
			{
				if ((this._AttribValue2 != value))
				{
					this.OnAttribValue2Changing(value);
					this.SendPropertyChanging();
					this._AttribValue2 = value;
					this.SendPropertyChanged("AttribValue2");
					this.OnAttribValue2Changed();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattributedetail_goodsattributevalue", Storage="_goodsattributevalues", ThisKey="ID", OtherKey="AttribDetailsID")]
		public EntitySet<goodsattributevalue> goodsattributevalues
		{
			get
			{
				return this._goodsattributevalues;
			}
			set
			{
				this._goodsattributevalues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattribute_goodsattributedetail", Storage="_goodsattribute", ThisKey="AttribID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public goodsattribute goodsattribute
		{
			get
			{
				return this._goodsattribute.Entity;
			}
			set
			{
				goodsattribute previousValue = this._goodsattribute.Entity;
				if (((previousValue != value) 
							|| (this._goodsattribute.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._goodsattribute.Entity = null;
						previousValue.goodsattributedetails.Remove(this);
					}
					this._goodsattribute.Entity = value;
					if ((value != null))
					{
						value.goodsattributedetails.Add(this);
						this._AttribID = value.ID;
					}
					else
					{
						this._AttribID = default(int);
					}
					this.SendPropertyChanged("goodsattribute");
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

		private void attach_goodsattributevalues(goodsattributevalue entity)
		{
			this.SendPropertyChanging();
			entity.goodsattributedetail = this;
		}
		
		private void detach_goodsattributevalues(goodsattributevalue entity)
		{
			this.SendPropertyChanging();
			entity.goodsattributedetail = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.goodsattribute")]
	public partial class goodsattribute : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _AttribName;
		
		private byte _AttribType;
		
		private System.Guid _RecordID;
		
		private EntitySet<goodsattributedetail> _goodsattributedetails;
		
		private EntitySet<goodsattributetype> _goodsattributetypes;

		private EntitySet<goodsattributevalue> _goodsattributevalues;
		
		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnAttribNameChanging(string value);
		partial void OnAttribNameChanged();
		partial void OnAttribTypeChanging(byte value);
		partial void OnAttribTypeChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion
		
		public goodsattribute()
		{
			this._goodsattributedetails = new EntitySet<goodsattributedetail>(new Action<goodsattributedetail>(this.attach_goodsattributedetails), new Action<goodsattributedetail>(this.detach_goodsattributedetails));
			this._goodsattributetypes = new EntitySet<goodsattributetype>(new Action<goodsattributetype>(this.attach_goodsattributetypes), new Action<goodsattributetype>(this.detach_goodsattributetypes));
			this._goodsattributevalues = new EntitySet<goodsattributevalue>(new Action<goodsattributevalue>(this.attach_goodsattributevalues), new Action<goodsattributevalue>(this.detach_goodsattributevalues));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribName", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
		public string AttribName
		{
			get
			{
				return this._AttribName;
			}
			set
			{
				if ((this._AttribName != value))
				{
					this.OnAttribNameChanging(value);
					this.SendPropertyChanging();
					this._AttribName = value;
					this.SendPropertyChanged("AttribName");
					this.OnAttribNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribType", DbType="TinyInt NOT NULL")]
		public byte AttribType
		{
			get
			{
				return this._AttribType;
			}
			set
			{
				if ((this._AttribType != value))
				{
					this.OnAttribTypeChanging(value);
					this.SendPropertyChanging();
					this._AttribType = value;
					this.SendPropertyChanged("AttribType");
					this.OnAttribTypeChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattribute_goodsattributedetail", Storage="_goodsattributedetails", ThisKey="ID", OtherKey="AttribID")]
		public EntitySet<goodsattributedetail> goodsattributedetails
		{
			get
			{
				return this._goodsattributedetails;
			}
			set
			{
				this._goodsattributedetails.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattribute_goodsattributetype", Storage="_goodsattributetypes", ThisKey="ID", OtherKey="AttribID")]
		public EntitySet<goodsattributetype> goodsattributetypes
		{
			get
			{
				return this._goodsattributetypes;
			}
			set
			{
				this._goodsattributetypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattribute_goodsattributevalue", Storage="_goodsattributevalues", ThisKey="ID", OtherKey="AttribID")]
		public EntitySet<goodsattributevalue> goodsattributevalues
		{
			get
			{
				return this._goodsattributevalues;
			}
			set
			{
				this._goodsattributevalues.Assign(value);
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

		private void attach_goodsattributedetails(goodsattributedetail entity)
		{
			this.SendPropertyChanging();
			entity.goodsattribute = this;
		}
		
		private void detach_goodsattributedetails(goodsattributedetail entity)
		{
			this.SendPropertyChanging();
			entity.goodsattribute = null;
		}
		private void attach_goodsattributetypes(goodsattributetype entity)
		{
			this.SendPropertyChanging();
			entity.goodsattribute = this;
		}
		
		private void detach_goodsattributetypes(goodsattributetype entity)
		{
			this.SendPropertyChanging();
			entity.goodsattribute = null;
		}

		private void attach_goodsattributevalues(goodsattributevalue entity)
		{
			this.SendPropertyChanging();
			entity.goodsattribute = this;
		}
		
		private void detach_goodsattributevalues(goodsattributevalue entity)
		{
			this.SendPropertyChanging();
			entity.goodsattribute = null;
		}
	}
}
#pragma warning restore 1591
