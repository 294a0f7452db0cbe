/*
 * Maps dbo.titleolaviat rows that link a hesab and a title, with a four-part primary key of
 * Hesab_Code, Title_Code, Type and RelType; Olav is the only column outside the key. Hesab_Code
 * and Title_Code each back an EntityRef association and lock once it is loaded or assigned. They
 * are therefore normally changed through hesab and title, which move this row between the parents'
 * titleolaviats collections and copy the parent's key. Both associations are marked DeleteOnNull,
 * so LINQ to SQL treats setting either one to null as a request to delete this row on
 * SubmitChanges.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.titleolaviat")]
	public partial class titleolaviat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _Hesab_Code;
		
		private decimal _Title_Code;
		
		private byte _Type;
		
		private byte _Olav;
		
		private byte _RelType;
		
		private EntityRef<hesab> _hesab;
		
		private EntityRef<title> _title;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnHesab_CodeChanging(decimal value);
		partial void OnHesab_CodeChanged();
		partial void OnTitle_CodeChanging(decimal value);
		partial void OnTitle_CodeChanged();
		partial void OnTypeChanging(byte value);
		partial void OnTypeChanged();
		partial void OnOlavChanging(byte value);
		partial void OnOlavChanged();
		partial void OnRelTypeChanging(byte value);
		partial void OnRelTypeChanged();
		#endregion

		public titleolaviat()
		{
			// Both references start unloaded and unassigned, which leaves the key setters usable
			// until an association is used.
			this._hesab = default(EntityRef<hesab>);
			this._title = default(EntityRef<title>);
			OnCreated();
		}
		
		/// <summary>
		/// Decimal(10,0) allows whole values of up to ten digits, far wider than the four-digit
		/// Title_Code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hesab_Code", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Hesab_Code
		{
			get
			{
				return this._Hesab_Code;
			}
			set
			{
				if ((this._Hesab_Code != value))
				{
					// Once hesab is loaded or set, this refuses to change the key and throws
					// ForeignKeyReferenceAlreadyHasValueException, so the key cannot drift from
					// the referenced object.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnHesab_CodeChanging(value);
					this.SendPropertyChanging();
					this._Hesab_Code = value;
					this.SendPropertyChanged("Hesab_Code");
					this.OnHesab_CodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title_Code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Title_Code
		{
			get
			{
				return this._Title_Code;
			}
			set
			{
				if ((this._Title_Code != value))
				{
					if (this._title.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTitle_CodeChanging(value);
					this.SendPropertyChanging();
					this._Title_Code = value;
					this.SendPropertyChanged("Title_Code");
					this.OnTitle_CodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Type is part of the key although no association uses it, so two rows for the same hesab
		/// and title may differ only by Type or RelType.
		/// </summary>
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
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Olav", DbType="TinyInt NOT NULL")]
		public byte Olav
		{
			get
			{
				return this._Olav;
			}
			set
			{
				if ((this._Olav != value))
				{
					this.OnOlavChanging(value);
					this.SendPropertyChanging();
					this._Olav = value;
					this.SendPropertyChanged("Olav");
					this.OnOlavChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelType", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte RelType
		{
			get
			{
				return this._RelType;
			}
			set
			{
				if ((this._RelType != value))
				{
					this.OnRelTypeChanging(value);
					this.SendPropertyChanging();
					this._RelType = value;
					this.SendPropertyChanged("RelType");
					this.OnRelTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteRule names the cascade rule of the database-side constraint. DeleteOnNull makes a
		/// null assignment to hesab delete this row rather than leave it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_titleolaviat", Storage="_hesab", ThisKey="Hesab_Code", OtherKey="code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public hesab hesab
		{
			get
			{
				return this._hesab.Entity;
			}
			set
			{
				hesab previousValue = this._hesab.Entity;
				// This also runs when the value is unchanged but the reference is still unset, so
				// the first assignment always marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._hesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is set to null before Remove so that a reentrant call from
						// the old hesab's collection sees no change and returns.
						this._hesab.Entity = null;
						previousValue.titleolaviats.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.titleolaviats.Add(this);
						// The key is set through the field, not the Hesab_Code setter, so the key
						// lock is not hit and no Hesab_Code event is raised; only the hesab event
						// is.
						this._Hesab_Code = value.code;
					}
					else
					{
						// A null hesab sets Hesab_Code to 0. With DeleteOnNull, the row is deleted
						// at SubmitChanges rather than saved with key 0.
						this._Hesab_Code = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="title_titleolaviat", Storage="_title", ThisKey="Title_Code", OtherKey="Code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public title title
		{
			get
			{
				return this._title.Entity;
			}
			set
			{
				title previousValue = this._title.Entity;
				if (((previousValue != value) 
							|| (this._title.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._title.Entity = null;
						previousValue.titleolaviats.Remove(this);
					}
					this._title.Entity = value;
					if ((value != null))
					{
						value.titleolaviats.Add(this);
						// This copies the new title's Code, for example 1203, into Title_Code
						// without going through its guarded setter.
						this._Title_Code = value.Code;
					}
					else
					{
						this._Title_Code = default(decimal);
					}
					this.SendPropertyChanged("title");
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
