/*
 * Maps a dbo.feedingstructuresdaterange row to a tracked object: an ID, plus a from date and a to
 * date kept as text. The object owns the collection of feedingstructure rows that point at it.
 * That collection calls back into this class whenever a row is added or removed, and the callbacks
 * set the child's own reference so both sides agree.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.feedingstructuresdaterange")]
	public partial class feedingstructuresdaterange : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, passed with every PropertyChanging
		/// event this class raises.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Stored as NVarChar(10) text, not a date type; the setter compares strings by value, so
		/// assigning an equal string raises no events.
		/// </summary>
		private string _FromDate;
		
		private string _ToDate;
		
		private EntitySet<feedingstructure> _feedingstructures;

		#region Extensibility Method Definitions
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFromDateChanging(string value);
		partial void OnFromDateChanged();
		partial void OnToDateChanging(string value);
		partial void OnToDateChanged();
		#endregion

		public feedingstructuresdaterange()
		{
			// The EntitySet calls attach_feedingstructures when a feedingstructure is added and
			// detach_feedingstructures when one is removed, so both callbacks are wired before any
			// row can join.
			this._feedingstructures = new EntitySet<feedingstructure>(new Action<feedingstructure>(this.attach_feedingstructures), new Action<feedingstructure>(this.detach_feedingstructures));
		}
		
		/// <summary>
		/// Filled by the database on insert and copied back by AutoSync.OnInsert; it reads 0 until
		/// then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				if ((this._FromDate != value))
				{
					this.OnFromDateChanging(value);
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
					this.OnFromDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.OnToDateChanging(value);
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
					this.OnToDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="feedingstructuresdaterange_feedingstructure", Storage="_feedingstructures", ThisKey="ID", OtherKey="FeedingStructuresDateRange_ID")]
		public EntitySet<feedingstructure> feedingstructures
		{
			get
			{
				return this._feedingstructures;
			}
			set
			{
				// Assign replaces the set's contents with the given rows, running the detach and
				// attach callbacks for rows that leave and join.
				this._feedingstructures.Assign(value);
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
		
		private void attach_feedingstructures(feedingstructure entity)
		{
			// Signals a pending change on this range, then points the added child's reference at
			// this range so the child side matches the collection.
			this.SendPropertyChanging();
			entity.feedingstructuresdaterange = this;
		}
		
		private void detach_feedingstructures(feedingstructure entity)
		{
			this.SendPropertyChanging();
			// Removing a child from the set clears its reference to this range.
			entity.feedingstructuresdaterange = null;
		}
	}
}
