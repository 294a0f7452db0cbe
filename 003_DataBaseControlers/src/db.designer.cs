namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.porsantpatterndetailtype")]
	public class porsantpatterndetailtype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _PorsantPatternDetail_ID;
		
		private System.Nullable<decimal> _type_code;
		
		private EntityRef<porsantpatterndetail> _porsantpatterndetail;
		
		private EntityRef<type> _type;

		public porsantpatterndetailtype()
		{
			this._porsantpatterndetail = default(EntityRef<porsantpatterndetail>);
			this._type = default(EntityRef<type>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantPatternDetail_ID", DbType="Int NOT NULL")]
		public int PorsantPatternDetail_ID
		{
			get
			{
				return this._PorsantPatternDetail_ID;
			}
			set
			{
				if ((this._PorsantPatternDetail_ID != value))
				{
					if (this._porsantpatterndetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PorsantPatternDetail_ID = value;
					this.SendPropertyChanged("PorsantPatternDetail_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type_code", DbType="Decimal(4,0)")]
		public System.Nullable<decimal> type_code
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
					this.SendPropertyChanging();
					this._type_code = value;
					this.SendPropertyChanged("type_code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpatterndetail_porsantpatterndetailtype", Storage="_porsantpatterndetail", ThisKey="PorsantPatternDetail_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public porsantpatterndetail porsantpatterndetail
		{
			get
			{
				return this._porsantpatterndetail.Entity;
			}
			set
			{
				porsantpatterndetail previousValue = this._porsantpatterndetail.Entity;
				if (((previousValue != value) 
							|| (this._porsantpatterndetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._porsantpatterndetail.Entity = null;
						previousValue.porsantpatterndetailtypes.Remove(this);
					}
					this._porsantpatterndetail.Entity = value;
					if ((value != null))
					{
						value.porsantpatterndetailtypes.Add(this);
						this._PorsantPatternDetail_ID = value.ID;
					}
					else
					{
						this._PorsantPatternDetail_ID = default(int);
					}
					this.SendPropertyChanged("porsantpatterndetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_porsantpatterndetailtype", Storage="_type", ThisKey="type_code", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.porsantpatterndetailtypes.Remove(this);
					}
					this._type.Entity = value;
					if ((value != null))
					{
						value.porsantpatterndetailtypes.Add(this);
						this._type_code = value.code;
					}
					else
					{
						this._type_code = default(Nullable<decimal>);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.porsantpatternlevel")]
	public class porsantpatternlevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _PorsantPattern_ID;
		
		private int _IDVisitor;
		
		private EntityRef<porsantpattern> _porsantpattern;
		
		private EntityRef<visitor> _visitor;

		public porsantpatternlevel()
		{
			this._porsantpattern = default(EntityRef<porsantpattern>);
			this._visitor = default(EntityRef<visitor>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantPattern_ID", DbType="Int NOT NULL")]
		public int PorsantPattern_ID
		{
			get
			{
				return this._PorsantPattern_ID;
			}
			set
			{
				if ((this._PorsantPattern_ID != value))
				{
					if (this._porsantpattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PorsantPattern_ID = value;
					this.SendPropertyChanged("PorsantPattern_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVisitor", DbType="Int NOT NULL")]
		public int IDVisitor
		{
			get
			{
				return this._IDVisitor;
			}
			set
			{
				if ((this._IDVisitor != value))
				{
					if (this._visitor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVisitor = value;
					this.SendPropertyChanged("IDVisitor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpattern_porsantpatternlevel", Storage="_porsantpattern", ThisKey="PorsantPattern_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public porsantpattern porsantpattern
		{
			get
			{
				return this._porsantpattern.Entity;
			}
			set
			{
				porsantpattern previousValue = this._porsantpattern.Entity;
				if (((previousValue != value) 
							|| (this._porsantpattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._porsantpattern.Entity = null;
						previousValue.porsantpatternlevels.Remove(this);
					}
					this._porsantpattern.Entity = value;
					if ((value != null))
					{
						value.porsantpatternlevels.Add(this);
						this._PorsantPattern_ID = value.ID;
					}
					else
					{
						this._PorsantPattern_ID = default(int);
					}
					this.SendPropertyChanged("porsantpattern");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="visitor_porsantpatternlevel", Storage="_visitor", ThisKey="IDVisitor", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public visitor visitor
		{
			get
			{
				return this._visitor.Entity;
			}
			set
			{
				visitor previousValue = this._visitor.Entity;
				if (((previousValue != value) 
							|| (this._visitor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._visitor.Entity = null;
						previousValue.porsantpatternlevels.Remove(this);
					}
					this._visitor.Entity = value;
					if ((value != null))
					{
						value.porsantpatternlevels.Add(this);
						this._IDVisitor = value.ID;
					}
					else
					{
						this._IDVisitor = default(int);
					}
					this.SendPropertyChanged("visitor");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.possetting")]
	public class possetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _POS_IP;
		
		private string _System_IP;
		
		private decimal _POS_Code;
		
		private string _Name;
		
		private string _Com;
		
		private int _PortNO;
		
		private byte _Type;
		
		private byte _TypeCommunication;
		
		private int _Timeout;

		public possetting()
		{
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_IP", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string POS_IP
		{
			get
			{
				return this._POS_IP;
			}
			set
			{
				if ((this._POS_IP != value))
				{
					this.SendPropertyChanging();
					this._POS_IP = value;
					this.SendPropertyChanged("POS_IP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_System_IP", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string System_IP
		{
			get
			{
				return this._System_IP;
			}
			set
			{
				if ((this._System_IP != value))
				{
					this.SendPropertyChanging();
					this._System_IP = value;
					this.SendPropertyChanged("System_IP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_Code", DbType="Decimal(10,0) NOT NULL")]
		public decimal POS_Code
		{
			get
			{
				return this._POS_Code;
			}
			set
			{
				if ((this._POS_Code != value))
				{
					this.SendPropertyChanging();
					this._POS_Code = value;
					this.SendPropertyChanged("POS_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Com", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Com
		{
			get
			{
				return this._Com;
			}
			set
			{
				if ((this._Com != value))
				{
					this.SendPropertyChanging();
					this._Com = value;
					this.SendPropertyChanged("Com");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortNO", DbType="Int NOT NULL")]
		public int PortNO
		{
			get
			{
				return this._PortNO;
			}
			set
			{
				if ((this._PortNO != value))
				{
					this.SendPropertyChanging();
					this._PortNO = value;
					this.SendPropertyChanged("PortNO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeCommunication", DbType="TinyInt NOT NULL")]
		public byte TypeCommunication
		{
			get
			{
				return this._TypeCommunication;
			}
			set
			{
				if ((this._TypeCommunication != value))
				{
					this.SendPropertyChanging();
					this._TypeCommunication = value;
					this.SendPropertyChanged("TypeCommunication");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timeout", DbType="Int NOT NULL")]
		public int Timeout
		{
			get
			{
				return this._Timeout;
			}
			set
			{
				if ((this._Timeout != value))
				{
					this.SendPropertyChanging();
					this._Timeout = value;
					this.SendPropertyChanged("Timeout");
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
