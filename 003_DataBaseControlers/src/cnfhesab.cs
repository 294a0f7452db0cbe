/*
 * Maps rows of dbo.cnfhesab, whose key is the pair Hesab_Code and Type, so one code may appear
 * once per Type value. Setters skip unchanged values and raise PropertyChanging and then
 * PropertyChanged around each write. Hesab_Code is also the foreign key to a hesab row's code.
 * After the hesab reference is loaded or assigned, the key can only change through that reference,
 * whose setter keeps the key and the parent's cnfhesabs collection in step.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnfhesab")]
	public class cnfhesab : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Hesab_Code;
		
		private byte _Type;
		
		private EntityRef<hesab> _hesab;

        public cnfhesab()
        {
            this._hesab = default(EntityRef<hesab>);
        }

		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hesab_Code", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Hesab_Code {
			get {
				return this._Hesab_Code;
			}
			set {
				if ((this._Hesab_Code != value)) {
					if (this._hesab.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Hesab_Code = value;
					this.SendPropertyChanged("Hesab_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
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
		
		/// <summary>
		/// With DeleteOnNull, setting hesab to null also zeroes Hesab_Code and marks this row for
		/// deletion when changes are next submitted, rather than leaving it unlinked.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_cnfhesab", Storage="_hesab", ThisKey="Hesab_Code", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public hesab hesab {
			get {
				return this._hesab.Entity;
			}
			set {
				hesab previousValue = this._hesab.Entity;
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._hesab.Entity = null;
						previousValue.cnfhesabs.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null)) {
						value.cnfhesabs.Add(this);
						// Assigning the field bypasses the Hesab_Code setter and its exception, so
						// the key simply becomes the new parent's code.
						this._Hesab_Code = value.code;
					}
					else {
						this._Hesab_Code = default(decimal);
					}
					this.SendPropertyChanged("hesab");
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
