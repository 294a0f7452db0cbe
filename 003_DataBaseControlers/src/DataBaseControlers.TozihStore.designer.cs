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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tozih")]
	public class tozih : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private decimal _Radif;
		
		private string _seri;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private string _codeRahgiri;
		
		private EntitySet<clienteleclubprestigetozih> _clienteleclubprestigetozihs;
		
		private EntityRef<factor> _factor1;

		public tozih()
		{
			this._clienteleclubprestigetozihs = new EntitySet<clienteleclubprestigetozih>(new Action<clienteleclubprestigetozih>(this.attach_clienteleclubprestigetozihs), new Action<clienteleclubprestigetozih>(this.detach_clienteleclubprestigetozihs));
			this._factor1 = default(EntityRef<factor>);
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
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL", IsPrimaryKey=true)]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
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
					if (this._factor1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Radif = value;
					this.SendPropertyChanged("Radif");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seri", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string seri
		{
			get
			{
				return this._seri;
			}
			set
			{
				if ((this._seri != value))
				{
					this.SendPropertyChanging();
					this._seri = value;
					this.SendPropertyChanged("seri");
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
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
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeRahgiri", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string codeRahgiri
		{
			get
			{
				return this._codeRahgiri;
			}
			set
			{
				if ((this._codeRahgiri != value))
				{
					this.SendPropertyChanging();
					this._codeRahgiri = value;
					this.SendPropertyChanged("codeRahgiri");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tozih_clienteleclubprestigetozih", Storage="_clienteleclubprestigetozihs", ThisKey="kh_for,factor,Radif,seri", OtherKey="kh_for,factor,radif,seri")]
		public EntitySet<clienteleclubprestigetozih> clienteleclubprestigetozihs
		{
			get
			{
				return this._clienteleclubprestigetozihs;
			}
			set
			{
				this._clienteleclubprestigetozihs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_tozih", Storage="_factor1", ThisKey="kh_for,factor,Radif", OtherKey="kh_for,factor1,radif", IsForeignKey=true)]
		public factor factor1
		{
			get
			{
				return this._factor1.Entity;
			}
			set
			{
				factor previousValue = this._factor1.Entity;
				if (((previousValue != value) 
							|| (this._factor1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factor1.Entity = null;
						previousValue.tozihs.Remove(this);
					}
					this._factor1.Entity = value;
					if ((value != null))
					{
						value.tozihs.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor1;
						this._Radif = value.radif;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
						this._Radif = default(decimal);
					}
					this.SendPropertyChanged("factor1");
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
		
		private void attach_clienteleclubprestigetozihs(clienteleclubprestigetozih entity)
		{
			this.SendPropertyChanging();
			entity.tozih = this;
		}
		
		private void detach_clienteleclubprestigetozihs(clienteleclubprestigetozih entity)
		{
			this.SendPropertyChanging();
			entity.tozih = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.store")]
	public class store : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Cc_anb;
		
		private string _Nn_anb;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private int _Type;
		
		private System.Guid _RecordID;
		
		private byte _SendInventoryTo;
		
		private EntitySet<calafilter> _calafilters;
		
		private EntitySet<hadaf_frosh> _hadaf_froshes;
		
		private EntitySet<pricepatternhesab> _pricepatternhesabs;
		
		private EntitySet<supply> _supplies;
		
		private EntitySet<order> _orders;

		public store()
		{
			this._calafilters = new EntitySet<calafilter>(new Action<calafilter>(this.attach_calafilters), new Action<calafilter>(this.detach_calafilters));
			this._hadaf_froshes = new EntitySet<hadaf_frosh>(new Action<hadaf_frosh>(this.attach_hadaf_froshes), new Action<hadaf_frosh>(this.detach_hadaf_froshes));
			this._pricepatternhesabs = new EntitySet<pricepatternhesab>(new Action<pricepatternhesab>(this.attach_pricepatternhesabs), new Action<pricepatternhesab>(this.detach_pricepatternhesabs));
			this._supplies = new EntitySet<supply>(new Action<supply>(this.attach_supplies), new Action<supply>(this.detach_supplies));
			this._orders = new EntitySet<order>(new Action<order>(this.attach_orders), new Action<order>(this.detach_orders));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cc_anb", DbType="Decimal(3,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Cc_anb
		{
			get
			{
				return this._Cc_anb;
			}
			set
			{
				if ((this._Cc_anb != value))
				{
					this.SendPropertyChanging();
					this._Cc_anb = value;
					this.SendPropertyChanged("Cc_anb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nn_anb", DbType="NVarChar(35) NOT NULL", CanBeNull=false)]
		public string Nn_anb
		{
			get
			{
				return this._Nn_anb;
			}
			set
			{
				if ((this._Nn_anb != value))
				{
					this.SendPropertyChanging();
					this._Nn_anb = value;
					this.SendPropertyChanged("Nn_anb");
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
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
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
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendInventoryTo", DbType="TinyInt NOT NULL")]
		public byte SendInventoryTo
		{
			get
			{
				return this._SendInventoryTo;
			}
			set
			{
				if ((this._SendInventoryTo != value))
				{
					this.SendPropertyChanging();
					this._SendInventoryTo = value;
					this.SendPropertyChanged("SendInventoryTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_calafilter", Storage="_calafilters", ThisKey="Cc_anb", OtherKey="Cc_anb")]
		public EntitySet<calafilter> calafilters
		{
			get
			{
				return this._calafilters;
			}
			set
			{
				this._calafilters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_hadaf_frosh", Storage="_hadaf_froshes", ThisKey="Cc_anb", OtherKey="anbar")]
		public EntitySet<hadaf_frosh> hadaf_froshes
		{
			get
			{
				return this._hadaf_froshes;
			}
			set
			{
				this._hadaf_froshes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_pricepatternhesab", Storage="_pricepatternhesabs", ThisKey="Cc_anb", OtherKey="Code_Anbar")]
		public EntitySet<pricepatternhesab> pricepatternhesabs
		{
			get
			{
				return this._pricepatternhesabs;
			}
			set
			{
				this._pricepatternhesabs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_supply", Storage="_supplies", ThisKey="Cc_anb", OtherKey="StoreCode")]
		public EntitySet<supply> supplies
		{
			get
			{
				return this._supplies;
			}
			set
			{
				this._supplies.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_order", Storage="_orders", ThisKey="Cc_anb", OtherKey="StoreCode")]
		public EntitySet<order> orders
		{
			get
			{
				return this._orders;
			}
			set
			{
				this._orders.Assign(value);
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
		
		private void attach_calafilters(calafilter entity)
		{
			this.SendPropertyChanging();
			entity.store = this;
		}
		
		private void detach_calafilters(calafilter entity)
		{
			this.SendPropertyChanging();
			entity.store = null;
		}
		
		private void attach_hadaf_froshes(hadaf_frosh entity)
		{
			this.SendPropertyChanging();
			entity.store = this;
		}
		
		private void detach_hadaf_froshes(hadaf_frosh entity)
		{
			this.SendPropertyChanging();
			entity.store = null;
		}
		
		private void attach_pricepatternhesabs(pricepatternhesab entity)
		{
			this.SendPropertyChanging();
			entity.store = this;
		}
		
		private void detach_pricepatternhesabs(pricepatternhesab entity)
		{
			this.SendPropertyChanging();
			entity.store = null;
		}
		
		private void attach_supplies(supply entity)
		{
			this.SendPropertyChanging();
			entity.store = this;
		}
		
		private void detach_supplies(supply entity)
		{
			this.SendPropertyChanging();
			entity.store = null;
		}
		
		private void attach_orders(order entity)
		{
			this.SendPropertyChanging();
			entity.store = this;
		}
		
		private void detach_orders(order entity)
		{
			this.SendPropertyChanging();
			entity.store = null;
		}
	}
}
#pragma warning restore 1591
