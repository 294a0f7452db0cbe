/*
 * Maps a row of dbo.cnfavamel, whose primary key is the pair Avamel_ID and Type, so one avamel can
 * appear once for each Type value. Avamel_ID is a foreign key to avamel's ID and is kept in step
 * with the avamel association, while Type has no reference guarding it. Setters raise
 * PropertyChanging and PropertyChanged around each write.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    
    
	///<summary>
	///There are no comments for dbo.cnfavamel in the schema.
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnfavamel")]
	public partial class cnfavamel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared arguments object with an empty name is used for every PropertyChanging
		/// raised by this type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Avamel_ID;
		
		/// <summary>
		/// Type is the TinyInt column mapped to byte, so its values run from 0 to 255.
		/// </summary>
		private byte _Type;
		
		private EntityRef<avamel> _avamel;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnAvamel_IDChanging(int value);
		partial void OnAvamel_IDChanged();
		partial void OnTypeChanging(byte value);
		partial void OnTypeChanged();
		#endregion
		
		
		public cnfavamel()
		{
			this._avamel = default(EntityRef<avamel>);
			OnCreated();
		}
		
		///<summary>
		///There are no comments for Avamel_ID in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Avamel_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Avamel_ID
		{
			get
			{
				return this._Avamel_ID;
			}
			set
			{
				if ((this._Avamel_ID != value))
				{
					// While the avamel reference is loaded or assigned, Avamel_ID must follow it,
					// so writing a different value throws; assign avamel instead.
					if (this._avamel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAvamel_IDChanging(value);
					this.SendPropertyChanging();
					this._Avamel_ID = value;
					this.SendPropertyChanged("Avamel_ID");
					this.OnAvamel_IDChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for Type in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					// Type is part of the primary key but belongs to no association, so it has no
					// foreign-key guard and only raises the change hooks and events.
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_cnfavamel_avamel in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="avamel_cnfavamel", Storage="_avamel", ThisKey="Avamel_ID", OtherKey="ID", IsForeignKey=true)]
		public avamel avamel
		{
			get
			{
				return this._avamel.Entity;
			}
			set
			{
				avamel previousValue = this._avamel.Entity;
				// The body proceeds on a different avamel, or on the first assignment of any
				// value, including null, to an untouched reference.
				if (((previousValue != value) 
							|| (this._avamel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before the row leaves the old avamel's cnfavamels
						// collection.
						this._avamel.Entity = null;
						previousValue.cnfavamels.Remove(this);
					}
					this._avamel.Entity = value;
					if ((value != null))
					{
						value.cnfavamels.Add(this);
						// For example, an avamel with ID 5 sets Avamel_ID to 5 through the backing
						// field, bypassing the guarded setter.
						this._Avamel_ID = value.ID;
					}
					else
					{
						// Avamel_ID becomes 0; this association is not DeleteOnNull, so the row is
						// not marked for deletion.
						this._Avamel_ID = default(int);
					}
					this.SendPropertyChanged("avamel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The event is raised only when a handler is attached; otherwise invoking it would
			// throw.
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
