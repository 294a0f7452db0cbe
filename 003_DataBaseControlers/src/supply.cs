/*
 * Maps the dbo.supply table for LINQ to SQL as a change-tracked entity keyed by RecordID. Each row
 * refers to one anbar by code_cala, and may refer to a store by StoreCode and to a rang by
 * code_rang. Every setter raises PropertyChanging before the write and PropertyChanged after it,
 * which lets the DataContext keep the old values for the update. The three key columns and the
 * anbar, store and rang references must stay in step. Assigning a reference copies its key into
 * the column and updates that entity's supplies collection. Once a reference is loaded or
 * assigned, its key column can no longer be set directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.supply")]
	public class supply : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private decimal _code_cala;
		
		private System.Nullable<decimal> _StoreCode;
		
		private string _code_rang;
		
		private double _Tedad;
		
		private System.Guid _RecordID;
		
		private System.Nullable<int> _ID_WC;
		
		private System.Data.Linq.Binary _row_version;
		
		/// <summary>
		/// Each EntityRef holds one related row, loaded on demand. Its default state has no loaded
		/// or assigned value, which is what the key setters test.
		/// </summary>
		private EntityRef<rang> _rang;
		
		private EntityRef<store> _store;
		
		private EntityRef<anbar> _anbar;
		
		public supply()
		{
			this._rang = default(EntityRef<rang>);
			this._store = default(EntityRef<store>);
			this._anbar = default(EntityRef<anbar>);
		}
		
		/// <summary>
		/// UpdateCheck.Never on every column leaves row_version as the only value compared when
		/// updates are sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					// Changing the key under a loaded or assigned anbar would leave the reference
					// and the column disagreeing, so LINQ to SQL's exception is thrown instead. To
					// move the row, set anbar itself.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
				}
			}
		}
		
		/// <summary>
		/// Nullable: null means the row belongs to no store. The store association matches this
		/// value against the store's Cc_anb.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StoreCode", DbType="Decimal(3,0)", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<decimal> StoreCode
		{
			get
			{
				return this._StoreCode;
			}
			set
			{
				if ((this._StoreCode != value))
				{
					if (this._store.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._StoreCode = value;
					this.SendPropertyChanged("StoreCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_rang", DbType="NVarChar(10)", UpdateCheck=UpdateCheck.Never)]
		public string code_rang
		{
			get
			{
				return this._code_rang;
			}
			set
			{
				if ((this._code_rang != value))
				{
					if (this._rang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_rang = value;
					this.SendPropertyChanged("code_rang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tedad", DbType="Float NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public double Tedad
		{
			get
			{
				return this._Tedad;
			}
			set
			{
				if ((this._Tedad != value))
				{
					this.SendPropertyChanging();
					this._Tedad = value;
					this.SendPropertyChanged("Tedad");
				}
			}
		}
		
		/// <summary>
		/// The primary key is not generated by the database, so the caller must supply a RecordID
		/// before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_WC", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> ID_WC
		{
			get
			{
				return this._ID_WC;
			}
			set
			{
				if ((this._ID_WC != value))
				{
					this.SendPropertyChanging();
					this._ID_WC = value;
					this.SendPropertyChanged("ID_WC");
				}
			}
		}
		
		/// <summary>
		/// The server writes a new rowversion on each change. IsVersion makes it the value compared
		/// when updates and deletes are sent, and AutoSync.Always reads it back after each insert
		/// and update so the next submit compares the current value.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_supply", Storage="_rang", ThisKey="code_rang", OtherKey="code_rang", IsForeignKey=true, DeleteRule="CASCADE")]
		public rang rang
		{
			get
			{
				return this._rang.Entity;
			}
			set
			{
				rang previousValue = this._rang.Entity;
				// The HasLoadedOrAssignedValue test lets even a first assignment of null run, so
				// the key column is cleared when no rang was ever loaded.
				if (((previousValue != value) 
							|| (this._rang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// _rang.Entity is cleared before Remove. If the supplies collection then sets
					// rang back to null, this setter sees no change and returns.
					if ((previousValue != null))
					{
						this._rang.Entity = null;
						previousValue.supplies.Remove(this);
					}
					this._rang.Entity = value;
					if ((value != null))
					{
						value.supplies.Add(this);
						// The key field is written directly rather than through code_rang, because
						// the reference is now assigned and that setter would throw.
						this._code_rang = value.code_rang;
					}
					else
					{
						// A null reference leaves code_rang null, so the row points at no rang.
						this._code_rang = default(string);
					}
					this.SendPropertyChanged("rang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="store_supply", Storage="_store", ThisKey="StoreCode", OtherKey="Cc_anb", IsForeignKey=true, DeleteRule="CASCADE")]
		public store store
		{
			get
			{
				return this._store.Entity;
			}
			set
			{
				store previousValue = this._store.Entity;
				if (((previousValue != value) 
							|| (this._store.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._store.Entity = null;
						previousValue.supplies.Remove(this);
					}
					this._store.Entity = value;
					if ((value != null))
					{
						value.supplies.Add(this);
						// The store's key is Cc_anb, so assigning a store whose Cc_anb is 12 sets
						// StoreCode to 12.
						this._StoreCode = value.Cc_anb;
					}
					else
					{
						this._StoreCode = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("store");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that setting anbar to null marks this supply row for deletion at
		/// the next submit. For rang and store, null only clears the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_supply", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.supplies.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.supplies.Add(this);
						this._code_cala = value.code_cala;
					}
					else
					{
						// code_cala is not nullable, so clearing it falls back to 0. Because of
						// DeleteOnNull, the row is deleted rather than saved with that key.
						this._code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with an empty property name from one shared args object; LINQ to SQL only needs
		/// to know that the entity is about to change so it can copy the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The null check means nothing is raised until a DataContext or other listener subscribes.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        /// <summary>
        /// One instance serves every SendPropertyChanging call, since the args carry no per-call
        /// state.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
