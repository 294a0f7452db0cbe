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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.chekamaliattype")]
	public partial class chekamaliattype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private int _radif_ch;
		
		private string _d_p;
		
		private byte _doreh;
		
		private byte _Amaliat;
		
		private byte _RadifAmaliat;
		
		private byte _TypeRadif;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntityRef<chekamaliathesab> _chekamaliathesab;
		
		private EntitySet<chekrooz> _chekroozs;
		
		private EntityRef<chekamaliat> _chekamaliat;

		public chekamaliattype()
		{
			this._chekamaliathesab = default(EntityRef<chekamaliathesab>);
			this._chekroozs = new EntitySet<chekrooz>(new Action<chekrooz>(this.attach_chekroozs), new Action<chekrooz>(this.detach_chekroozs));
			this._chekamaliat = default(EntityRef<chekamaliat>);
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
					if (this._chekamaliat.HasLoadedOrAssignedValue)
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
					if (this._chekamaliat.HasLoadedOrAssignedValue)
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
					if (this._chekamaliat.HasLoadedOrAssignedValue)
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
					if (this._chekamaliat.HasLoadedOrAssignedValue)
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
					if (this._chekamaliat.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliattype_chekamaliathesab", Storage="_chekamaliathesab", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", IsUnique=true, IsForeignKey=false)]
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
						previousValue.chekamaliattype = null;
					}
					this._chekamaliathesab.Entity = value;
					if ((value != null))
					{
						value.chekamaliattype = this;
					}
					this.SendPropertyChanged("chekamaliathesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliattype_chekrooz", Storage="_chekroozs", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat,TypeRadif")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="chekamaliat_chekamaliattype", Storage="_chekamaliat", ThisKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat", OtherKey="radif_ch,d_p,doreh,Amaliat,RadifAmaliat", IsForeignKey=true)]
		public chekamaliat chekamaliat
		{
			get
			{
				return this._chekamaliat.Entity;
			}
			set
			{
				chekamaliat previousValue = this._chekamaliat.Entity;
				if (((previousValue != value) 
							|| (this._chekamaliat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._chekamaliat.Entity = null;
						previousValue.chekamaliattypes.Remove(this);
					}
					this._chekamaliat.Entity = value;
					if ((value != null))
					{
						value.chekamaliattypes.Add(this);
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._doreh = value.doreh;
						this._Amaliat = value.Amaliat;
						this._RadifAmaliat = value.RadifAmaliat;
					}
					else
					{
						this._radif_ch = default(int);
						this._d_p = default(string);
						this._doreh = default(byte);
						this._Amaliat = default(byte);
						this._RadifAmaliat = default(byte);
					}
					this.SendPropertyChanged("chekamaliat");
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
		
		private void attach_chekroozs(chekrooz entity)
		{
			this.SendPropertyChanging();
			entity.chekamaliattype = this;
		}
		
		private void detach_chekroozs(chekrooz entity)
		{
			this.SendPropertyChanging();
			entity.chekamaliattype = null;
		}
	}
}
#pragma warning restore 1591
