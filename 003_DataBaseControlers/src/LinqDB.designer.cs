namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vamdarparrooz")]
	public class vamdarparrooz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IDVam;

		private byte _TypeVam;

		private System.Nullable<decimal> _San_no;

		private long _ID;

		private EntityRef<vamdarpar> _vamdarpar;

		private System.Data.Linq.EntityRef<roozheader> _roozheader;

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

		public vamdarparrooz()
		{
			this._vamdarpar = default(EntityRef<vamdarpar>);
			this._roozheader = default(EntityRef<roozheader>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVam", DbType="Int NOT NULL")]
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
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVam = value;
					this.SendPropertyChanged("IDVam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVam", DbType="TinyInt NOT NULL")]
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
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeVam = value;
					this.SendPropertyChanged("TypeVam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> San_no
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
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarparrooz", Storage="_vamdarpar", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public vamdarpar vamdarpar
		{
			get
			{
				return this._vamdarpar.Entity;
			}
			set
			{
				vamdarpar previousValue = this._vamdarpar.Entity;
				if (((previousValue != value) 
							|| (this._vamdarpar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._vamdarpar.Entity = null;
						previousValue.vamdarparroozs.Remove(this);
					}
					this._vamdarpar.Entity = value;
					if ((value != null))
					{
						value.vamdarparroozs.Add(this);
						this._IDVam = value.IDVam;
						this._TypeVam = value.TypeVam;
					}
					else
					{
						this._IDVam = 0;
						this._TypeVam = 0;
					}
					this.SendPropertyChanged("vamdarpar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_vamdarparrooz", Storage="_roozheader", ThisKey="San_no", OtherKey="San_no", IsForeignKey=true, DeleteRule="CASCADE")]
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
						previousValue.vamdarparroozs.Remove(this);
					}
					this._roozheader.Entity = value;
					if ((value != null))
					{
						value.vamdarparroozs.Add(this);
						this._San_no = value.San_no;
					}
					else
					{
						this._San_no = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("roozheader");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vamdarparhesab")]
	public class vamdarparhesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IDVam;

		private byte _TypeVam;

		private byte _TypeCode;

		private decimal _CodeHesab;

		private EntityRef<vamdarpar> _vamdarpar;

		private EntityRef<hesab> _hesab;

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

		public vamdarparhesab()
		{
			this._vamdarpar = default(EntityRef<vamdarpar>);
			this._hesab = default(EntityRef<hesab>);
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
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVam = value;
					this.SendPropertyChanged("IDVam");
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
					if (this._vamdarpar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeVam = value;
					this.SendPropertyChanged("TypeVam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeCode", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte TypeCode
		{
			get
			{
				return this._TypeCode;
			}
			set
			{
				if ((this._TypeCode != value))
				{
					this.SendPropertyChanging();
					this._TypeCode = value;
					this.SendPropertyChanged("TypeCode");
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
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="vamdarpar_vamdarparhesab", Storage="_vamdarpar", ThisKey="IDVam,TypeVam", OtherKey="IDVam,TypeVam", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public vamdarpar vamdarpar
		{
			get
			{
				return this._vamdarpar.Entity;
			}
			set
			{
				vamdarpar previousValue = this._vamdarpar.Entity;
				if (((previousValue != value) 
							|| (this._vamdarpar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._vamdarpar.Entity = null;
						previousValue.vamdarparhesabs.Remove(this);
					}
					this._vamdarpar.Entity = value;
					if ((value != null))
					{
						value.vamdarparhesabs.Add(this);
						this._IDVam = value.IDVam;
						this._TypeVam = value.TypeVam;
					}
					else
					{
						this._IDVam = 0;
						this._TypeVam = 0;
					}
					this.SendPropertyChanged("vamdarpar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_vamdarparhesab", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true)]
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
						previousValue.vamdarparhesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.vamdarparhesabs.Add(this);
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.visitor")]
	public class visitor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private long _IDLevelAfloat;

		private byte _TypeVisit;

		private byte _PorsantType;

		private double _PorsantValue;

		private EntitySet<porsantpatternlevel> _porsantpatternlevels;

		private EntityRef<levelafloat> _levelafloat;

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

		public visitor()
		{
			this._porsantpatternlevels = new EntitySet<porsantpatternlevel>(new Action<porsantpatternlevel>(this.attach_porsantpatternlevels), new Action<porsantpatternlevel>(this.detach_porsantpatternlevels));
			this._levelafloat = default(EntityRef<levelafloat>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelAfloat", DbType="BigInt NOT NULL")]
		public long IDLevelAfloat
		{
			get
			{
				return this._IDLevelAfloat;
			}
			set
			{
				if ((this._IDLevelAfloat != value))
				{
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDLevelAfloat = value;
					this.SendPropertyChanged("IDLevelAfloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeVisit", DbType="TinyInt NOT NULL")]
		public byte TypeVisit
		{
			get
			{
				return this._TypeVisit;
			}
			set
			{
				if ((this._TypeVisit != value))
				{
					this.SendPropertyChanging();
					this._TypeVisit = value;
					this.SendPropertyChanged("TypeVisit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantType", DbType="TinyInt NOT NULL")]
		public byte PorsantType
		{
			get
			{
				return this._PorsantType;
			}
			set
			{
				if ((this._PorsantType != value))
				{
					this.SendPropertyChanging();
					this._PorsantType = value;
					this.SendPropertyChanged("PorsantType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantValue", DbType="Float NOT NULL")]
		public double PorsantValue
		{
			get
			{
				return this._PorsantValue;
			}
			set
			{
				if ((this._PorsantValue != value))
				{
					this.SendPropertyChanging();
					this._PorsantValue = value;
					this.SendPropertyChanged("PorsantValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="visitor_porsantpatternlevel", Storage="_porsantpatternlevels", ThisKey="ID", OtherKey="IDVisitor")]
		public EntitySet<porsantpatternlevel> porsantpatternlevels
		{
			get
			{
				return this._porsantpatternlevels;
			}
			set
			{
				this._porsantpatternlevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_visitor", Storage="_levelafloat", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.visitors.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.visitors.Add(this);
						this._IDLevelAfloat = value.IDLevelAfloat;
					}
					else
					{
						this._IDLevelAfloat = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_porsantpatternlevels(porsantpatternlevel entity)
		{
			this.SendPropertyChanging();
			entity.visitor = this;
		}
		
		private void detach_porsantpatternlevels(porsantpatternlevel entity)
		{
			this.SendPropertyChanging();
			entity.visitor = null;
		}
	}
}
