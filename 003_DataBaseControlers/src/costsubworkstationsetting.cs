/*
 * Maps the dbo.costsubworkstationsetting table, holding four Decimal(6,2) values per row. The
 * row's own key, IDSub, also points at costworkstation.ID, which gives one settings row per
 * costworkstation. Setters raise change events for the DataContext's tracking. Setting the
 * costworkstation reference updates that object's single costsubworkstationsetting property,
 * instead of a collection, and copies its ID into IDSub.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costsubworkstationsetting")]
	public partial class costsubworkstationsetting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Serves as both the primary key and the foreign key to costworkstation.
		/// </summary>
		private long _IDSub;
		
		private decimal _mozd;
		
		private decimal _sarbar;
		
		private decimal _kalamasrafi;
		
		private decimal _Edari;
		
		private EntityRef<costworkstation> _costworkstation;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public costsubworkstationsetting()
		{
			// An empty reference leaves IDSub writable until a costworkstation is assigned or
			// loaded.
			this._costworkstation = default(EntityRef<costworkstation>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSub", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long IDSub
		{
			get
			{
				return this._IDSub;
			}
			set
			{
				if ((this._IDSub != value))
				{
					// Once costworkstation is attached, IDSub has to follow it; set the reference
					// instead of the key.
					if (this._costworkstation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDSubChanging(value);
					this.SendPropertyChanging();
					this._IDSub = value;
					this.SendPropertyChanged("IDSub");
					this.OnIDSubChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,2) holds values up to 9999.99 with two decimals; the setter does no range
		/// check, so larger values surface only when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mozd", DbType="Decimal(6,2) NOT NULL")]
		public decimal mozd
		{
			get
			{
				return this._mozd;
			}
			set
			{
				if ((this._mozd != value))
				{
					this.OnmozdChanging(value);
					this.SendPropertyChanging();
					this._mozd = value;
					this.SendPropertyChanged("mozd");
					this.OnmozdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sarbar", DbType="Decimal(6,2) NOT NULL")]
		public decimal sarbar
		{
			get
			{
				return this._sarbar;
			}
			set
			{
				if ((this._sarbar != value))
				{
					this.OnsarbarChanging(value);
					this.SendPropertyChanging();
					this._sarbar = value;
					this.SendPropertyChanged("sarbar");
					this.OnsarbarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kalamasrafi", DbType="Decimal(6,2) NOT NULL")]
		public decimal kalamasrafi
		{
			get
			{
				return this._kalamasrafi;
			}
			set
			{
				if ((this._kalamasrafi != value))
				{
					this.OnkalamasrafiChanging(value);
					this.SendPropertyChanging();
					this._kalamasrafi = value;
					this.SendPropertyChanged("kalamasrafi");
					this.OnkalamasrafiChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edari", DbType="Decimal(6,2) NOT NULL")]
		public decimal Edari
		{
			get
			{
				return this._Edari;
			}
			set
			{
				if ((this._Edari != value))
				{
					this.OnEdariChanging(value);
					this.SendPropertyChanging();
					this._Edari = value;
					this.SendPropertyChanged("Edari");
					this.OnEdariChanged();
				}
			}
		}
		
		/// <summary>
		/// Because ThisKey is the primary key itself, each costworkstation has at most one row
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costsubworkstationsetting", Storage="_costworkstation", ThisKey="IDSub", OtherKey="ID", IsForeignKey=true)]
		public costworkstation costworkstation
		{
			get
			{
				return this._costworkstation.Entity;
			}
			set
			{
				costworkstation previousValue = this._costworkstation.Entity;
				if (((previousValue != value) 
							|| (this._costworkstation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costworkstation.Entity = null;
						// The old costworkstation loses its back-reference before the new one is
						// linked, so two workstations never both claim this row.
						previousValue.costsubworkstationsetting = null;
					}
					this._costworkstation.Entity = value;
					if ((value != null))
					{
						// The back-reference is set before the key is copied, mirroring the
						// collection-based setters in the other entity files.
						value.costsubworkstationsetting = this;
						this._IDSub = value.ID;
					}
					else
					{
						// Detaching sets IDSub to 0, which also changes this row's primary key
						// value.
						this._IDSub = default(long);
					}
					this.SendPropertyChanged("costworkstation");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		    
		public event PropertyChangedEventHandler PropertyChanged;
		    

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is created per call because, unlike the changing event,
		/// this one carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		partial void OnCreated();
		partial void OnIDSubChanging(long value);
		partial void OnIDSubChanged();
		partial void OnmozdChanging(decimal value);
		partial void OnmozdChanged();
		partial void OnsarbarChanging(decimal value);
		partial void OnsarbarChanged();
		partial void OnkalamasrafiChanging(decimal value);
		partial void OnkalamasrafiChanged();
		partial void OnEdariChanging(decimal value);
		partial void OnEdariChanged();
	}
}
