/*
 * Maps a row of dbo.orderspaylevel that joins one orderspay, by PayID, to one levelafloat, by
 * MarketerCode. The column setters ignore equal values; otherwise they run the Changing hook,
 * raise PropertyChanging, store the field, raise PropertyChanged and run the Changed hook. PayID
 * and MarketerCode refuse direct changes once their reference is loaded or assigned. The two
 * reference setters move this row between the parents' orderspaylevels collections and copy the
 * parent's key into the field.
 */
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orderspaylevel")]
	public partial class orderspaylevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name instance is reused, so PropertyChanging carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _PayID;
		
		/// <summary>
		/// Holds the IDLevelAfloat of the linked levelafloat, stored as BigInt.
		/// </summary>
		private long _MarketerCode;
		
		private EntityRef<levelafloat> _levelafloat;
		
		private EntityRef<orderspay> _orderspay;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnPayIDChanging(System.Guid value);
    partial void OnPayIDChanged();
    partial void OnMarketerCodeChanging(long value);
    partial void OnMarketerCodeChanged();
    #endregion
		public orderspaylevel()
		{
			this._levelafloat = default(EntityRef<levelafloat>);
			this._orderspay = default(EntityRef<orderspay>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid PayID
		{
			get
			{
				return this._PayID;
			}
			set
			{
				if ((this._PayID != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException while orderspay is loaded
					// or assigned; change the relationship through the orderspay property.
					if (this._orderspay.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPayIDChanging(value);
					this.SendPropertyChanging();
					this._PayID = value;
					this.SendPropertyChanged("PayID");
					this.OnPayIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarketerCode", DbType="BigInt NOT NULL")]
		public long MarketerCode
		{
			get
			{
				return this._MarketerCode;
			}
			set
			{
				if ((this._MarketerCode != value))
				{
					// Locked in the same way by the levelafloat reference.
					if (this._levelafloat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMarketerCodeChanging(value);
					this.SendPropertyChanging();
					this._MarketerCode = value;
					this.SendPropertyChanged("MarketerCode");
					this.OnMarketerCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that nulling this reference deletes the row on submit, since
		/// MarketerCode is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_orderspaylevel", Storage="_levelafloat", ThisKey="MarketerCode", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public levelafloat levelafloat
		{
			get
			{
				return this._levelafloat.Entity;
			}
			set
			{
				levelafloat previousValue = this._levelafloat.Entity;
				// The test also passes when the reference is unloaded, so a first assignment, even
				// of null, always runs.
				if (((previousValue != value) 
							|| (this._levelafloat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any callback that sets this
						// property to null finds nothing to change.
						this._levelafloat.Entity = null;
						previousValue.orderspaylevels.Remove(this);
					}
					this._levelafloat.Entity = value;
					if ((value != null))
					{
						value.orderspaylevels.Add(this);
						// For example, a levelafloat with IDLevelAfloat 7 sets MarketerCode to 7
						// without going through the MarketerCode setter or its event; null sets it
						// to 0.
						this._MarketerCode = value.IDLevelAfloat;
					}
					else
					{
						this._MarketerCode = default(long);
					}
					this.SendPropertyChanged("levelafloat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderspay_orderspaylevel", Storage="_orderspay", ThisKey="PayID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public orderspay orderspay
		{
			get
			{
				return this._orderspay.Entity;
			}
			set
			{
				orderspay previousValue = this._orderspay.Entity;
				if (((previousValue != value) 
							|| (this._orderspay.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, so the parent's detach_orderspaylevels,
						// which sets this property to null, becomes a no-op on re-entry.
						this._orderspay.Entity = null;
						previousValue.orderspaylevels.Remove(this);
					}
					this._orderspay.Entity = value;
					if ((value != null))
					{
						value.orderspaylevels.Add(this);
						// Assigning a parent whose RecordID is G stores G in PayID directly; null
						// stores Guid.Empty, and DeleteOnNull then deletes the row on submit.
						this._PayID = value.RecordID;
					}
					else
					{
						this._PayID = default(System.Guid);
					}
					this.SendPropertyChanged("orderspay");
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
		/// Builds fresh args on each call with the changed property's name; nothing is raised when
		/// there are no subscribers.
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
