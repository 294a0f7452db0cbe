/*
 * Maps the dbo.traking_telphone table to an entity with LINQ to SQL, holding a Guid key, a
 * DateTime and a long for each row. Every property setter does nothing when the new value equals
 * the stored one. Otherwise it calls the partial Changing hook, raises PropertyChanging, stores
 * the value, raises PropertyChanged with the property name and then calls the partial Changed
 * hook. Because PropertyChanging fires before the field is written, a DataContext tracking the
 * object can note the edit first.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_telphone")]
	public partial class traking_telphone : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so raising the event allocates nothing and does not say which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnDateTrakingChanging(System.DateTime value);
		partial void OnDateTrakingChanged();
		partial void OnTrakingNumberChanging(long value);
		partial void OnTrakingNumberChanged();
		#endregion
		
		public traking_telphone()
		{
			OnCreated();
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
				// Assigning the value the field already holds skips both hooks and both events, so
				// the object is not reported as changed.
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
					this.OnDateTrakingChanging(value);
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
					this.OnDateTrakingChanged();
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
					this.OnTrakingNumberChanging(value);
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
					this.OnTrakingNumberChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The null check means that with no subscribers the setters still store values and
			// simply raise nothing.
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
