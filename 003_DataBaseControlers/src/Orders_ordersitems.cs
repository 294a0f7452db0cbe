/*
 * Four LINQ to SQL entity classes map rows of the ordersitemfactor, ordersitemlevel,
 * ordersitemserial and orderslevel tables. Each keeps its column values in private fields, and
 * holds every foreign key twice: as a raw key column and as an EntityRef to the parent object. A
 * setter that changes a value raises PropertyChanging before writing and PropertyChanged after, so
 * a DataContext tracking the object learns of each edit. The association setters keep both sides
 * in step: they detach the row from the old parent's child collection, attach it to the new
 * parent's collection, and copy the parent's key into the raw key field. Once an association is
 * loaded or assigned, the raw key setters refuse changes, and the key must then be changed through
 * the association.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Security.Permissions;

namespace DataBaseControlers
{
	/// <summary>
	/// Row of dbo.ordersitemfactor linking one order item to one order factor through two Guid
	/// keys. The pair of EntityRefs lets either parent be reached or replaced as an object.
	/// </summary>
	[Table(Name="dbo.ordersitemfactor")]
	public class ordersitemfactor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances and by every PropertyChanging raise. Its empty property name
		/// tells listeners only that some value of the object is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _OrdersItemRecordID;
		
		private System.Guid _OrdersFactorRecordID;

		/// <summary>
		/// Hold the parent objects once loaded or assigned. HasLoadedOrAssignedValue on each
		/// decides whether the matching raw key may still be set directly.
		/// </summary>
		private EntityRef<ordersfactor> _ordersfactor;
		private EntityRef<ordersitem> _ordersitem;

		public ordersitemfactor()
		{
			// Both references start unassigned, so HasLoadedOrAssignedValue is false and the key
			// properties stay writable until a parent is loaded or assigned.
			_ordersfactor = default(EntityRef<ordersfactor>);
			_ordersitem = default(EntityRef<ordersitem>);
		}
		
		/// <summary>
		/// Primary key with no association guard, so it can be set freely; change events fire only
		/// when the value actually differs.
		/// </summary>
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersItemRecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrdersItemRecordID
		{
			get
			{
				return this._OrdersItemRecordID;
			}
			set
			{
				if ((this._OrdersItemRecordID != value))
				{
					// Once the ordersitem reference is loaded or assigned, a new raw key would
					// point at a different row than the object holds, so the change is refused and
					// ordersitem must be set instead. Assigning the same value returns at the
					// check above without throwing.
					if (this._ordersitem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersItemRecordID = value;
					this.SendPropertyChanged("OrdersItemRecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersFactorRecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrdersFactorRecordID
		{
			get
			{
				return this._OrdersFactorRecordID;
			}
			set
			{
				if ((this._OrdersFactorRecordID != value))
				{
					// Same guard as OrdersItemRecordID, here tied to the ordersfactor reference.
					if (this._ordersfactor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersFactorRecordID = value;
					this.SendPropertyChanged("OrdersFactorRecordID");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting ordersfactor to null marks this row for deletion at
		/// submit, instead of leaving it without a factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersfactor_ordersitemfactor", Storage="_ordersfactor", ThisKey="OrdersFactorRecordID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ordersfactor ordersfactor
		{
			get
			{
				return this._ordersfactor.Entity;
			}
			set
			{
				ordersfactor previousValue = this._ordersfactor.Entity;
				// Proceeds when the parent differs, or when the reference was never loaded or
				// assigned. In the second case even assigning the current value, null included,
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ordersfactor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's
						// collection. If that removal calls back into this setter with null, the
						// setter finds nothing to detach and does nothing.
						this._ordersfactor.Entity = null;
						previousValue.ordersitemfactors.Remove(this);
					}
					this._ordersfactor.Entity = value;
					if ((value != null))
					{
						value.ordersitemfactors.Add(this);
						// The field is written directly, bypassing the OrdersFactorRecordID
						// setter, whose guard would throw now that the reference is assigned.
						// Example: assigning a factor whose RecordID is G leaves
						// OrdersFactorRecordID equal to G, with no separate key change event.
						this._OrdersFactorRecordID = value.RecordID;
					}
					else
					{
						// Clearing the association also resets the raw key to its default value.
						this._OrdersFactorRecordID = default(System.Guid);
					}
					// One changing event before the update and one changed event under the
					// association's name bracket the whole update, including the key write.
					this.SendPropertyChanged("ordersfactor");
				}
			}
		}
		
		/// <summary>
		/// Unlike ordersfactor, this association has no DeleteOnNull. Setting it to null only
		/// detaches the row and resets OrdersItemRecordID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersitem_ordersitemfactor", Storage="_ordersitem", ThisKey="OrdersItemRecordID", OtherKey="RecordID", IsForeignKey=true)]
		public ordersitem ordersitem
		{
			get
			{
				return this._ordersitem.Entity;
			}
			set
			{
				ordersitem previousValue = this._ordersitem.Entity;
				if (((previousValue != value) 
							|| (this._ordersitem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ordersitem.Entity = null;
						previousValue.ordersitemfactors.Remove(this);
					}
					this._ordersitem.Entity = value;
					if ((value != null))
					{
						value.ordersitemfactors.Add(this);
						this._OrdersItemRecordID = value.RecordID;
					}
					else
					{
						this._OrdersItemRecordID = default(System.Guid);
					}
					this.SendPropertyChanged("ordersitem");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write, so a listener such as the DataContext change tracker can
		/// capture the object while it still holds the old value. It does nothing when no one is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh argument on each call, carrying the name of the changed property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Row of dbo.ordersitemlevel tying an order item to a levelafloat entry by a Guid key and a
	/// long key, plus a byte Level value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ordersitemlevel")]
	public class ordersitemlevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _OrderItemID;
		
		/// <summary>
		/// Raw key matched against levelafloat.IDLevelAfloat, not against a RecordID.
		/// </summary>
		private long _ID_Level;
		
		/// <summary>
		/// Stored as TinyInt, so the values range from 0 to 255; the setter adds no further check.
		/// </summary>
		private byte _Level;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<ordersitem> _ordersitem;

		public ordersitemlevel()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._ordersitem = default(EntityRef<ordersitem>);
		}
		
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderItemID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrderItemID
		{
			get
			{
				return this._OrderItemID;
			}
			set
			{
				if ((this._OrderItemID != value))
				{
					if (this._ordersitem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderItemID = value;
					this.SendPropertyChanged("OrderItemID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level", DbType="BigInt NOT NULL")]
		public long ID_Level
		{
			get
			{
				return this._ID_Level;
			}
			set
			{
				if ((this._ID_Level != value))
				{
					// Guard on the long key, parallel to OrderItemID's guard on the Guid key.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID_Level = value;
					this.SendPropertyChanged("ID_Level");
				}
			}
		}
		
		/// <summary>
		/// The column name is given in brackets, so the generated SQL quotes it as an identifier.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Level]", Storage="_Level", DbType="TinyInt NOT NULL")]
		public byte Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				if ((this._Level != value))
				{
					this.SendPropertyChanging();
					this._Level = value;
					this.SendPropertyChanged("Level");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_ordersitemlevel", Storage="_levelafloat", ThisKey="ID_Level", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.ordersitemlevels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.ordersitemlevels.Add(this);
						// Copies the parent's IDLevelAfloat into the long key. Clearing the
						// association falls back to 0 below.
						this._ID_Level = value.IDLevelAfloat;
					}
					else
					{
						this._ID_Level = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		/// <summary>
		/// Both associations of this class carry DeleteOnNull, so clearing either parent marks the
		/// row for deletion at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersitem_ordersitemlevel", Storage="_ordersitem", ThisKey="OrderItemID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ordersitem ordersitem
		{
			get
			{
				return this._ordersitem.Entity;
			}
			set
			{
				ordersitem previousValue = this._ordersitem.Entity;
				if (((previousValue != value) 
							|| (this._ordersitem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ordersitem.Entity = null;
						previousValue.ordersitemlevels.Remove(this);
					}
					this._ordersitem.Entity = value;
					if ((value != null))
					{
						value.ordersitemlevels.Add(this);
						this._OrderItemID = value.RecordID;
					}
					else
					{
						this._OrderItemID = default(System.Guid);
					}
					this.SendPropertyChanged("ordersitem");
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
	/// Row of dbo.ordersitemserial storing one serial string against an order item, through a
	/// single parent association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ordersitemserial")]
	public class ordersitemserial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _OrdersItemRecordID;
		
		private string _Serial;
		
		private EntityRef<ordersitem> _ordersitem;
		
		public ordersitemserial()
		{
			this._ordersitem = default(EntityRef<ordersitem>);
		}
		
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersItemRecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrdersItemRecordID
		{
			get
			{
				return this._OrdersItemRecordID;
			}
			set
			{
				if ((this._OrdersItemRecordID != value))
				{
					if (this._ordersitem.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersItemRecordID = value;
					this.SendPropertyChanged("OrdersItemRecordID");
				}
			}
		}
		
		/// <summary>
		/// Declared non-nullable with at most 50 characters, but the setter checks neither. The
		/// string != compares content, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
				}
			}
		}
		
		/// <summary>
		/// Clearing the parent marks the serial row for deletion at submit (DeleteOnNull).
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersitem_ordersitemserial", Storage="_ordersitem", ThisKey="OrdersItemRecordID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ordersitem ordersitem
		{
			get
			{
				return this._ordersitem.Entity;
			}
			set
			{
				ordersitem previousValue = this._ordersitem.Entity;
				if (((previousValue != value) 
							|| (this._ordersitem.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ordersitem.Entity = null;
						previousValue.ordersitemserials.Remove(this);
					}
					this._ordersitem.Entity = value;
					if ((value != null))
					{
						// Adds the serial to the new item's collection, then takes that item's
						// RecordID as the key.
						value.ordersitemserials.Add(this);
						this._OrdersItemRecordID = value.RecordID;
					}
					else
					{
						this._OrdersItemRecordID = default(System.Guid);
					}
					this.SendPropertyChanged("ordersitem");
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
	/// Row of dbo.orderslevel linking an order to a levelafloat entry. MarketerCode is the long key
	/// that the association matches against IDLevelAfloat.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orderslevel")]
	public class orderslevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		/// <summary>
		/// Raw key matched against order.RecordID by the order association.
		/// </summary>
		private System.Guid _OrderID;
		
		private long _MarketerCode;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<order> _order;

		public orderslevel()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._order = default(EntityRef<order>);
		}
		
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					if (this._order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketerCode", DbType="BigInt NOT NULL")]
		public long MarketerCode
		{
			get
			{
				return this._MarketerCode;
			}
			set
			{
				if ((this._MarketerCode != value))
				{
					// Refused once levelafloat is loaded or assigned. After that, MarketerCode
					// changes only by assigning a different levelafloat.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MarketerCode = value;
					this.SendPropertyChanged("MarketerCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_orderslevel", Storage="_levelafloat", ThisKey="MarketerCode", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.orderslevels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.orderslevels.Add(this);
						// Example: assigning a levelafloat whose IDLevelAfloat is 42 sets
						// MarketerCode to 42; assigning null sets it to 0 below.
						this._MarketerCode = value.IDLevelAfloat;
					}
					else
					{
						this._MarketerCode = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderslevel", Storage="_order", ThisKey="OrderID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public order order
		{
			get
			{
				return this._order.Entity;
			}
			set
			{
				order previousValue = this._order.Entity;
				if (((previousValue != value) 
							|| (this._order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._order.Entity = null;
						// After the reference is cleared, this row leaves the previous order's
						// orderslevels collection.
						previousValue.orderslevels.Remove(this);
					}
					this._order.Entity = value;
					if ((value != null))
					{
						value.orderslevels.Add(this);
						this._OrderID = value.RecordID;
					}
					else
					{
						this._OrderID = default(System.Guid);
					}
					this.SendPropertyChanged("order");
				}
			}
		}
		
		/// <summary>
		/// Events through which a DataContext or a data binding follows edits to this row.
		/// </summary>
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
