/*
 * Maps a row of dbo.orderspayhesab that links one orderspay, through PayID, to one hesab, through
 * CustomerCode. The column setters ignore equal values; otherwise they run the Changing hook,
 * raise PropertyChanging, store the field, raise PropertyChanged and run the Changed hook. Each
 * foreign key is locked once its reference is loaded or assigned. Relationships are therefore
 * changed through the orderspay and hesab properties, which also keep each parent's
 * orderspayhesabs collection in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.orderspayhesab")]
	public partial class orderspayhesab : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name instance is reused, so PropertyChanging never says which property
		/// is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Guid _RecordID;
		
		private System.Guid _PayID;
		
		private decimal _CustomerCode;
		
		private EntityRef<orderspay> _orderspay;
		
		private EntityRef<hesab> _hesab;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnPayIDChanging(System.Guid value);
    partial void OnPayIDChanged();
    partial void OnCustomerCodeChanging(decimal value);
    partial void OnCustomerCodeChanged();
    #endregion
		public orderspayhesab()
		{
			this._orderspay = default(EntityRef<orderspay>);
			this._hesab = default(EntityRef<hesab>);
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
					// Throws ForeignKeyReferenceAlreadyHasValueException once orderspay is loaded
					// or assigned; assign the orderspay property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCode", DbType="Decimal(10,0) NOT NULL")]
		public decimal CustomerCode
		{
			get
			{
				return this._CustomerCode;
			}
			set
			{
				if ((this._CustomerCode != value))
				{
					// Locked in the same way by the hesab reference; change it through the hesab
					// property.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustomerCodeChanging(value);
					this.SendPropertyChanging();
					this._CustomerCode = value;
					this.SendPropertyChanged("CustomerCode");
					this.OnCustomerCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the row for deletion on
		/// SubmitChanges, since PayID cannot hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="orderspay_orderspayhesab", Storage="_orderspay", ThisKey="PayID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public orderspay orderspay
		{
			get
			{
				return this._orderspay.Entity;
			}
			set
			{
				orderspay previousValue = this._orderspay.Entity;
				// The test also passes on an unloaded reference, so the first assignment, even of
				// null, records the reference as assigned.
				if (((previousValue != value) 
							|| (this._orderspay.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. The parent's detach callback
						// then sets this property to null, and that nested call finds nothing to
						// change.
						this._orderspay.Entity = null;
						previousValue.orderspayhesabs.Remove(this);
					}
					this._orderspay.Entity = value;
					if ((value != null))
					{
						value.orderspayhesabs.Add(this);
						// For example, assigning an orderspay whose RecordID is G sets PayID to G
						// directly, skipping the PayID lock, hooks and event. Assigning null sets
						// it to Guid.Empty.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_orderspayhesab", Storage="_hesab", ThisKey="CustomerCode", OtherKey="code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._hesab.Entity = null;
						previousValue.orderspayhesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.orderspayhesabs.Add(this);
						// Copies the hesab's code into CustomerCode. Null resets it to 0, and
						// DeleteOnNull then deletes the row on submit.
						this._CustomerCode = value.code;
					}
					else
					{
						this._CustomerCode = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null check skips raising the event when nothing has subscribed.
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
