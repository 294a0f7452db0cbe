/*
 * Describes one row of dbo.traking_ordersitem for LINQ to SQL: a Guid key, a DateTime and a 64-bit
 * number, all three required. Each setter compares the new value to the stored one and returns at
 * once if they are equal. On a difference it wraps the field write between a changing notice and a
 * changed notice, with the matching partial hooks on the outside. Listeners therefore see one
 * notice before and one after every real edit.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_ordersitem")]
	public partial class traking_ordersitem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static and shared by all instances, because a changing notice here never names the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;

		#region 基架中常规外扩充性方法定义
		/// <summary>
		/// Declared without bodies, so calls to a hook compile away unless another part of this
		/// partial class supplies that hook.
		/// </summary>
		partial void OnCreated();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnDateTrakingChanging(System.DateTime value);
		partial void OnDateTrakingChanged();
		partial void OnTrakingNumberChanging(long value);
		partial void OnTrakingNumberChanged();
		#endregion

		
		public traking_ordersitem()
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
				// Trace: with 5 stored, setting 5 returns at once; setting 6 calls
				// OnTrakingNumberChanging(6), raises PropertyChanging, stores 6, raises
				// PropertyChanged("TrakingNumber"), then calls OnTrakingNumberChanged.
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

		/// <summary>
		/// Builds fresh event args per call carrying the property name, so handlers can tell which
		/// column changed; the method is virtual so a subclass can add to or replace the notice.
		/// </summary>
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
