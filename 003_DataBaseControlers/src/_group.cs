/*
 * Maps one row of the dbo.[_group] table for LINQ to SQL and reports each property change to
 * listeners. Every setter follows the same sequence: return early when the value is unchanged,
 * call the matching Changing hook, raise PropertyChanging, store the field, raise PropertyChanged
 * with the property name, then call the Changed hook. Sal, Mah and code together form the primary
 * key. recIndex is a database-generated identity that is not part of that key.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_group]")]
	public partial class _group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all objects and carries an empty property name, so
		/// PropertyChanging listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _Sal;
		
		private string _Mah;
		
		private decimal _code;
		
		private string _groupName;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A call to a partial method that has no implementation is dropped, so these hooks cost
    /// nothing until another part of the class gives them a body.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnrecIndexChanging(long value);
    partial void OnrecIndexChanged();
    partial void OnSalChanging(string value);
    partial void OnSalChanged();
    partial void OnMahChanging(string value);
    partial void OnMahChanged();
    partial void OncodeChanging(decimal value);
    partial void OncodeChanged();
    partial void OngroupNameChanging(string value);
    partial void OngroupNameChanged();
    #endregion
		
		public _group()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity column and it is not sent on insert. AutoSync.Always
		/// makes LINQ to SQL read the value back after both inserts and updates, so anything
		/// assigned here is overwritten by the stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				// Because of this comparison, assigning the current value raises no events and
				// calls no hooks.
				if ((this._recIndex != value))
				{
					this.OnrecIndexChanging(value);
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
					this.OnrecIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Sal
		{
			get
			{
				return this._Sal;
			}
			set
			{
				// String != compares text, so an equal string held in a different instance counts
				// as no change.
				if ((this._Sal != value))
				{
					this.OnSalChanging(value);
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
					this.OnSalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Mah
		{
			get
			{
				return this._Mah;
			}
			set
			{
				if ((this._Mah != value))
				{
					this.OnMahChanging(value);
					this.SendPropertyChanging();
					this._Mah = value;
					this.SendPropertyChanged("Mah");
					this.OnMahChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,0) holds whole numbers of at most six digits, from -999999 to 999999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(6,0) NOT NULL", IsPrimaryKey=true)]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this.OncodeChanging(value);
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
					this.OncodeChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the only column here that accepts null, because CanBeNull is not set to false
		/// and the DbType has no NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_groupName", DbType="NVarChar(MAX)")]
		public string groupName
		{
			get
			{
				return this._groupName;
			}
			set
			{
				if ((this._groupName != value))
				{
					this.OngroupNameChanging(value);
					this.SendPropertyChanging();
					this._groupName = value;
					this.SendPropertyChanged("groupName");
					this.OngroupNameChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This is raised before the field is overwritten, so a listener such as the LINQ to SQL
		/// change tracker can still capture the old values.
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
