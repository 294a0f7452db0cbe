/*
 * Represents one row of a table that links an order to an account detail, with both Guid keys
 * together forming the composite primary key. Each key column has a matching association property.
 * Setting an association updates that parent's ordersaccountdetails collection on both sides and
 * copies the parent's RecordID into the key. Once an association has been loaded or assigned, its
 * key can no longer be set directly. Every change raises PropertyChanging before the field is
 * written and PropertyChanged after it, so a tracking context sees the old and new state.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
	[Table(Name = "dbo.ordersaccountdetail")]
	public class ordersaccountdetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance with an empty property name, reused for every PropertyChanging
		/// event, so listeners learn that something on this object is about to change but not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private Guid _OrderID;

		private Guid _AccountDetailID;

		private EntityRef<order> _order;

		private EntityRef<accountdetail> _accountdetail;

		/// <summary>
		/// Part of a two-column primary key with AccountDetailID. The setter throws once _order
		/// holds a loaded or assigned entity, so after that point the key can only change by
		/// assigning the order property, which keeps key and reference in step.
		/// </summary>
		[Column(Storage = "_OrderID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
		public Guid OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if (this._OrderID != value)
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

		[Column(Storage = "_AccountDetailID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
		public Guid AccountDetailID
		{
			get
			{
				return this._AccountDetailID;
			}
			set
			{
				if (this._AccountDetailID != value)
				{
					if (this._accountdetail.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AccountDetailID = value;
					this.SendPropertyChanged("AccountDetailID");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull lets LINQ to SQL delete this link row at submit when the order is set to
		/// null, rather than keep a row whose required key no longer points anywhere.
		/// </summary>
		[Association(Name = "order_ordersaccountdetail", Storage = "_order", ThisKey = "OrderID", OtherKey = "RecordID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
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
					// The reference is cleared before removing from the old parent's collection,
					// so if that collection calls back into this setter, it finds null already
					// stored and an assigned reference, and returns without doing anything.
					if (entity != null)
					{
						this._order.Entity = null;
						entity.ordersaccountdetails.Remove(this);
					}
					this._order.Entity = value;
					if (value != null)
					{
						value.ordersaccountdetails.Add(this);
						this._OrderID = value.RecordID;
					}
					else
					{
						// OrderID is NOT NULL, so clearing the association resets the key to the
						// Guid default instead of null.
						this._OrderID = default(Guid);
					}
					this.SendPropertyChanged("order");
				}
			}
		}

		[Association(Name = "accountdetail_ordersaccountdetail", Storage = "_accountdetail", ThisKey = "AccountDetailID", OtherKey = "RecordID", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
		public accountdetail accountdetail
		{
			get
			{
				return this._accountdetail.Entity;
			}
			set
			{
				accountdetail entity = this._accountdetail.Entity;
				if (entity != value || !this._accountdetail.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (entity != null)
					{
						this._accountdetail.Entity = null;
						entity.ordersaccountdetails.Remove(this);
					}
					this._accountdetail.Entity = value;
					if (value != null)
					{
						value.ordersaccountdetails.Add(this);
						this._AccountDetailID = value.RecordID;
					}
					else
					{
						this._AccountDetailID = default(Guid);
					}
					this.SendPropertyChanged("accountdetail");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Default EntityRef values start with HasLoadedOrAssignedValue false, which is what lets
		/// the key setters be used on a new instance before any association is attached.
		/// </summary>
		public ordersaccountdetail()
		{
			this._order = default(EntityRef<order>);
			this._accountdetail = default(EntityRef<accountdetail>);
		}

		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, ordersaccountdetail.emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
