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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekamaliathesab")]
	public partial class chekamaliathesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private int _radif_ch;
		
		private string _d_p;
		
		private byte _doreh;
		
		private byte _Amaliat;
		
		private byte _RadifAmaliat;
		
		private byte _TypeRadif;
		
		private decimal _CodeHesab;
		
		private long _AftIndexAH;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private System.Guid _RecordID;
		
		private EntitySet<cheklevel> _cheklevels;
		
		private EntityRef<chekamaliattype> _chekamaliattype;
		
		private EntityRef<hesab> _hesab;

		public chekamaliathesab()
		{
			this._cheklevels = new EntitySet<cheklevel>(new Action<cheklevel>(this.attach_cheklevels), new Action<cheklevel>(this.detach_cheklevels));
			this._chekamaliattype = default(EntityRef<chekamaliattype>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AftIndexAH", DbType="BigInt NOT NULL")]
		public long AftIndexAH
		{
			get
			{
				return this._AftIndexAH;
			}
			set
			{
				if ((this._AftIndexAH != value))
				{
					this.OnAftIndexAHChanging(value);
					this.SendPropertyChanging();
					this._AftIndexAH = value;
					this.SendPropertyChanged("AftIndexAH");
					this.OnAftIndexAHChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliathesab_cheklevel", Storage="_cheklevels", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif")]
		public EntitySet<cheklevel> cheklevels
		{
			get
			{
				return this._cheklevels;
			}
			set
			{
				this._cheklevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliattype_chekamaliathesab", Storage="_chekamaliattype", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", IsForeignKey=true)]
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
						previousValue.chekamaliathesab = null;
					}
					this._chekamaliattype.Entity = value;
					if ((value != null))
					{
						value.chekamaliathesab = this;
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_chekamaliathesab", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true)]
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
						previousValue.chekamaliathesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.chekamaliathesabs.Add(this);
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
		
		private void attach_cheklevels(cheklevel entity)
		{
			this.SendPropertyChanging();
			entity.chekamaliathesab = this;
		}
		
		private void detach_cheklevels(cheklevel entity)
		{
			this.SendPropertyChanging();
			entity.chekamaliathesab = null;
		}
	}
}
#pragma warning restore 1591
