/*
 * Maps dbo.typeafloat rows to an entity with a byte key ID, an onvan string, a decimal point,
 * Event_ID and Event_Row, plus a one-to-many link to levelafloat rows. Each scalar setter skips
 * equal values; otherwise it calls the Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged and calls the Changed hook. The levelafloats collection is created in the
 * constructor with two callbacks, which keep each child's typeafloat reference pointing back at
 * this object as items are added or removed.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.typeafloat")]
	public partial class typeafloat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private byte _ID;
		
		private string _onvan;
		
		private decimal _point;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntitySet<levelafloat> _levelafloats;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnIDChanging(byte value);
		partial void OnIDChanged();
		partial void OnonvanChanging(string value);
		partial void OnonvanChanged();
		partial void OnpointChanging(decimal value);
		partial void OnpointChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		#endregion
		
		public typeafloat()
		{
			// The EntitySet is built before OnCreated runs, and because attach_levelafloats and
			// detach_levelafloats are passed in here, adding or removing items in levelafloats
			// updates the child side of the link.
			this._levelafloats = new EntitySet<levelafloat>(new Action<levelafloat>(this.attach_levelafloats), new Action<levelafloat>(this.detach_levelafloats));
			OnCreated();
		}
		
		/// <summary>
		/// ID is the primary key and is a TinyInt, so valid keys run from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ID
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
		/// The setter does no length or null check of its own, while the column holds at most 15
		/// characters and is declared NOT NULL with CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string onvan
		{
			get
			{
				return this._onvan;
			}
			set
			{
				if ((this._onvan != value))
				{
					this.OnonvanChanging(value);
					this.SendPropertyChanging();
					this._onvan = value;
					this.SendPropertyChanged("onvan");
					this.OnonvanChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(2,0) stores whole numbers from -99 to 99, and the setter itself does no rounding
		/// or range checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.OnpointChanging(value);
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
					this.OnpointChanged();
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
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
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
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		/// <summary>
		/// The association pairs this object's ID with the IDType of each levelafloat. The setter
		/// goes through Assign, which replaces the collection's contents but keeps the same
		/// EntitySet instance and the callbacks given to it in the constructor.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="typeafloat_levelafloat", Storage="_levelafloats", ThisKey="ID", OtherKey="IDType")]
		public EntitySet<levelafloat> levelafloats
		{
			get
			{
				return this._levelafloats;
			}
			set
			{
				this._levelafloats.Assign(value);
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
		/// Runs when a levelafloat is added to levelafloats. It announces a change on this object
		/// first and then points the added entity's typeafloat at this object.
		/// </summary>
		private void attach_levelafloats(levelafloat entity)
		{
			this.SendPropertyChanging();
			entity.typeafloat = this;
		}
		
		/// <summary>
		/// Runs when a levelafloat is removed. It announces a change on this object and then sets
		/// that entity's typeafloat to null, so the child no longer refers here.
		/// </summary>
		private void detach_levelafloats(levelafloat entity)
		{
			this.SendPropertyChanging();
			entity.typeafloat = null;
		}
	}
}
