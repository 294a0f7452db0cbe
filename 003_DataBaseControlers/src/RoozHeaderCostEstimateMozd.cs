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

	/// <summary>
	/// Row of dbo.roozheader, keyed by San_no. It is the parent of nine child collections, all
	/// joined on San_no, and the child of substation and costdomain through nullable key columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.roozheader")]
	public class roozheader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance is shared by every roozheader and reused for each changing
		/// notification, so raising PropertyChanging allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for recIndex, which the database fills as an identity value.
		/// </summary>
		private long _recIndex;
		
		private decimal _San_no;
		
		private string _date;
		
		private string _sharhSanad;
		
		private decimal _vazz;
		
		private long _BusyUser;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private byte _TypeSanad;
		
		/// <summary>
		/// Nullable key that matches substation.SubstationID; the substation property setter
		/// rewrites it whenever the reference changes.
		/// </summary>
		private System.Nullable<byte> _IDSubstation;
		
		private System.Guid _RecordID;
		
		private System.Nullable<long> _CostDomain_ID;
		
		/// <summary>
		/// Child collections, created in the constructor and never replaced; their setters reuse
		/// the same EntitySet instance.
		/// </summary>
		private EntitySet<factorroozh> _factorroozhs;
		
		private EntitySet<ordersdoc> _ordersdocs;
		
		private EntitySet<orderspay> _orderspays;
		
		private EntitySet<roozheadergrouplevel> _roozheadergrouplevels;
		
		private EntitySet<roozuser> _roozusers;
		
		private EntitySet<stockholder_buy> _stockholder_buys;
		
		private EntitySet<vamdarparrooz> _vamdarparroozs;
		
		private EntitySet<_roozhoghough> __roozhoghoughs;
		
		private EntitySet<rooz> _roozs;
		
		/// <summary>
		/// An empty reference until it is loaded or assigned, and HasLoadedOrAssignedValue stays
		/// false until then; the key-column setters test that flag.
		/// </summary>
		private EntityRef<substation> _substation;
		
		private EntityRef<costdomain> _costdomain;

		public roozheader()
		{
			// Each set gets attach and detach callbacks. Adding a child sets the child's
			// roozheader reference to this header, and removing a child sets that reference to
			// null, so both ends of the relation agree.
			this._factorroozhs = new EntitySet<factorroozh>(new Action<factorroozh>(this.attach_factorroozhs), new Action<factorroozh>(this.detach_factorroozhs));
			this._ordersdocs = new EntitySet<ordersdoc>(new Action<ordersdoc>(this.attach_ordersdocs), new Action<ordersdoc>(this.detach_ordersdocs));
			this._orderspays = new EntitySet<orderspay>(new Action<orderspay>(this.attach_orderspays), new Action<orderspay>(this.detach_orderspays));
			this._roozheadergrouplevels = new EntitySet<roozheadergrouplevel>(new Action<roozheadergrouplevel>(this.attach_roozheadergrouplevels), new Action<roozheadergrouplevel>(this.detach_roozheadergrouplevels));
			this._roozusers = new EntitySet<roozuser>(new Action<roozuser>(this.attach_roozusers), new Action<roozuser>(this.detach_roozusers));
			this._stockholder_buys = new EntitySet<stockholder_buy>(new Action<stockholder_buy>(this.attach_stockholder_buys), new Action<stockholder_buy>(this.detach_stockholder_buys));
			this._vamdarparroozs = new EntitySet<vamdarparrooz>(new Action<vamdarparrooz>(this.attach_vamdarparroozs), new Action<vamdarparrooz>(this.detach_vamdarparroozs));
			this.__roozhoghoughs = new EntitySet<_roozhoghough>(new Action<_roozhoghough>(this.attach__roozhoghoughs), new Action<_roozhoghough>(this.detach__roozhoghoughs));
			this._roozs = new EntitySet<rooz>(new Action<rooz>(this.attach_roozs), new Action<rooz>(this.detach_roozs));
			// default(EntityRef) holds no entity and counts as not yet loaded or assigned.
			this._substation = default(EntityRef<substation>);
			this._costdomain = default(EntityRef<costdomain>);
		}
		
		/// <summary>
		/// Identity column outside the primary key. With IsDbGenerated and AutoSync.Always the
		/// value is read back from the database after each insert and update, so a value set here
		/// before saving is overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				// If the value is already 5, setting 5 again raises no events, so the change
				// tracker does not see the row as modified.
				if ((this._recIndex != value))
				{
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		/// <summary>
		/// Primary key of type Decimal(7,0), so it holds whole numbers of up to seven digits. The
		/// nine child associations match their rows against this value.
		/// </summary>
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
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10) with CanBeNull false, so the database rejects null or any value longer than
		/// ten characters when the row is saved; this setter checks neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				if ((this._date != value))
				{
					this.SendPropertyChanging();
					this._date = value;
					this.SendPropertyChanged("date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharhSanad", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string sharhSanad
		{
			get
			{
				return this._sharhSanad;
			}
			set
			{
				if ((this._sharhSanad != value))
				{
					this.SendPropertyChanging();
					this._sharhSanad = value;
					this.SendPropertyChanged("sharhSanad");
				}
			}
		}
		
		/// <summary>
		/// Decimal(1,0) holds one whole digit, so only values from -9 to 9 fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vazz", DbType="Decimal(1,0) NOT NULL")]
		public decimal vazz
		{
			get
			{
				return this._vazz;
			}
			set
			{
				if ((this._vazz != value))
				{
					this.SendPropertyChanging();
					this._vazz = value;
					this.SendPropertyChanged("vazz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusyUser", DbType="BigInt NOT NULL")]
		public long BusyUser
		{
			get
			{
				return this._BusyUser;
			}
			set
			{
				if ((this._BusyUser != value))
				{
					this.SendPropertyChanging();
					this._BusyUser = value;
					this.SendPropertyChanged("BusyUser");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeSanad", DbType="TinyInt NOT NULL")]
		public byte TypeSanad
		{
			get
			{
				return this._TypeSanad;
			}
			set
			{
				if ((this._TypeSanad != value))
				{
					this.SendPropertyChanging();
					this._TypeSanad = value;
					this.SendPropertyChanged("TypeSanad");
				}
			}
		}
		
		/// <summary>
		/// Key column for the substation association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSubstation", DbType="TinyInt")]
		public System.Nullable<byte> IDSubstation
		{
			get
			{
				return this._IDSubstation;
			}
			set
			{
				if ((this._IDSubstation != value))
				{
					// Once the substation reference has been loaded or assigned, this key can only
					// change through the substation property. Setting it here would leave the key
					// and the reference out of agreement, so the setter throws instead.
					if (this._substation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDSubstation = value;
					this.SendPropertyChanged("IDSubstation");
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
		
		/// <summary>
		/// Key column for the costdomain association; it is nullable, so a header may have no cost
		/// domain.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostDomain_ID", DbType="BigInt")]
		public System.Nullable<long> CostDomain_ID
		{
			get
			{
				return this._CostDomain_ID;
			}
			set
			{
				if ((this._CostDomain_ID != value))
				{
					// Same rule as IDSubstation: after costdomain is loaded or assigned, this
					// column changes only through the costdomain property.
					if (this._costdomain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CostDomain_ID = value;
					this.SendPropertyChanged("CostDomain_ID");
				}
			}
		}
		
		/// <summary>
		/// Child rows whose lowercase san_no column equals this header's San_no.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_factorroozh", Storage="_factorroozhs", ThisKey="San_no", OtherKey="san_no")]
		public EntitySet<factorroozh> factorroozhs
		{
			get
			{
				return this._factorroozhs;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet and keeps the instance,
				// so the attach and detach callbacks set in the constructor stay wired.
				this._factorroozhs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_ordersdoc", Storage="_ordersdocs", ThisKey="San_no", OtherKey="san_no")]
		public EntitySet<ordersdoc> ordersdocs
		{
			get
			{
				return this._ordersdocs;
			}
			set
			{
				this._ordersdocs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_orderspay", Storage="_orderspays", ThisKey="San_no", OtherKey="San_no")]
		public EntitySet<orderspay> orderspays
		{
			get
			{
				return this._orderspays;
			}
			set
			{
				this._orderspays.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_roozheadergrouplevel", Storage="_roozheadergrouplevels", ThisKey="San_no", OtherKey="San_no")]
		public EntitySet<roozheadergrouplevel> roozheadergrouplevels
		{
			get
			{
				return this._roozheadergrouplevels;
			}
			set
			{
				this._roozheadergrouplevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_roozuser", Storage="_roozusers", ThisKey="San_no", OtherKey="San_no")]
		public EntitySet<roozuser> roozusers
		{
			get
			{
				return this._roozusers;
			}
			set
			{
				this._roozusers.Assign(value);
			}
		}
		
		/// <summary>
		/// The key on the stockholder_buy side is sanNo_RoozHeader, not San_no.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_stockholder_buy", Storage="_stockholder_buys", ThisKey="San_no", OtherKey="sanNo_RoozHeader")]
		public EntitySet<stockholder_buy> stockholder_buys
		{
			get
			{
				return this._stockholder_buys;
			}
			set
			{
				this._stockholder_buys.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_vamdarparrooz", Storage="_vamdarparroozs", ThisKey="San_no", OtherKey="San_no")]
		public EntitySet<vamdarparrooz> vamdarparroozs
		{
			get
			{
				return this._vamdarparroozs;
			}
			set
			{
				this._vamdarparroozs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader__roozhoghough", Storage="__roozhoghoughs", ThisKey="San_no", OtherKey="San_no")]
		public EntitySet<_roozhoghough> _roozhoghoughs
		{
			get
			{
				return this.__roozhoghoughs;
			}
			set
			{
				this.__roozhoghoughs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_rooz", Storage="_roozs", ThisKey="San_no", OtherKey="San_no")]
		public EntitySet<rooz> roozs
		{
			get
			{
				return this._roozs;
			}
			set
			{
				this._roozs.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent reference that joins IDSubstation to substation.SubstationID; IsForeignKey marks
		/// this side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="substation_roozheader", Storage="_substation", ThisKey="IDSubstation", OtherKey="SubstationID", IsForeignKey=true)]
		public substation substation
		{
			get
			{
				return this._substation.Entity;
			}
			set
			{
				substation previousValue = this._substation.Entity;
				// The body also runs when the reference was never loaded or assigned. That way,
				// assigning null to a fresh entity still records the reference as assigned and
				// clears IDSubstation.
				if (((previousValue != value) 
							|| (this._substation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before leaving the old parent's collection. Any
						// callback from that collection that sets this reference back to null then
						// finds it already null and does nothing more.
						this._substation.Entity = null;
						previousValue.roozheaders.Remove(this);
					}
					this._substation.Entity = value;
					if ((value != null))
					{
						// Joining the new parent's collection keeps its roozheaders in step. The
						// key is then copied straight into the field, past the IDSubstation setter
						// and its exception. For example, a substation with SubstationID 3 leaves
						// IDSubstation at 3.
						value.roozheaders.Add(this);
						this._IDSubstation = value.SubstationID;
					}
					else
					{
						// With no substation the key becomes null, which the nullable TinyInt
						// column allows.
						this._IDSubstation = default(Nullable<byte>);
					}
					this.SendPropertyChanged("substation");
				}
			}
		}
		
		/// <summary>
		/// Parent reference that joins CostDomain_ID to costdomain.ID and follows the same steps as
		/// the substation setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_roozheader", Storage="_costdomain", ThisKey="CostDomain_ID", OtherKey="ID", IsForeignKey=true)]
		public costdomain costdomain
		{
			get
			{
				return this._costdomain.Entity;
			}
			set
			{
				costdomain previousValue = this._costdomain.Entity;
				if (((previousValue != value) 
							|| (this._costdomain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costdomain.Entity = null;
						previousValue.roozheaders.Remove(this);
					}
					this._costdomain.Entity = value;
					if ((value != null))
					{
						value.roozheaders.Add(this);
						// Copies the domain's ID into the field directly; a costdomain with ID 12
						// leaves CostDomain_ID at 12.
						this._CostDomain_ID = value.ID;
					}
					else
					{
						this._CostDomain_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costdomain");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each column, reference or child-set change, so listeners see the entity in
		/// its old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event arguments on each call so that they carry the name of the changed
		/// member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Callback for factorroozhs.Add. Raising PropertyChanging first marks this header as about
		/// to change before the child's back-reference moves.
		/// </summary>
		private void attach_factorroozhs(factorroozh entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		/// <summary>
		/// Callback for factorroozhs.Remove; it clears the child's back-reference. The eight pairs
		/// below do the same for the other child sets.
		/// </summary>
		private void detach_factorroozhs(factorroozh entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach_ordersdocs(ordersdoc entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_ordersdocs(ordersdoc entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach_orderspays(orderspay entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_orderspays(orderspay entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach_roozheadergrouplevels(roozheadergrouplevel entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_roozheadergrouplevels(roozheadergrouplevel entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach_roozusers(roozuser entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_roozusers(roozuser entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach_stockholder_buys(stockholder_buy entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_stockholder_buys(stockholder_buy entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach_vamdarparroozs(vamdarparrooz entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_vamdarparroozs(vamdarparrooz entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		private void attach__roozhoghoughs(_roozhoghough entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach__roozhoghoughs(_roozhoghough entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
		
		/// <summary>
		/// The last pair of callbacks, for the roozs collection.
		/// </summary>
		private void attach_roozs(rooz entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = this;
		}
		
		private void detach_roozs(rooz entity)
		{
			this.SendPropertyChanging();
			entity.roozheader = null;
		}
	}
	
	/// <summary>
	/// Row of dbo.costestimatemozd. Its primary key is the pair CostProduct_ID and
	/// CodeHesabControl, and each half is also a foreign key, to costproduct and to hesab. It has
	/// no child collections.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costestimatemozd")]
	public class costestimatemozd : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite key and the key for the costproduct association.
		/// </summary>
		private long _CostProduct_ID;
		
		/// <summary>
		/// Second half of the composite key, a Decimal(10,0) that matches hesab.code.
		/// </summary>
		private decimal _CodeHesabControl;
		
		/// <summary>
		/// Nullable whole-number amounts of type Decimal(15,0). A null value is stored as NULL, and
		/// a fraction cannot be stored in these columns.
		/// </summary>
		private System.Nullable<decimal> _Hoghough;
		
		private System.Nullable<decimal> _Sanavat;
		
		private System.Nullable<decimal> _AydiPadash;
		
		private System.Nullable<decimal> _Morakhasi;
		
		private System.Nullable<decimal> _Bahrevari;
		
		private System.Nullable<decimal> _DailyPrice;
		
		private System.Nullable<decimal> _TimePrice;
		
		/// <summary>
		/// Nullable TinyInt column, stored as given; this class applies no rule to its values.
		/// </summary>
		private System.Nullable<byte> _directType;
		
		private EntityRef<costproduct> _costproduct;
		
		private EntityRef<hesab> _hesab;

		/// <summary>
		/// Only the two parent references need setting up here, and both start unloaded and
		/// unassigned.
		/// </summary>
		public costestimatemozd()
		{
			this._costproduct = default(EntityRef<costproduct>);
			this._hesab = default(EntityRef<hesab>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostProduct_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CostProduct_ID
		{
			get
			{
				return this._CostProduct_ID;
			}
			set
			{
				if ((this._CostProduct_ID != value))
				{
					// Once costproduct is loaded or assigned, this key half can only change
					// through the costproduct property, so the setter throws.
					if (this._costproduct.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CostProduct_ID = value;
					this.SendPropertyChanged("CostProduct_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesabControl", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal CodeHesabControl
		{
			get
			{
				return this._CodeHesabControl;
			}
			set
			{
				if ((this._CodeHesabControl != value))
				{
					// The same rule for the hesab side of the key.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CodeHesabControl = value;
					this.SendPropertyChanged("CodeHesabControl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hoghough", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Hoghough
		{
			get
			{
				return this._Hoghough;
			}
			set
			{
				if ((this._Hoghough != value))
				{
					this.SendPropertyChanging();
					this._Hoghough = value;
					this.SendPropertyChanged("Hoghough");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sanavat", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Sanavat
		{
			get
			{
				return this._Sanavat;
			}
			set
			{
				if ((this._Sanavat != value))
				{
					this.SendPropertyChanging();
					this._Sanavat = value;
					this.SendPropertyChanged("Sanavat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AydiPadash", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> AydiPadash
		{
			get
			{
				return this._AydiPadash;
			}
			set
			{
				if ((this._AydiPadash != value))
				{
					this.SendPropertyChanging();
					this._AydiPadash = value;
					this.SendPropertyChanged("AydiPadash");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Morakhasi", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Morakhasi
		{
			get
			{
				return this._Morakhasi;
			}
			set
			{
				if ((this._Morakhasi != value))
				{
					this.SendPropertyChanging();
					this._Morakhasi = value;
					this.SendPropertyChanged("Morakhasi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bahrevari", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Bahrevari
		{
			get
			{
				return this._Bahrevari;
			}
			set
			{
				if ((this._Bahrevari != value))
				{
					this.SendPropertyChanging();
					this._Bahrevari = value;
					this.SendPropertyChanged("Bahrevari");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DailyPrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> DailyPrice
		{
			get
			{
				return this._DailyPrice;
			}
			set
			{
				if ((this._DailyPrice != value))
				{
					this.SendPropertyChanging();
					this._DailyPrice = value;
					this.SendPropertyChanged("DailyPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimePrice", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> TimePrice
		{
			get
			{
				return this._TimePrice;
			}
			set
			{
				if ((this._TimePrice != value))
				{
					this.SendPropertyChanging();
					this._TimePrice = value;
					this.SendPropertyChanged("TimePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_directType", DbType="TinyInt")]
		public System.Nullable<byte> directType
		{
			get
			{
				return this._directType;
			}
			set
			{
				if ((this._directType != value))
				{
					this.SendPropertyChanging();
					this._directType = value;
					this.SendPropertyChanged("directType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costestimatemozd", Storage="_costproduct", ThisKey="CostProduct_ID", OtherKey="ID", IsForeignKey=true)]
		public costproduct costproduct
		{
			get
			{
				return this._costproduct.Entity;
			}
			set
			{
				costproduct previousValue = this._costproduct.Entity;
				// As in roozheader, the body also runs on a first assignment of an unassigned
				// reference, even when the value is null.
				if (((previousValue != value) 
							|| (this._costproduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old product's costestimatemozds, so a
						// callback from that collection finds the reference already null.
						this._costproduct.Entity = null;
						previousValue.costestimatemozds.Remove(this);
					}
					this._costproduct.Entity = value;
					if ((value != null))
					{
						value.costestimatemozds.Add(this);
						// Copies the product's ID straight into the key field, past the
						// CostProduct_ID setter and its exception.
						this._CostProduct_ID = value.ID;
					}
					else
					{
						// The key column does not allow null, so clearing the product sets
						// CostProduct_ID to 0, which is also part of the primary key.
						this._CostProduct_ID = default(long);
					}
					this.SendPropertyChanged("costproduct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_costestimatemozd", Storage="_hesab", ThisKey="CodeHesabControl", OtherKey="code", IsForeignKey=true)]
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
						previousValue.costestimatemozds.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.costestimatemozds.Add(this);
						// Copies hesab.code into the key; a hesab whose code is 1010 leaves
						// CodeHesabControl at 1010.
						this._CodeHesabControl = value.code;
					}
					else
					{
						// Clearing hesab sets the non-nullable key half to 0.
						this._CodeHesabControl = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}

		/// <summary>
		/// The LINQ to SQL change tracker subscribes to these events; any other listener gets the
		/// same notifications.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared static event arguments, like the matching method in roozheader.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised only after the new value is stored, with the column or reference name as the
		/// property name.
		/// </summary>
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
