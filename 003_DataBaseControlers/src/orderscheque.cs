/*
 * Represents a cheque row tied to an optional order and an optional cheque header, and parent to
 * two child collections keyed by its RecordID. Plain column setters only raise change events.
 * Foreign-key setters also refuse changes once their association is loaded or assigned. The
 * association setters keep both sides consistent by moving this object between the parents'
 * orderscheques collections and copying the parent's key fields. The constructor wires the child
 * EntitySets to attach and detach handlers, so adding or removing a child sets that child's
 * back-reference. The three columns radif_ch, d_p and doreh together form the key to chekheader
 * and are normally set as a group through the chekheader property.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace DataBaseControlers
{
	[Table(Name = "dbo.orderscheque")]
	public class orderscheque : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _recIndex;

		private Guid _RecordID;

		private byte _ChequeType;

		private string _DateReg;

		private string _ChequeDate;

		private decimal _ChequeNumber;

		private decimal _Price;

		private string _AccountNo;

		private string _Description;

		private string _Bank;

		private string _d_p;

		private byte? _doreh;

		private int? _radif_ch;

		private Guid? _OrderID;

		private byte _registrationBy;

		private EntitySet<orderschequehesab> _orderschequehesabs;

		private EntitySet<orderschequelevel> _orderschequelevels;

		private EntityRef<order> _order;

		private EntityRef<chekheader> _chekheader;

		/// <summary>
		/// The database fills this identity value, and AutoSync.Always reads it back after every
		/// insert and update. It is not the primary key; RecordID is.
		/// </summary>
		[Column(Storage = "_recIndex", AutoSync = AutoSync.Always, DbType = "BigInt NOT NULL IDENTITY", IsDbGenerated = true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if (this._recIndex != value)
				{
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}

		[Column(Storage = "_RecordID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
		public Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if (this._RecordID != value)
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}

		[Column(Storage = "_ChequeType", DbType = "TinyInt NOT NULL")]
		public byte ChequeType
		{
			get
			{
				return this._ChequeType;
			}
			set
			{
				if (this._ChequeType != value)
				{
					this.SendPropertyChanging();
					this._ChequeType = value;
					this.SendPropertyChanged("ChequeType");
				}
			}
		}

		[Column(Storage = "_DateReg", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
		public string DateReg
		{
			get
			{
				return this._DateReg;
			}
			set
			{
				if (this._DateReg != value)
				{
					this.SendPropertyChanging();
					this._DateReg = value;
					this.SendPropertyChanged("DateReg");
				}
			}
		}

		[Column(Storage = "_ChequeDate", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
		public string ChequeDate
		{
			get
			{
				return this._ChequeDate;
			}
			set
			{
				if (this._ChequeDate != value)
				{
					this.SendPropertyChanging();
					this._ChequeDate = value;
					this.SendPropertyChanged("ChequeDate");
				}
			}
		}

		[Column(Storage = "_ChequeNumber", DbType = "Decimal(18,0) NOT NULL")]
		public decimal ChequeNumber
		{
			get
			{
				return this._ChequeNumber;
			}
			set
			{
				if (this._ChequeNumber != value)
				{
					this.SendPropertyChanging();
					this._ChequeNumber = value;
					this.SendPropertyChanged("ChequeNumber");
				}
			}
		}

		[Column(Storage = "_Price", DbType = "Decimal(15,0) NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if (this._Price != value)
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}

		[Column(Storage = "_AccountNo", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
		public string AccountNo
		{
			get
			{
				return this._AccountNo;
			}
			set
			{
				if (this._AccountNo != value)
				{
					this.SendPropertyChanging();
					this._AccountNo = value;
					this.SendPropertyChanged("AccountNo");
				}
			}
		}

		[Column(Storage = "_Description", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if (this._Description != value)
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[Column(Storage = "_Bank", DbType = "NVarChar(60) NOT NULL", CanBeNull = false)]
		public string Bank
		{
			get
			{
				return this._Bank;
			}
			set
			{
				if (this._Bank != value)
				{
					this.SendPropertyChanging();
					this._Bank = value;
					this.SendPropertyChanged("Bank");
				}
			}
		}

		/// <summary>
		/// d_p is one of three columns, with doreh and radif_ch, that together reference
		/// chekheader. Each of the three setters throws once chekheader is loaded or assigned, so
		/// none of them can be changed alone and leave the composite key pointing at a different
		/// header than the stored reference.
		/// </summary>
		[Column(Storage = "_d_p", DbType = "NVarChar(1)")]
		public string d_p
		{
			get
			{
				return this._d_p;
			}
			set
			{
				if (this._d_p != value)
				{
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._d_p = value;
					this.SendPropertyChanged("d_p");
				}
			}
		}

		[Column(Storage = "_doreh", DbType = "TinyInt")]
		public byte? doreh
		{
			get
			{
				return this._doreh;
			}
			set
			{
				byte? val = this._doreh;
				byte? val2 = value;
				// Both the value and HasValue are compared, so null and 0 count as different. For
				// example, if _doreh is null and value is 0, GetValueOrDefault gives 0 for both,
				// but HasValue differs, so the change goes ahead and raises events.
				if ((val.GetValueOrDefault() != val2.GetValueOrDefault()) || (val.HasValue != val2.HasValue))
				{
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._doreh = value;
					this.SendPropertyChanged("doreh");
				}
			}
		}

		[Column(Storage = "_radif_ch", DbType = "Int")]
		public int? radif_ch
		{
			get
			{
				return this._radif_ch;
			}
			set
			{
				int? val = this._radif_ch;
				int? val2 = value;
				if ((val.GetValueOrDefault() != val2.GetValueOrDefault()) || (val.HasValue != val2.HasValue))
				{
					if (this._chekheader.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._radif_ch = value;
					this.SendPropertyChanged("radif_ch");
				}
			}
		}

		/// <summary>
		/// Nullable, unlike the NOT NULL OrderID in the link tables, so a cheque may exist with no
		/// order.
		/// </summary>
		[Column(Storage = "_OrderID", DbType = "UniqueIdentifier")]
		public Guid? OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				Guid? orderID = this._OrderID;
				Guid? orderID2 = value;
				if ((orderID.GetValueOrDefault() != orderID2.GetValueOrDefault()) || (orderID.HasValue != orderID2.HasValue))
				{
					if (this._order.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}

		[Column(Storage = "_registrationBy", DbType = "TinyInt NOT NULL")]
		public byte registrationBy
		{
			get
			{
				return this._registrationBy;
			}
			set
			{
				if (this._registrationBy != value)
				{
					this.SendPropertyChanging();
					this._registrationBy = value;
					this.SendPropertyChanged("registrationBy");
				}
			}
		}

		/// <summary>
		/// Assign replaces the contents of the existing EntitySet instead of swapping the instance,
		/// so the attach and detach handlers set up in the constructor stay in effect for the new
		/// items.
		/// </summary>
		[Association(Name = "orderscheque_orderschequehesab", Storage = "_orderschequehesabs", ThisKey = "RecordID", OtherKey = "ChequeID")]
		public EntitySet<orderschequehesab> orderschequehesabs
		{
			get
			{
				return this._orderschequehesabs;
			}
			set
			{
				this._orderschequehesabs.Assign(value);
			}
		}

		[Association(Name = "orderscheque_orderschequelevel", Storage = "_orderschequelevels", ThisKey = "RecordID", OtherKey = "ChequeID")]
		public EntitySet<orderschequelevel> orderschequelevels
		{
			get
			{
				return this._orderschequelevels;
			}
			set
			{
				this._orderschequelevels.Assign(value);
			}
		}

		/// <summary>
		/// Unlike the link tables, this has no DeleteOnNull, so clearing the order leaves the
		/// cheque row in place with a null OrderID.
		/// </summary>
		[Association(Name = "order_orderscheque", Storage = "_order", ThisKey = "OrderID", OtherKey = "RecordID", IsForeignKey = true, DeleteRule = "CASCADE")]
		public order order
		{
			get
			{
				return this._order.Entity;
			}
			set
			{
				order entity = this._order.Entity;
				if (entity != value || !this._order.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						// The old reference is set to null before this cheque is removed from the
						// old order's orderscheques, so a callback into this setter during that
						// removal sees no change and returns.
						this._order.Entity = null;
						entity.orderscheques.Remove(this);
					}
					this._order.Entity = value;
					if (value != null)
					{
						value.orderscheques.Add(this);
						this._OrderID = value.RecordID;
					}
					else
					{
						this._OrderID = null;
					}
					this.SendPropertyChanged("order");
				}
			}
		}

		/// <summary>
		/// A composite association matching three local columns to the same-named columns on
		/// chekheader, in the listed order. SET NULL here is consistent with all three key fields
		/// being nullable.
		/// </summary>
		[Association(Name = "chekheader_orderscheque", Storage = "_chekheader", ThisKey = "radif_ch,d_p,doreh", OtherKey = "radif_ch,d_p,doreh", IsForeignKey = true, DeleteRule = "SET NULL")]
		public chekheader chekheader
		{
			get
			{
				return this._chekheader.Entity;
			}
			set
			{
				chekheader entity = this._chekheader.Entity;
				if (entity != value || !this._chekheader.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						this._chekheader.Entity = null;
						entity.orderscheques.Remove(this);
					}
					this._chekheader.Entity = value;
					if (value != null)
					{
						value.orderscheques.Add(this);
						// All three key parts are written straight to the fields, skipping their
						// setters. This is required, because those setters would throw now that
						// _chekheader has an assigned value, and it also means no per-column
						// change events are raised.
						this._radif_ch = value.radif_ch;
						this._d_p = value.d_p;
						this._doreh = value.doreh;
					}
					else
					{
						// Clearing the header nulls all three key parts together, so no partial
						// composite key is left behind.
						this._radif_ch = null;
						this._d_p = null;
						this._doreh = null;
					}
					this.SendPropertyChanged("chekheader");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Each EntitySet gets an attach and a detach callback, which run when an item is added to
		/// or removed from the set. The EntityRefs start unassigned, leaving the foreign-key
		/// setters usable until a parent is attached.
		/// </summary>
		public orderscheque()
		{
			this._orderschequehesabs = new EntitySet<orderschequehesab>(attach_orderschequehesabs, detach_orderschequehesabs);
			this._orderschequelevels = new EntitySet<orderschequelevel>(attach_orderschequelevels, detach_orderschequelevels);
			this._order = default(EntityRef<order>);
			this._chekheader = default(EntityRef<chekheader>);
		}

		/// <summary>
		/// Called before every write, including from the child attach and detach handlers, so a
		/// listener can capture this object's state before it or its collections change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, orderscheque.emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs when a hesab row is added to orderschequehesabs. It sets the child's
		/// back-reference, which through the child's setter also copies this RecordID into its
		/// ChequeID.
		/// </summary>
		private void attach_orderschequehesabs(orderschequehesab entity)
		{
			this.SendPropertyChanging();
			entity.orderscheque = this;
		}

		/// <summary>
		/// Setting the child's reference to null also resets its ChequeID, and because that child's
		/// association has DeleteOnNull, removing it here marks it for deletion at submit.
		/// </summary>
		private void detach_orderschequehesabs(orderschequehesab entity)
		{
			this.SendPropertyChanging();
			entity.orderscheque = null;
		}

		/// <summary>
		/// The same back-reference pattern as for the hesab children, applied to the level
		/// children.
		/// </summary>
		private void attach_orderschequelevels(orderschequelevel entity)
		{
			this.SendPropertyChanging();
			entity.orderscheque = this;
		}

		private void detach_orderschequelevels(orderschequelevel entity)
		{
			this.SendPropertyChanging();
			entity.orderscheque = null;
		}
	}
}
