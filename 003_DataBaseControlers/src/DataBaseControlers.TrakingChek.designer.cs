#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_chekheader")]
	public class traking_chekheader : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		public traking_chekheader()
		{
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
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
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_cheklevel")]
	public class traking_cheklevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		public traking_cheklevel()
		{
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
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
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_chekrooz")]
	public class traking_chekrooz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		public traking_chekrooz()
		{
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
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
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_citytownship")]
	public class traking_citytownship : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		public traking_citytownship()
		{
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
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
					this.SendPropertyChanging();
					this._DateTraking = value;
					this.SendPropertyChanged("DateTraking");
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
					this.SendPropertyChanging();
					this._TrakingNumber = value;
					this.SendPropertyChanged("TrakingNumber");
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
