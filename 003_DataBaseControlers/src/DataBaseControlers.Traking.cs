/*
 * Defines seven LINQ to SQL entity classes, each mapped by TableAttribute to its own dbo table
 * with the same three columns: a Guid primary key RecordID, a DateTraking DateTime and a 64-bit
 * TrakingNumber. A DataContext builds rows through the empty constructors and writes column values
 * straight into the private fields named by each ColumnAttribute's Storage, so loading raises no
 * events. When other code assigns a property, the setter ignores an equal value; otherwise it
 * raises PropertyChanging, stores the value and then raises PropertyChanged, the order change
 * tracking and bindings depend on. The classes share no state: each has its own static args
 * instance and events.
 */
namespace DataBaseControlers

{
	using System.Data.Linq;

	using System.Data.Linq.Mapping;

	using System.Data;




	using System.Linq.Expressions;

	using System.ComponentModel;

	using System;

	/// <summary>
	/// Entity for dbo.traking_factor. The table name comes from this attribute, not from the class
	/// name, so renaming the class leaves the mapping intact while editing Name retargets every
	/// query on this type.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_factor")]

	public class traking_factor : INotifyPropertyChanging, INotifyPropertyChanged

	{

		/// <summary>
		/// One static instance serves every PropertyChanging raise on this type, with an empty
		/// property name. Listeners therefore learn only that the object is about to change, not
		/// which member. LINQ to SQL's change tracker needs no more than that, because it snapshots
		/// the whole entity on the first notice.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field named in the Storage setting below; LINQ to SQL fills it directly when
		/// reading rows, bypassing the setter and its events.
		/// </summary>
		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to materialize rows; it sets
		/// nothing, so a new instance holds default values until they are assigned or loaded.
		/// </summary>
		public traking_factor()

		{

		}

		/// <summary>
		/// Primary key column. The DataContext uses it to match this object to its row, so a
		/// tracked entity's RecordID should be settled before insert or attach, not changed
		/// afterwards.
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

				// Equality guard: assigning the current value raises no events, so the entity is
				// not reported as modified and no UPDATE is generated for it.
				if ((this._RecordID != value))

				{

					// Changing must fire before the field is written so a tracker's snapshot
					// captures the old value; with the order swapped, the snapshot would already
					// hold the new value and the edit would look like no change.
					this.SendPropertyChanging();

					this._RecordID = value;

					// The string must match the property name exactly; bindings filter
					// PropertyChanged by name and ignore a misspelled one.
					this.SendPropertyChanged("RecordID");

				}

			}

		}

		/// <summary>
		/// NOT NULL datetime column on a non-nullable DateTime. An instance that never had
		/// DateTraking set carries the default DateTime, which is below the earliest value SQL
		/// Server's datetime type accepts, so inserting it fails at submit time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				if ((this._DateTraking != value))

				{

					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		/// <summary>
		/// BigInt column mapped to long, so the whole signed 64-bit range round-trips without
		/// truncation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

				}

			}

		}

		/// <summary>
		/// Null until a listener subscribes; LINQ to SQL subscribes when it begins tracking the
		/// entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual so a derived entity can change how notices are raised; every
		/// setter above routes through this method and SendPropertyChanged.
		/// </summary>
		protected virtual void SendPropertyChanging()

		{

			// With no subscribers the event field is null, and invoking it would throw a
			// NullReferenceException, so the raise is skipped.
			if ((this.PropertyChanging != null))

			{

				this.PropertyChanging(this, emptyChangingEventArgs);

			}

		}

		

		protected virtual void SendPropertyChanged(String propertyName)

		{

			if ((this.PropertyChanged != null))

			{

				// Unlike the changing notice, a fresh args object is built per call because it
				// carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

			}

		}

	}

	/// <summary>
	/// Entity for dbo.traking_factorheader with the same columns and setter rules as
	/// traking_factor. Its static args and events belong to this type alone, so subscribing to one
	/// entity class never yields notices from another.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_factorheader")]

	public class traking_factorheader : INotifyPropertyChanging, INotifyPropertyChanged

	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		public traking_factorheader()

		{

		}

		/// <summary>
		/// Key column for this table; the same identity rule applies as for the other entities
		/// here.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				if ((this._DateTraking != value))

				{

					// The same order as every setter: notify, assign, notify. It keeps the old
					// value visible to PropertyChanging listeners.
					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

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
	/// Entity for dbo.traking_factorroozh; the layout matches the other classes in this namespace,
	/// and only the table name differs.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_factorroozh")]

	public class traking_factorroozh : INotifyPropertyChanging, INotifyPropertyChanged

	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		public traking_factorroozh()

		{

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
		/// Also NOT NULL, so it has to be assigned before the object is inserted, for the same
		/// range reason as DateTraking in traking_factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				if ((this._DateTraking != value))

				{

					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				// A value equal to the stored one returns here without any notification.
				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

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
	/// Entity for dbo.traking_goodsattribute, the same three-column mapping with independent events
	/// and a separate static args instance.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_goodsattribute")]

	public class traking_goodsattribute : INotifyPropertyChanging, INotifyPropertyChanged

	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		public traking_goodsattribute()

		{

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				if ((this._DateTraking != value))

				{

					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		/// <summary>
		/// Storage names the field so materialization skips this setter; only explicit assignments
		/// raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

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
	/// The class name is singular while the mapped table is dbo.traking_goodsattributedetails.
	/// Queries on this type go to the plural table because the attribute's Name, not the class
	/// name, decides the target.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_goodsattributedetails")]

	public class traking_goodsattributedetail : INotifyPropertyChanging, INotifyPropertyChanged

	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		public traking_goodsattributedetail()

		{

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				if ((this._DateTraking != value))

				{

					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		/// <summary>
		/// Same 64-bit mapping as every TrakingNumber here; the equality check below compares longs
		/// by value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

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
	/// Entity for dbo.traking_goodsattributevalue, the same shape and notification order as the
	/// classes above.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_goodsattributevalue")]

	public class traking_goodsattributevalue : INotifyPropertyChanging, INotifyPropertyChanged

	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		public traking_goodsattributevalue()

		{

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				// Since DateTime is a value type, this check compares ticks and Kind is ignored,
				// so a value that differs only in Kind raises no events and is not stored.
				if ((this._DateTraking != value))

				{

					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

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
	/// Entity for dbo.traking_hesabmandeh, the last class here, mapped the same way: Guid key,
	/// DateTraking and TrakingNumber.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_hesabmandeh")]

	public class traking_hesabmandeh : INotifyPropertyChanging, INotifyPropertyChanged

	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Guid _RecordID;

		private System.DateTime _DateTraking;

		private long _TrakingNumber;

		public traking_hesabmandeh()

		{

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]

		public System.DateTime DateTraking

		{

			get

			{

				return this._DateTraking;

			}

			set

			{

				if ((this._DateTraking != value))

				{

					this.SendPropertyChanging();

					this._DateTraking = value;

					this.SendPropertyChanged("DateTraking");

				}

			}

		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]

		public long TrakingNumber

		{

			get

			{

				return this._TrakingNumber;

			}

			set

			{

				if ((this._TrakingNumber != value))

				{

					this.SendPropertyChanging();

					this._TrakingNumber = value;

					this.SendPropertyChanged("TrakingNumber");

				}

			}

		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the shared empty-name args; a listener that needs the property name must read it
		/// from the PropertyChanged notice that follows.
		/// </summary>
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

				// Raised only after the field holds the new value, so handlers that read the
				// property here see the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

			}

		}

	}

}
