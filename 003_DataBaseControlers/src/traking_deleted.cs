/*
 * Maps the dbo.traking_deleted table for LINQ to SQL as a change-tracked entity whose key,
 * TrakingID, is an identity column the database assigns. Each row holds a Guid RecordID, a table
 * name string, a DateTime, a long TrakingNumber and an optional int PK_WC, with no association to
 * other entities. Setters raise PropertyChanging and PropertyChanged around each real change so
 * the DataContext can detect edits. row_version serves as the concurrency value on update and
 * delete.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_deleted")]
	public class traking_deleted : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _TrakingID;
		
		private System.Guid _RecordID;
		
		private System.DateTime _DateTraking;
		
		private long _TrakingNumber;
		
		private string _TableName;
		
		private System.Nullable<int> _PK_WC;
		
		private System.Data.Linq.Binary _row_version;
		
		public traking_deleted()
		{
		}
		
		/// <summary>
		/// IsDbGenerated means any value set before insert is not sent to the server.
		/// AutoSync.OnInsert reads the identity the server assigns back into TrakingID after
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int TrakingID
		{
			get
			{
				return this._TrakingID;
			}
			set
			{
				if ((this._TrakingID != value))
				{
					this.SendPropertyChanging();
					this._TrakingID = value;
					this.SendPropertyChanged("TrakingID");
				}
			}
		}
		
		/// <summary>
		/// Unlike in supply, RecordID is a plain column here; the key is TrakingID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// An unset DateTime holds DateTime.MinValue, which lies below the earliest value the SQL
		/// datetime type accepts, so this must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// long matches the BigInt column, so the full 64-bit range round-trips.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// NOT NULL together with CanBeNull=false: TableName must be set before insert, and the
		/// column holds at most 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="NVarChar(50) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				if ((this._TableName != value))
				{
					this.SendPropertyChanging();
					this._TableName = value;
					this.SendPropertyChanged("TableName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_WC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> PK_WC
		{
			get
			{
				return this._PK_WC;
			}
			set
			{
				if ((this._PK_WC != value))
				{
					this.SendPropertyChanging();
					this._PK_WC = value;
					this.SendPropertyChanged("PK_WC");
				}
			}
		}
		
		/// <summary>
		/// Generated by the server on each write and read back after every insert and update, so
		/// the concurrency check on the next submit uses the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_row_version", AutoSync=AutoSync.Always, DbType="rowversion", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary row_version
		{
			get
			{
				return this._row_version;
			}
			set
			{
				if ((this._row_version != value))
				{
					this.SendPropertyChanging();
					this._row_version = value;
					this.SendPropertyChanged("row_version");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Uses one shared args object with an empty name, because LINQ to SQL only needs the
		/// signal to copy the original values before the first change.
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
        /// <summary>
        /// Shared by every SendPropertyChanging call on every instance; the args hold nothing per
        /// call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
