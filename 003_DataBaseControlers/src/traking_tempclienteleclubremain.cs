/*
 * Maps the dbo.traking_tempclienteleclubremain table for LINQ to SQL, with a Guid primary key, a
 * DateTime and a long column. When a setter receives a value different from the stored one, it
 * runs a fixed order of steps: the partial OnXChanging hook, the PropertyChanging event, the field
 * write, the PropertyChanged event carrying the property name, and the partial OnXChanged hook.
 * Any partial hook that has no body elsewhere is removed by the compiler, together with its calls.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_tempclienteleclubremain")]
	public partial class traking_tempclienteleclubremain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A static empty-name argument is reused for every PropertyChanging notification from this
		/// type, instead of allocating a new one for each change.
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
		
		public traking_tempclienteleclubremain()
		{
			OnCreated();
		}
		
		/// <summary>
		/// RecordID is the primary key, and a Guid field starts as Guid.Empty, so a new object
		/// carries that key until the key is set.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
		public System.DateTime DateTraking
		{
			get
			{
				return this._DateTraking;
			}
			set
			{
				// With equal values the setter returns at once, so no event fires and no hook
				// runs.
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
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A PropertyChangedEventArgs is built for each raise because it carries the name of
			// the property that changed.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
