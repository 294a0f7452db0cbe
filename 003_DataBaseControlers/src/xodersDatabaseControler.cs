/*
 * Maps LINQ to SQL entity classes onto three tables: order documents with their item rows, and
 * order factors that link an order to a factor header and own their own item rows. Every property
 * setter raises PropertyChanging before it stores a new value and PropertyChanged after, which
 * lets a DataContext track the change. A foreign-key column setter refuses a direct change once
 * its association reference has been loaded or assigned. Association setters keep both ends in
 * step: they take this object out of the old parent's collection, add it to the new one and copy
 * the parent's key into the column field. EntitySet attach and detach callbacks point each child's
 * back-reference at the owning object.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	/// <summary>
	/// Header row of dbo.ordersdoc, keyed by ID. Its item rows hang off ordersdocitems, and it has
	/// an optional link to a roozheader through san_no.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ordersdoc")]
	public class ordersdoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is sent on every PropertyChanging, so no
		/// allocation is made per change. Listeners are told that something is about to change, not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private decimal _docNo;
		
		private string _date;
		
		private System.Nullable<decimal> _san_no;
		
		private byte _registrationBy;
		
		private EntitySet<ordersdocitem> _ordersdocitems;
		
		private EntityRef<roozheader> _roozheader;

        public ordersdoc()
        {
            // Each item added to or removed from the collection runs attach_ordersdocitems or
            // detach_ordersdocitems. The EntityRef starts empty, so HasLoadedOrAssignedValue is
            // false until a header is assigned or loaded.
            this._ordersdocitems = new EntitySet<ordersdocitem>(new Action<ordersdocitem>(this.attach_ordersdocitems), new Action<ordersdocitem>(this.detach_ordersdocitems));
            this._roozheader = default(EntityRef<roozheader>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Both events fire only on a real change. Setting the same ID again raises nothing
                // and leaves the object unmodified for tracking.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
		
		/// <summary>
		/// Decimal(7,0) holds whole numbers of at most seven digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_docNo", DbType="Decimal(7,0) NOT NULL")]
		public decimal docNo
		{
			get
			{
				return this._docNo;
			}
			set
			{
				if ((this._docNo != value))
				{
					this.SendPropertyChanging();
					this._docNo = value;
					this.SendPropertyChanged("docNo");
				}
			}
		}
		
		/// <summary>
		/// The date is stored as text of at most 10 characters, not as a DateTime. CanBeNull=false
		/// maps a non-null column, but the setter itself does not reject null.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_san_no", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> san_no
		{
			get
			{
				return this._san_no;
			}
			set
			{
				if ((this._san_no != value))
				{
					// Once the roozheader reference is loaded or assigned, a direct key change
					// would leave key and reference disagreeing, so it throws. Change the link
					// through the roozheader property instead.
					if (this._roozheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._san_no = value;
					this.SendPropertyChanged("san_no");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only values 0 through 255 fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_registrationBy", DbType="TinyInt NOT NULL")]
		public byte registrationBy
		{
			get
			{
				return this._registrationBy;
			}
			set
			{
				if ((this._registrationBy != value))
				{
					this.SendPropertyChanging();
					this._registrationBy = value;
					this.SendPropertyChanged("registrationBy");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: an ordersdocitem belongs here when its OrdersDocID equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersdoc_ordersdocitem", Storage="_ordersdocitems", ThisKey="ID", OtherKey="OrdersDocID")]
		public EntitySet<ordersdocitem> ordersdocitems
		{
			get
			{
				return this._ordersdocitems;
			}
			set
			{
				// Assign replaces the collection's contents rather than the EntitySet instance, so
				// the attach and detach callbacks still run for the entities it adds and removes.
				this._ordersdocitems.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the foreign-key side, with san_no matched to roozheader.San_no. DeleteRule SET
		/// NULL records the database rule for when the roozheader row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_ordersdoc", Storage="_roozheader", ThisKey="san_no", OtherKey="San_no", IsForeignKey=true, DeleteRule="SET NULL")]
		public roozheader roozheader
		{
			get
			{
				return this._roozheader.Entity;
			}
			set
			{
				roozheader previousValue = this._roozheader.Entity;
				// The body runs for a different entity, or for any value while the reference is
				// still unset. So a first assignment, even of null, marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._roozheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection changes, so
						// this side is already detached while that removal runs.
						this._roozheader.Entity = null;
						previousValue.ordersdocs.Remove(this);
					}
					this._roozheader.Entity = value;
					if ((value != null))
					{
						value.ordersdocs.Add(this);
						// The key is written to the field, not through san_no, whose setter would
						// throw now that the reference is assigned. For example, a header with
						// San_no 1234 leaves _san_no at 1234, while null leaves it empty.
						this._san_no = value.San_no;
					}
					else
					{
						this._san_no = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("roozheader");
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
		
		/// <summary>
		/// Runs when an item enters ordersdocitems. It goes through the item's ordersdoc setter,
		/// which also copies this ID into the item's OrdersDocID.
		/// </summary>
		private void attach_ordersdocitems(ordersdocitem entity)
		{
			this.SendPropertyChanging();
			entity.ordersdoc = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the collection. Setting its ordersdoc to null resets its
		/// OrdersDocID to 0, and because that association has DeleteOnNull, the item is marked for
		/// deletion.
		/// </summary>
		private void detach_ordersdocitems(ordersdocitem entity)
		{
			this.SendPropertyChanging();
			entity.ordersdoc = null;
		}
	}

	/// <summary>
	/// Item row of dbo.ordersdocitem, keyed by a Guid. It carries radif, an amount pair
	/// bedeh/bestan and text sharh, and links to one ordersdoc through OrdersDocID and to one hesab
	/// through code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ordersdocitem")]
	public class ordersdocitem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private int _radif;
		
		private decimal _code;
		
		private decimal _bedeh;
		
		private decimal _bestan;
		
		private string _sharh;
		
		private long _OrdersDocID;
		
		private EntityRef<ordersdoc> _ordersdoc;
		
		private EntityRef<hesab> _hesab;

        public ordersdocitem()
        {
            // Both references start empty, so OrdersDocID and code accept direct writes until an
            // entity is assigned or loaded.
            this._ordersdoc = default(EntityRef<ordersdoc>);
            this._hesab = default(EntityRef<hesab>);
        }

        /// <summary>
        /// The mapping does not mark this key as database-generated, so its value comes from
        /// whoever creates the object.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Int NOT NULL")]
		public int radif
		{
			get
			{
				return this._radif;
			}
			set
			{
				if ((this._radif != value))
				{
					this.SendPropertyChanging();
					this._radif = value;
					this.SendPropertyChanged("radif");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(10,0) NOT NULL")]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					// The same guard as san_no: once hesab is set, code may only change through
					// the hesab property.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,0) holds whole numbers of at most fifteen digits, and bestan below uses the
		/// same column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bedeh", DbType="Decimal(15,0) NOT NULL")]
		public decimal bedeh
		{
			get
			{
				return this._bedeh;
			}
			set
			{
				if ((this._bedeh != value))
				{
					this.SendPropertyChanging();
					this._bedeh = value;
					this.SendPropertyChanged("bedeh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bestan", DbType="Decimal(15,0) NOT NULL")]
		public decimal bestan
		{
			get
			{
				return this._bestan;
			}
			set
			{
				if ((this._bestan != value))
				{
					this.SendPropertyChanging();
					this._bestan = value;
					this.SendPropertyChanged("bestan");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit on the text, and the column is mapped as non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sharh", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string sharh
		{
			get
			{
				return this._sharh;
			}
			set
			{
				if ((this._sharh != value))
				{
					this.SendPropertyChanging();
					this._sharh = value;
					this.SendPropertyChanged("sharh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrdersDocID", DbType="BigInt NOT NULL")]
		public long OrdersDocID
		{
			get
			{
				return this._OrdersDocID;
			}
			set
			{
				if ((this._OrdersDocID != value))
				{
					// Guards the parent key in the same way. Reassign the ordersdoc property to
					// move an item to another document.
					if (this._ordersdoc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrdersDocID = value;
					this.SendPropertyChanged("OrdersDocID");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that setting this reference to null makes LINQ to SQL delete the
		/// item on SubmitChanges instead of keeping an orphan row. CASCADE is the database rule
		/// when the parent row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersdoc_ordersdocitem", Storage="_ordersdoc", ThisKey="OrdersDocID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public ordersdoc ordersdoc
		{
			get
			{
				return this._ordersdoc.Entity;
			}
			set
			{
				ordersdoc previousValue = this._ordersdoc.Entity;
				if (((previousValue != value) 
							|| (this._ordersdoc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ordersdoc.Entity = null;
						previousValue.ordersdocitems.Remove(this);
					}
					this._ordersdoc.Entity = value;
					if ((value != null))
					{
						value.ordersdocitems.Add(this);
						// Copies the parent's ID, so an item attached to document 42 gets
						// OrdersDocID 42. A null parent gives 0.
						this._OrdersDocID = value.ID;
					}
					else
					{
						this._OrdersDocID = default(long);
					}
					this.SendPropertyChanged("ordersdoc");
				}
			}
		}
		
		/// <summary>
		/// Links code to hesab.code, with the same DeleteOnNull and CASCADE behaviour as the
		/// ordersdoc link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_ordersdocitem", Storage="_hesab", ThisKey="code", OtherKey="code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.ordersdocitems.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.ordersdocitems.Add(this);
						// The account's code is copied straight into the field, bypassing the
						// guarded code setter. A null account sets code to 0.
						this._code = value.code;
					}
					else
					{
						this._code = default(decimal);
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
	}
	
	/// <summary>
	/// Row of dbo.ordersfactor, keyed by a Guid. It joins one order, through OrderRecordID, to one
	/// factorheader, through the pair kh_for and factor, and owns a collection of ordersitemfactor
	/// rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ordersfactor")]
	public class ordersfactor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private decimal _kh_for;
		
		private decimal _factor;
		
		private System.Guid _OrderRecordID;
		
		private EntitySet<ordersitemfactor> _ordersitemfactors;
		
		private EntityRef<order> _order;
		
		private EntityRef<factorheader> _factorheader;

        public ordersfactor()
        {
            // The collection is wired to the attach and detach callbacks at the end of this class,
            // so membership and each child's back-reference stay in step. Both references start
            // unset.
            this._ordersitemfactors = new EntitySet<ordersitemfactor>(new Action<ordersitemfactor>(this.attach_ordersitemfactors), new Action<ordersitemfactor>(this.detach_ordersitemfactors));
            this._order = default(EntityRef<order>);
            this._factorheader = default(EntityRef<factorheader>);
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
		
		/// <summary>
		/// kh_for and factor together form the composite key of the factorheader link, so each
		/// setter checks that same reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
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
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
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
					if (this._factorheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
				}
			}
		}
		
		/// <summary>
		/// Foreign key of the order link. It is guarded like the other key columns, so once order
		/// is set it may only change through that property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderRecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrderRecordID
		{
			get
			{
				return this._OrderRecordID;
			}
			set
			{
				if ((this._OrderRecordID != value))
				{
					if (this._order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderRecordID = value;
					this.SendPropertyChanged("OrderRecordID");
				}
			}
		}
		
		/// <summary>
		/// Children belong here when their OrdersFactorRecordID equals this RecordID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersfactor_ordersitemfactor", Storage="_ordersitemfactors", ThisKey="RecordID", OtherKey="OrdersFactorRecordID")]
		public EntitySet<ordersitemfactor> ordersitemfactors
		{
			get
			{
				return this._ordersitemfactors;
			}
			set
			{
				this._ordersitemfactors.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull marks this row for deletion when order is set to null, and CASCADE is the
		/// database rule when the order row goes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersfactor", Storage="_order", ThisKey="OrderRecordID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.ordersfactors.Remove(this);
					}
					this._order.Entity = value;
					if ((value != null))
					{
						value.ordersfactors.Add(this);
						// The order's RecordID becomes this row's key. A null order sets it to the
						// default Guid.
						this._OrderRecordID = value.RecordID;
					}
					else
					{
						this._OrderRecordID = default(System.Guid);
					}
					this.SendPropertyChanged("order");
				}
			}
		}
		
		/// <summary>
		/// Composite association: both kh_for and factor must match the factorheader's pair for the
		/// row to link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_ordersfactor", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._factorheader.Entity = null;
						previousValue.ordersfactors.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						value.ordersfactors.Add(this);
						// Both key parts are copied together, so a header with kh_for 12 and
						// factor 3456 sets exactly those two values. A null header resets both to
						// 0, and because of DeleteOnNull the row is marked for deletion.
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						this._kh_for = default(decimal);
						this._factor = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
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
		
		/// <summary>
		/// Runs when a child is added to ordersitemfactors and sets its ordersfactor reference to
		/// this object.
		/// </summary>
		private void attach_ordersitemfactors(ordersitemfactor entity)
		{
			this.SendPropertyChanging();
			entity.ordersfactor = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the collection and clears its ordersfactor reference.
		/// </summary>
		private void detach_ordersitemfactors(ordersitemfactor entity)
		{
			this.SendPropertyChanging();
			entity.ordersfactor = null;
		}
	}
}
