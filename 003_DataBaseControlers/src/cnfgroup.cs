/*
 * Maps rows of dbo.cnfgroup for System.Data.Linq change tracking. Each column setter ignores an
 * unchanged value and otherwise raises PropertyChanging before the write and PropertyChanged after
 * it. TypeCode and the type1 reference hold the same link in two ways. Once type1 is loaded or
 * assigned, only type1 may change the link, and its setter keeps TypeCode and the parent's
 * cnfgroups collection in step.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnfgroup")]
	public class cnfgroup : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by all instances and properties, so PropertyChanging listeners get an empty name
		/// and cannot tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private byte _OperationType;
		
		private decimal _TypeCode;
		
		private byte _Type;
		
		private EntityRef<type> _type1;

        public cnfgroup()
        {
            this._type1 = default(EntityRef<type>);
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationType", DbType="TinyInt NOT NULL")]
		public byte OperationType {
			get {
				return this._OperationType;
			}
			set {
				if ((this._OperationType != value)) {
					this.SendPropertyChanging();
					this._OperationType = value;
					this.SendPropertyChanged("OperationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeCode", DbType="Decimal(4,0) NOT NULL")]
		public decimal TypeCode {
			get {
				return this._TypeCode;
			}
			set {
				if ((this._TypeCode != value)) {
					// A changed key under a loaded or assigned reference would disagree with it,
					// so this throws; assign type1 instead.
					if (this._type1.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeCode = value;
					this.SendPropertyChanged("TypeCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL")]
		public byte Type {
			get {
				return this._Type;
			}
			set {
				if ((this._Type != value)) {
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_cnfgroup", Storage="_type1", ThisKey="TypeCode", OtherKey="code", IsForeignKey=true)]
		public type type1 {
			get {
				return this._type1.Entity;
			}
			set {
				type previousValue = this._type1.Entity;
				if (((previousValue != value) 
							|| (this._type1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// Cleared before the removal, so if removing from the old parent's
						// collection assigns null back here, the guard above sees null already
						// assigned and skips it.
						this._type1.Entity = null;
						previousValue.cnfgroups.Remove(this);
					}
					this._type1.Entity = value;
					if ((value != null)) {
						value.cnfgroups.Add(this);
						// Writes the field rather than the TypeCode property, so nothing throws
						// and only "type1" is reported; a type with code 12 leaves TypeCode at 12,
						// while null resets it to 0.
						this._TypeCode = value.code;
					}
					else {
						this._TypeCode = default(decimal);
					}
					this.SendPropertyChanged("type1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
