/*
 * Maps rows of dbo.cnfkala, keyed by the pair Code_cala and Type, so a Code_cala value may repeat
 * only with a different Type. Each setter ignores an unchanged value and otherwise brackets the
 * write with PropertyChanging and PropertyChanged. Code_cala doubles as the foreign key to an
 * anbar row's code_cala. Once the anbar reference is loaded or assigned, the key may only change
 * through anbar, which moves this object between the parents' cnfkalas collections and copies the
 * key.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.cnfkala")]
	public class cnfkala : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Code_cala;
		
		private byte _Type;
		
		private EntityRef<anbar> _anbar;

        public cnfkala()
        {
            this._anbar = default(EntityRef<anbar>);
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Code_cala {
			get {
				return this._Code_cala;
			}
			set {
				if ((this._Code_cala != value)) {
					// Throws rather than let the key and a loaded or assigned anbar disagree.
					if (this._anbar.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Code_cala = value;
					this.SendPropertyChanged("Code_cala");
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
		/// With DeleteOnNull, setting anbar to null also sets Code_cala to 0 and marks the row for
		/// deletion at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_cnfkala", Storage="_anbar", ThisKey="Code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public anbar anbar {
			get {
				return this._anbar.Entity;
			}
			set {
				// The block below also runs for a reference never loaded, so a first assignment of
				// the same value or of null still marks the reference assigned.
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._anbar.Entity = null;
						previousValue.cnfkalas.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null)) {
						value.cnfkalas.Add(this);
						this._Code_cala = value.code_cala;
					}
					else {
						this._Code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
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
