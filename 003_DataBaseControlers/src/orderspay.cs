/*
 * Maps one row of dbo.orderspay to an object that a LINQ to SQL DataContext can track. It has nine
 * column properties, three child collections keyed on RecordID and two parent references. Every
 * column setter ignores an equal value; otherwise it runs the partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged and runs the Changed hook. The parent
 * references share state with the foreign-key columns San_no and OrderID: setting a parent writes
 * the key field directly, and once a parent is loaded or assigned, the key's setter throws. The
 * child collections call back into each child, so the child's orderspay reference and PayID follow
 * the collection.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orderspay")]
	public partial class orderspay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that something on this object is about to change, not
		/// which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private System.Guid _RecordID;
		
		private byte _PayType;
		
		private string _DateReg;
		
		private decimal _Price;
		
		private string _Description;
		
		private System.Nullable<decimal> _San_no;
		
		private System.Nullable<System.Guid> _OrderID;
		
		private byte _registrationBy;
		
		/// <summary>
		/// Holds the child rows whose PayID matches this RecordID. The constructor creates the set
		/// with attach and detach callbacks, and the property setter never replaces the field.
		/// </summary>
		private EntitySet<orderspayhesab> _orderspayhesabs;
		
		private EntitySet<orderspaylevel> _orderspaylevels;
		
		private EntitySet<orderspaytarafhesab> _orderspaytarafhesabs;
		
		/// <summary>
		/// Holds the parent row matched through San_no. While it is loaded or assigned, the San_no
		/// setter refuses direct changes.
		/// </summary>
		private EntityRef<roozheader> _roozheader;
		
		private EntityRef<order> _order;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnPayTypeChanging(byte value);
    partial void OnPayTypeChanged();
    partial void OnDateRegChanging(string value);
    partial void OnDateRegChanged();
    partial void OnPriceChanging(decimal value);
    partial void OnPriceChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnSan_noChanging(System.Nullable<decimal> value);
    partial void OnSan_noChanged();
    partial void OnOrderIDChanging(System.Nullable<System.Guid> value);
    partial void OnOrderIDChanged();
    partial void OnregistrationByChanging(byte value);
    partial void OnregistrationByChanged();
    #endregion
		/// <summary>
		/// Wires each child collection to its attach and detach callbacks, so adding or removing a
		/// child also rewrites that child's back-reference. OnCreated runs last, so a partial
		/// implementation sees the sets already built.
		/// </summary>
		public orderspay()
		{
			this._orderspayhesabs = new EntitySet<orderspayhesab>(new Action<orderspayhesab>(this.attach_orderspayhesabs), new Action<orderspayhesab>(this.detach_orderspayhesabs));
			this._orderspaylevels = new EntitySet<orderspaylevel>(new Action<orderspaylevel>(this.attach_orderspaylevels), new Action<orderspaylevel>(this.detach_orderspaylevels));
			this._orderspaytarafhesabs = new EntitySet<orderspaytarafhesab>(new Action<orderspaytarafhesab>(this.attach_orderspaytarafhesabs), new Action<orderspaytarafhesab>(this.detach_orderspaytarafhesabs));
			this._roozheader = default(EntityRef<roozheader>);
			this._order = default(EntityRef<order>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database assigns this identity value and
		/// the DataContext reads it back after a submit, so a value set in code before insert is
		/// not what ends up stored.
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
				// An equal value returns early, so no events fire and the tracker sees no change.
				// PropertyChanging is raised before the field moves, so a tracker can capture the
				// old state first.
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
		
		/// <summary>
		/// The three child collections join on this value as ThisKey. Changing it here does not
		/// rewrite the PayID already stored in loaded children.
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayType", DbType="TinyInt NOT NULL")]
		public byte PayType
		{
			get
			{
				return this._PayType;
			}
			set
			{
				if ((this._PayType != value))
				{
					this.OnPayTypeChanging(value);
					this.SendPropertyChanging();
					this._PayType = value;
					this.SendPropertyChanged("PayType");
					this.OnPayTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is declared non-nullable and at most 10 characters; the setter itself checks
		/// neither the length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateReg", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string DateReg
		{
			get
			{
				return this._DateReg;
			}
			set
			{
				if ((this._DateReg != value))
				{
					this.OnDateRegChanging(value);
					this.SendPropertyChanging();
					this._DateReg = value;
					this.SendPropertyChanged("DateReg");
					this.OnDateRegChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,0) declares no fractional digits in the database, while the setter accepts
		/// any decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(15,0) NOT NULL")]
		public decimal Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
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
					// Direct changes are allowed only while no roozheader is loaded or assigned;
					// otherwise this throws ForeignKeyReferenceAlreadyHasValueException. To change
					// the key, assign the roozheader property instead.
					if (this._roozheader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSan_noChanging(value);
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
					this.OnSan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					// This uses the same lock as San_no: once order is loaded or assigned, OrderID
					// can only change through the order property.
					if (this._order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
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
					this.OnregistrationByChanging(value);
					this.SendPropertyChanging();
					this._registrationBy = value;
					this.SendPropertyChanged("registrationBy");
					this.OnregistrationByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderspay_orderspayhesab", Storage="_orderspayhesabs", ThisKey="RecordID", OtherKey="PayID")]
		public EntitySet<orderspayhesab> orderspayhesabs
		{
			get
			{
				return this._orderspayhesabs;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field, so the
				// callbacks wired in the constructor still apply to the new items.
				this._orderspayhesabs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderspay_orderspaylevel", Storage="_orderspaylevels", ThisKey="RecordID", OtherKey="PayID")]
		public EntitySet<orderspaylevel> orderspaylevels
		{
			get
			{
				return this._orderspaylevels;
			}
			set
			{
				this._orderspaylevels.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderspay_orderspaytarafhesab", Storage="_orderspaytarafhesabs", ThisKey="RecordID", OtherKey="PayID")]
		public EntitySet<orderspaytarafhesab> orderspaytarafhesabs
		{
			get
			{
				return this._orderspaytarafhesabs;
			}
			set
			{
				this._orderspaytarafhesabs.Assign(value);
			}
		}
		
		/// <summary>
		/// The SET NULL delete rule is metadata describing the database relationship; ThisKey and
		/// OtherKey both name San_no.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="roozheader_orderspay", Storage="_roozheader", ThisKey="San_no", OtherKey="San_no", IsForeignKey=true, DeleteRule="SET NULL")]
		public roozheader roozheader
		{
			get
			{
				return this._roozheader.Entity;
			}
			set
			{
				roozheader previousValue = this._roozheader.Entity;
				// The test also passes when nothing is loaded yet, so even assigning null to an
				// unloaded reference marks it as assigned and clears San_no.
				if (((previousValue != value) 
							|| (this._roozheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old parent's collection
						// calls back into this setter with null, previousValue and value are then
						// both null and the nested call does nothing.
						this._roozheader.Entity = null;
						previousValue.orderspays.Remove(this);
					}
					this._roozheader.Entity = value;
					if ((value != null))
					{
						value.orderspays.Add(this);
						// The key is copied straight into the field, bypassing the San_no setter
						// and its lock, and no San_no hook or event fires. For example, assigning
						// a roozheader whose San_no is 42 sets San_no to 42, and assigning null
						// leaves it null.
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
		
		/// <summary>
		/// CASCADE describes the database delete rule between order and these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_orderspay", Storage="_order", ThisKey="OrderID", OtherKey="RecordID", IsForeignKey=true, DeleteRule="CASCADE")]
		public order order
		{
			get
			{
				return this._order.Entity;
			}
			set
			{
				// Mirrors the roozheader setter: it leaves the old order's orderspays, joins the
				// new one, then copies that order's RecordID into _OrderID, or null when value is
				// null.
				order previousValue = this._order.Entity;
				if (((previousValue != value) 
							|| (this._order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._order.Entity = null;
						previousValue.orderspays.Remove(this);
					}
					this._order.Entity = value;
					if ((value != null))
					{
						value.orderspays.Add(this);
						this._OrderID = value.RecordID;
					}
					else
					{
						this._OrderID = default(Nullable<System.Guid>);
					}
					this.SendPropertyChanged("order");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses the shared empty-name args; the null check skips raising the event when nothing has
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
		/// Builds fresh args on each call, because each carries the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to orderspayhesabs. It raises PropertyChanging for this
		/// parent, then sets the child's orderspay, whose setter copies this RecordID into the
		/// child's PayID.
		/// </summary>
		private void attach_orderspayhesabs(orderspayhesab entity)
		{
			this.SendPropertyChanging();
			entity.orderspay = this;
		}
		
		/// <summary>
		/// Runs on removal. Clearing the child's reference resets its PayID to Guid.Empty, and
		/// because that association has DeleteOnNull, the child is deleted on submit.
		/// </summary>
		private void detach_orderspayhesabs(orderspayhesab entity)
		{
			this.SendPropertyChanging();
			entity.orderspay = null;
		}
		
		/// <summary>
		/// Follows the same pattern as the orderspayhesabs callbacks, for orderspaylevel children,
		/// whose setter copies this RecordID into PayID.
		/// </summary>
		private void attach_orderspaylevels(orderspaylevel entity)
		{
			this.SendPropertyChanging();
			entity.orderspay = this;
		}
		
		private void detach_orderspaylevels(orderspaylevel entity)
		{
			this.SendPropertyChanging();
			entity.orderspay = null;
		}
		
		/// <summary>
		/// Follows the same pattern for orderspaytarafhesab children, pointing the child's
		/// orderspay reference at this parent.
		/// </summary>
		private void attach_orderspaytarafhesabs(orderspaytarafhesab entity)
		{
			this.SendPropertyChanging();
			entity.orderspay = this;
		}
		
		/// <summary>
		/// Clears the child's orderspay reference when it leaves the collection.
		/// </summary>
		private void detach_orderspaytarafhesabs(orderspaytarafhesab entity)
		{
			this.SendPropertyChanging();
			entity.orderspay = null;
		}
	}
}
