/*
 * Entity classes for LINQ to SQL that map dbo.costmachinery and the link table
 * dbo.costmachineryinteruptioncostproduct. costmachinery is the parent side: it holds an EntitySet
 * of costmachineryinteruption rows, and its attach and detach callbacks point each added or
 * removed child at this object or at null. costmachineryinteruptioncostproduct is a child of two
 * parents. One is a single costproduct whose single back-reference it sets. The other is a
 * costmachineryinteruption whose collection it adds itself to. In both cases it copies the
 * parent's key into its own foreign-key field. Setters raise PropertyChanging before a write and
 * PropertyChanged after it, and only when the value actually changes.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// هزینه تجهیزات ماشین آلات
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costmachinery")]
	public class costmachinery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, reused argument object with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key generated by the database and read back after insert; child rows refer to
		/// it through MachineryID.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Stored separately from ID; nothing here checks that it is unique.
		/// </summary>
		private int _Code;
		
		/// <summary>
		/// Required column of up to 500 characters; the setter does not enforce this.
		/// </summary>
		private string _Name;
		
		/// <summary>
		/// Optional column of up to 4000 characters; null is allowed.
		/// </summary>
		private string _Explanation;
		
		private System.Data.Linq.EntitySet<costmachineryinteruption> _costmachineryinteruptions;

        public costmachinery()
		{
			// EntitySet calls the first callback on each Add and the second on each Remove, which
			// keeps each child's back-reference in step with this collection.
			this._costmachineryinteruptions = new EntitySet<costmachineryinteruption>(new Action<costmachineryinteruption>(this.attach_costmachineryinteruptions), new Action<costmachineryinteruption>(this.detach_costmachineryinteruptions));
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL")]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Explanation", DbType="NVarChar(4000)")]
		public string Explanation
		{
			get
			{
				return this._Explanation;
			}
			set
			{
				if ((this._Explanation != value))
				{
					this.SendPropertyChanging();
					this._Explanation = value;
					this.SendPropertyChanged("Explanation");
				}
			}
		}
			
		/// <summary>
		/// Parent side of a one-to-many link from ID to costmachineryinteruption.MachineryID; it
		/// has no IsForeignKey, so this table holds no key for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costmachinery_costmachineryinteruption", Storage="_costmachineryinteruptions", ThisKey="ID", OtherKey="MachineryID")]
		public EntitySet<costmachineryinteruption> costmachineryinteruptions
		{
			get
			{
				return this._costmachineryinteruptions;
			}
			set
			{
				// Assign replaces the contents rather than the EntitySet instance, so the attach
				// and detach callbacks stay wired.
				this._costmachineryinteruptions.Assign(value);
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
		/// Called when a child is added. It raises PropertyChanging on this parent, then points the
		/// child at it.
		/// </summary>
		private void attach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costmachinery = this;
		}
		
		/// <summary>
		/// Called when a child is removed. It clears the child's reference to this parent.
		/// </summary>
		private void detach_costmachineryinteruptions(costmachineryinteruption entity)
		{
			this.SendPropertyChanging();
			entity.costmachinery = null;
		}
	}
	/// <summary>
	/// CostProduct_ID alone is the primary key, so each costproduct appears in at most one row;
	/// MachineryInteruptionID may repeat across rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costmachineryinteruptioncostproduct")]
	public class costmachineryinteruptioncostproduct : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _MachineryInteruptionID;
		private long _CostProduct_ID;
		private EntityRef<costproduct> _costproduct;
		private EntityRef<costmachineryinteruption> _costmachineryinteruption;

		public costmachineryinteruptioncostproduct()
		{
			this._costproduct = default(EntityRef<costproduct>);
			this._costmachineryinteruption = default(EntityRef<costmachineryinteruption>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MachineryInteruptionID", DbType="Int NOT NULL")]
		public int MachineryInteruptionID
		{
			get
			{
				return this._MachineryInteruptionID;
			}
			set
			{
				if ((this._MachineryInteruptionID != value))
				{
					// Once the costmachineryinteruption reference is loaded or assigned, this key
					// can only change through that property.
					if (this._costmachineryinteruption.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MachineryInteruptionID = value;
					this.SendPropertyChanged("MachineryInteruptionID");
				}
			}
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
					// Same guard, tied to the costproduct reference.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costproduct_costmachineryinteruptioncostproduct", Storage="_costproduct", ThisKey="CostProduct_ID", OtherKey="ID", IsForeignKey=true)]
		public costproduct costproduct
		{
			get
			{
				return this._costproduct.Entity;
			}
			set
			{
				costproduct previousValue = this._costproduct.Entity;
				if (((previousValue != value) 
							|| (this._costproduct.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costproduct.Entity = null;
						// The costproduct side holds a single reference rather than a collection,
						// so the old parent's reference is set to null instead of having this row
						// removed from a list.
						previousValue.costmachineryinteruptioncostproduct = null;
					}
					this._costproduct.Entity = value;
					if ((value != null))
					{
						// Points the new costproduct's single back-reference at this row, then
						// copies its ID; for example, ID 7 makes CostProduct_ID 7.
						value.costmachineryinteruptioncostproduct = this;
						this._CostProduct_ID = value.ID;
					}
					else
					{
						// Clearing the parent resets the key to 0.
						this._CostProduct_ID = default(long);
					}
					this.SendPropertyChanged("costproduct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costmachineryinteruption_costmachineryinteruptioncostproduct", Storage="_costmachineryinteruption", ThisKey="MachineryInteruptionID", OtherKey="ID", IsForeignKey=true)]
		public costmachineryinteruption costmachineryinteruption
		{
			get
			{
				return this._costmachineryinteruption.Entity;
			}
			set
			{
				costmachineryinteruption previousValue = this._costmachineryinteruption.Entity;
				if (((previousValue != value) 
							|| (this._costmachineryinteruption.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costmachineryinteruption.Entity = null;
						// The old parent keeps a collection of these rows, so this row is removed
						// from it.
						previousValue.costmachineryinteruptioncostproducts.Remove(this);
					}
					this._costmachineryinteruption.Entity = value;
					if ((value != null))
					{
						value.costmachineryinteruptioncostproducts.Add(this);
						// Written to the field directly, which skips the guard in
						// MachineryInteruptionID.
						this._MachineryInteruptionID = value.ID;
					}
					else
					{
						// No parent leaves MachineryInteruptionID at 0.
						this._MachineryInteruptionID = default(int);
					}
					this.SendPropertyChanged("costmachineryinteruption");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Raised only when there are subscribers.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Carries the name of the property that was written, or of the association that
				// was reassigned.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
