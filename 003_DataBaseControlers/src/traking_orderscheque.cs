/*
 * Gives LINQ to SQL an object shape for rows of dbo.traking_orderscheque, with RecordID as the
 * Guid primary key plus DateTraking and TrakingNumber columns, neither of them nullable. A setter
 * acts only on a real change. It then calls the OnXChanging hook with the incoming value, raises
 * PropertyChanging, writes the field, raises PropertyChanged with the property name and calls the
 * OnXChanged hook.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_orderscheque")]
	public partial class traking_orderscheque : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for all changing notifications so that no event-args object is allocated per set;
		/// its empty name points to no single property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;

		#region 基架中常规外扩充性方法定义
		partial void OnCreated();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnDateTrakingChanging(System.DateTime value);
		partial void OnDateTrakingChanged();
		partial void OnTrakingNumberChanging(long value);
		partial void OnTrakingNumberChanged();
		#endregion

		
		/// <summary>
		/// A new instance holds Guid.Empty, DateTime's default value and 0 until they are set, and
		/// OnCreated runs after these field defaults, so a partial implementation of it can assign
		/// starting values.
		/// </summary>
		public traking_orderscheque()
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
				if ((this._RecordID != value))
				{
					this.OnRecordIDChanging(value);
					// PropertyChanging fires while the field still holds the old value, so a
					// DataContext tracking this object can use that moment to keep the original
					// before it is lost.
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

		/// <summary>
		/// Checks for subscribers first, because raising an event with none attached would throw a
		/// NullReferenceException.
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
	}
}
#pragma warning restore 1591
