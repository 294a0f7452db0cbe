/*
 * Maps one row of the dbo.barcodeprintsetting table as a LINQ to SQL entity with eight scalar
 * columns, a collection of barcodeprintsettingdetail child rows and a reference to a parent
 * barcodepattern row. Each column setter follows the same order: return if the value is unchanged,
 * call the partial Changing hook, raise PropertyChanging, store the field, raise PropertyChanged,
 * then call the Changed hook. The change tracker needs PropertyChanging to arrive before the field
 * changes so it can keep the old values. The two association properties keep both ends of each
 * link and the IDPattern key in step.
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.barcodeprintsetting")]
	public partial class barcodeprintsetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name serves every PropertyChanging
		/// event, so raising it allocates nothing; listeners learn that the entity is about to
		/// change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPattern;
		
		private int _ID;
		
		private decimal _Width;
		
		private decimal _Height;
		
		private decimal _PageWidth;
		
		private decimal _PageHeight;
		
		private decimal _XDistance;
		
		private decimal _YDistance;
		
		private byte _ShowBorder;
		
		/// <summary>
		/// Holds the child rows whose IDParent equals this ID; the constructor supplies attach and
		/// detach callbacks, so adding or removing a child also sets or clears that child's
		/// back-reference.
		/// </summary>
		private EntitySet<barcodeprintsettingdetail> _barcodeprintsettingdetails;
		
		/// <summary>
		/// Starts unloaded; once it holds a loaded or assigned value, IDPattern can no longer be
		/// set on its own.
		/// </summary>
		private EntityRef<barcodepattern> _barcodepattern;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks that have no body anywhere compile away, calls included; the LINQ to SQL
    /// runtime calls OnLoaded after a load and OnValidate during SubmitChanges, and the setters
    /// below call the rest.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDPatternChanging(int value);
    partial void OnIDPatternChanged();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnWidthChanging(decimal value);
    partial void OnWidthChanged();
    partial void OnHeightChanging(decimal value);
    partial void OnHeightChanged();
    partial void OnPageWidthChanging(decimal value);
    partial void OnPageWidthChanged();
    partial void OnPageHeightChanging(decimal value);
    partial void OnPageHeightChanged();
    partial void OnXDistanceChanging(decimal value);
    partial void OnXDistanceChanged();
    partial void OnYDistanceChanging(decimal value);
    partial void OnYDistanceChanged();
    partial void OnShowBorderChanging(byte value);
    partial void OnShowBorderChanged();
    #endregion
		
		public barcodeprintsetting()
		{
			// The set only stores items, so the callbacks are what point each child's
			// barcodeprintsetting reference at this row.
			this._barcodeprintsettingdetails = new EntitySet<barcodeprintsettingdetail>(new Action<barcodeprintsettingdetail>(this.attach_barcodeprintsettingdetails), new Action<barcodeprintsettingdetail>(this.detach_barcodeprintsettingdetails));
			this._barcodepattern = default(EntityRef<barcodepattern>);
			// OnCreated runs last, so any implementation finds the collection already built.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPattern", DbType="Int NOT NULL")]
		public int IDPattern
		{
			get
			{
				return this._IDPattern;
			}
			set
			{
				if ((this._IDPattern != value))
				{
					// Once barcodepattern is loaded or assigned, that reference owns the key, and
					// changing IDPattern alone would leave the two disagreeing, so the setter
					// throws; to change the key, assign barcodepattern instead.
					if (this._barcodepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPatternChanging(value);
					this.SendPropertyChanging();
					this._IDPattern = value;
					this.SendPropertyChanged("IDPattern");
					this.OnIDPatternChanged();
				}
			}
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert reads it back into _ID
		/// after the insert, so a new entity reads 0 until it is saved.
		/// </summary>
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(4,0) holds whole numbers of at most four digits, so values above 9999 do not
		/// fit; Height, PageWidth, PageHeight, XDistance and YDistance use the same column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Decimal(4,0) NOT NULL")]
		public decimal Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.OnWidthChanging(value);
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
					this.OnWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Decimal(4,0) NOT NULL")]
		public decimal Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.OnHeightChanging(value);
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
					this.OnHeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageWidth", DbType="Decimal(4,0) NOT NULL")]
		public decimal PageWidth
		{
			get
			{
				return this._PageWidth;
			}
			set
			{
				if ((this._PageWidth != value))
				{
					this.OnPageWidthChanging(value);
					this.SendPropertyChanging();
					this._PageWidth = value;
					this.SendPropertyChanged("PageWidth");
					this.OnPageWidthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageHeight", DbType="Decimal(4,0) NOT NULL")]
		public decimal PageHeight
		{
			get
			{
				return this._PageHeight;
			}
			set
			{
				if ((this._PageHeight != value))
				{
					this.OnPageHeightChanging(value);
					this.SendPropertyChanging();
					this._PageHeight = value;
					this.SendPropertyChanged("PageHeight");
					this.OnPageHeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XDistance", DbType="Decimal(4,0) NOT NULL")]
		public decimal XDistance
		{
			get
			{
				return this._XDistance;
			}
			set
			{
				if ((this._XDistance != value))
				{
					this.OnXDistanceChanging(value);
					this.SendPropertyChanging();
					this._XDistance = value;
					this.SendPropertyChanged("XDistance");
					this.OnXDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YDistance", DbType="Decimal(4,0) NOT NULL")]
		public decimal YDistance
		{
			get
			{
				return this._YDistance;
			}
			set
			{
				if ((this._YDistance != value))
				{
					this.OnYDistanceChanging(value);
					this.SendPropertyChanging();
					this._YDistance = value;
					this.SendPropertyChanged("YDistance");
					this.OnYDistanceChanged();
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column, so the value runs from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowBorder", DbType="TinyInt NOT NULL")]
		public byte ShowBorder
		{
			get
			{
				return this._ShowBorder;
			}
			set
			{
				if ((this._ShowBorder != value))
				{
					this.OnShowBorderChanging(value);
					this.SendPropertyChanging();
					this._ShowBorder = value;
					this.SendPropertyChanged("ShowBorder");
					this.OnShowBorderChanged();
				}
			}
		}
		
		/// <summary>
		/// A detail belongs to this row when its IDParent equals this row's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="barcodeprintsetting_barcodeprintsettingdetail", Storage="_barcodeprintsettingdetails", ThisKey="ID", OtherKey="IDParent")]
		public EntitySet<barcodeprintsettingdetail> barcodeprintsettingdetails
		{
			get
			{
				return this._barcodeprintsettingdetails;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the callbacks wired in the constructor stay in place.
				this._barcodeprintsettingdetails.Assign(value);
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks this row for deletion at
		/// SubmitChanges; DeleteRule only matters for a schema created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="barcodepattern_barcodeprintsetting", Storage="_barcodepattern", ThisKey="IDPattern", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public barcodepattern barcodepattern
		{
			get
			{
				return this._barcodepattern.Entity;
			}
			set
			{
				barcodepattern previousValue = this._barcodepattern.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current one, such as null on a new entity, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._barcodepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this row leaves the old parent's
						// collection, so if that removal calls back into this setter with null,
						// the check above sees no change and the recursion stops.
						this._barcodepattern.Entity = null;
						previousValue.barcodeprintsettings.Remove(this);
					}
					this._barcodepattern.Entity = value;
					if ((value != null))
					{
						value.barcodeprintsettings.Add(this);
						// The key field is written directly because the IDPattern setter would now
						// throw; for example, assigning a pattern whose ID is 7 sets IDPattern to
						// 7.
						this._IDPattern = value.ID;
					}
					else
					{
						// Clearing the reference also resets the key to 0.
						this._IDPattern = default(int);
					}
					this.SendPropertyChanged("barcodepattern");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subscribers are checked first because invoking an event that has none attached would
		/// throw.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_barcodeprintsettingdetails(barcodeprintsettingdetail entity)
		{
			// PropertyChanging is raised here so the tracker records this entity before the
			// child's reference and key change.
			this.SendPropertyChanging();
			entity.barcodeprintsetting = this;
		}
		
		private void detach_barcodeprintsettingdetails(barcodeprintsettingdetail entity)
		{
			this.SendPropertyChanging();
			entity.barcodeprintsetting = null;
		}
	}
}
