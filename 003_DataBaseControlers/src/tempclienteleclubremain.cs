/*
 * Maps rows of the dbo.tempclienteleclubremain table to objects for LINQ to SQL, with CustomerID
 * as the only primary key and ClubRemain and RecordID as plain non-null columns. Each setter
 * ignores a value equal to the current one. Otherwise it runs the partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged and then runs the Changed hook, so a
 * DataContext can record the old state before the write. The class declares no associations.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tempclienteleclubremain")]
	public partial class tempclienteleclubremain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object of this class and reused for each changing
		/// notification, so no new instance is created on each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _CustomerID;
		
		private double _ClubRemain;
		
		private System.Guid _RecordID;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnCustomerIDChanging(long value);
		partial void OnCustomerIDChanged();
		partial void OnClubRemainChanging(double value);
		partial void OnClubRemainChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		#endregion
		
		public tempclienteleclubremain()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					this.OnCustomerIDChanging(value);
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
					this.OnCustomerIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClubRemain", DbType="Float NOT NULL")]
		public double ClubRemain
		{
			get
			{
				return this._ClubRemain;
			}
			set
			{
				// This compares doubles with !=, so assigning NaN when the field already holds NaN
				// still counts as a change and raises both events.
				if ((this._ClubRemain != value))
				{
					this.OnClubRemainChanging(value);
					// PropertyChanging is raised before the field is written so a change tracker
					// can take a snapshot of the original values; moving it after the assignment
					// would lose them.
					this.SendPropertyChanging();
					this._ClubRemain = value;
					this.SendPropertyChanged("ClubRemain");
					this.OnClubRemainChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
}
#pragma warning restore 1591
