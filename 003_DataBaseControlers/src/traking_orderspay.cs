/*
 * Represents rows of dbo.traking_orderspay for LINQ to SQL through three required columns:
 * RecordID as the Guid key, DateTraking and TrakingNumber. A setter writes only when the value
 * differs from the stored one. The write sits between PropertyChanging and PropertyChanged, and
 * the partial OnXChanging and OnXChanged hooks wrap both events. A tracker or view that subscribes
 * therefore sees every real change twice, once before it and once after it.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_orderspay")]
	public partial class traking_orderspay : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every changing notice reuses this object, and its empty name tells listeners nothing
		/// about which property will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;

		#region 基架中常规外扩充性方法定义
		partial void OnCreated();
		/// <summary>
		/// A Changing hook receives the incoming value while the field still holds the old one, so
		/// an implementation could compare the two.
		/// </summary>
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnDateTrakingChanging(System.DateTime value);
		partial void OnDateTrakingChanged();
		partial void OnTrakingNumberChanging(long value);
		partial void OnTrakingNumberChanged();
		#endregion

		
		/// <summary>
		/// OnCreated is the constructor's only step, and it runs after the fields have taken their
		/// default values.
		/// </summary>
		public traking_orderspay()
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
					// Raising this before assignment lets a DataContext tracking this row copy its
					// original values first.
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
		/// The null test means nothing happens when no handler is attached, since invoking a null
		/// delegate would throw.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Creates the args with the given name on each call, so listeners learn exactly which
		/// column changed.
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
