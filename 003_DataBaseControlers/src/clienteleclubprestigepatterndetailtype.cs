/*
 * Maps one row of dbo.clienteleclubprestigepatterndetailtype, keyed by the pair of a
 * clienteleclubprestigepatterndetail ID and a type code, so each row ties one pattern detail to
 * one type. Both key columns are foreign keys. Each can be set directly only while its reference
 * is neither loaded nor assigned; otherwise it is set through the association, whose setter copies
 * the parent's key and moves the row between the parents' clienteleclubprestigepatterndetailtypes
 * collections. Every setter announces PropertyChanging before the write and PropertyChanged after
 * it.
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
	///There are no comments for dbo.clienteleclubprestigepatterndetailtype in the schema.
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigepatterndetailtype")]
	public partial class clienteleclubprestigepatterndetailtype : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This instance is created once per type and reused by every setter, so PropertyChanging
		/// events carry an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PatternDetailID;
		
		private decimal _type_code;
		
		private EntityRef<clienteleclubprestigepatterndetail> _clienteleclubprestigepatterndetail;
		
		/// <summary>
		/// Holds the related type row; while it is loaded or assigned, type_code is locked against
		/// direct writes.
		/// </summary>
		private EntityRef<type> _type;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// These partial hooks are called around each key change; where no implementation exists,
		/// the calls do nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnPatternDetailIDChanging(int value);
		partial void OnPatternDetailIDChanged();
		partial void Ontype_codeChanging(decimal value);
		partial void Ontype_codeChanged();
		#endregion
		
		
		public clienteleclubprestigepatterndetailtype()
		{
			this._clienteleclubprestigepatterndetail = default(EntityRef<clienteleclubprestigepatterndetail>);
			this._type = default(EntityRef<type>);
			OnCreated();
		}
		
		///<summary>
		///There are no comments for PatternDetailID in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternDetailID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PatternDetailID
		{
			get
			{
				return this._PatternDetailID;
			}
			set
			{
				if ((this._PatternDetailID != value))
				{
					// If the parent pattern detail is already loaded or assigned, changing the key
					// here would contradict it, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._clienteleclubprestigepatterndetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The order is hook, changing event, write, changed event, hook, so listeners
					// on both sides see the old value first and then the new one.
					this.OnPatternDetailIDChanging(value);
					this.SendPropertyChanging();
					this._PatternDetailID = value;
					this.SendPropertyChanged("PatternDetailID");
					this.OnPatternDetailIDChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for type_code in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type_code", DbType="Decimal(4,0) NOT NULL", IsPrimaryKey=true)]
		public decimal type_code
		{
			get
			{
				return this._type_code;
			}
			set
			{
				if ((this._type_code != value))
				{
					// This guard is tied to the type reference; setting type_code to its current
					// value skips the guard, because the outer comparison fails first.
					if (this._type.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Ontype_codeChanging(value);
					this.SendPropertyChanging();
					this._type_code = value;
					this.SendPropertyChanged("type_code");
					this.Ontype_codeChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_clienteleclubprestigepatterndetailtype_clienteleclubprestigepatterndetail in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepatterndetail_clienteleclubprestigepatterndetailtype", Storage="_clienteleclubprestigepatterndetail", ThisKey="PatternDetailID", OtherKey="ID", IsForeignKey=true)]
		public clienteleclubprestigepatterndetail clienteleclubprestigepatterndetail
		{
			get
			{
				return this._clienteleclubprestigepatterndetail.Entity;
			}
			set
			{
				clienteleclubprestigepatterndetail previousValue = this._clienteleclubprestigepatterndetail.Entity;
				// The setter proceeds if the parent changes, or if the reference has never been
				// loaded or assigned, even when both old and new are null.
				if (((previousValue != value) 
							|| (this._clienteleclubprestigepatterndetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old link is dropped before the row is removed from the previous
						// parent's clienteleclubprestigepatterndetailtypes, so the two sides never
						// disagree about which parent owns the row.
						this._clienteleclubprestigepatterndetail.Entity = null;
						previousValue.clienteleclubprestigepatterndetailtypes.Remove(this);
					}
					this._clienteleclubprestigepatterndetail.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigepatterndetailtypes.Add(this);
						// The backing field is set directly, bypassing the guarded PatternDetailID
						// setter, which would otherwise throw because the reference now holds a
						// value.
						this._PatternDetailID = value.ID;
					}
					else
					{
						this._PatternDetailID = default(int);
					}
					this.SendPropertyChanged("clienteleclubprestigepatterndetail");
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_clienteleclubprestigepatterndetailtype_type in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="type_clienteleclubprestigepatterndetailtype", Storage="_type", ThisKey="type_code", OtherKey="code", IsForeignKey=true)]
		public type type
		{
			get
			{
				// The first read may trigger loading of the related type row when the object is
				// attached to a DataContext.
				return this._type.Entity;
			}
			set
			{
				type previousValue = this._type.Entity;
				if (((previousValue != value) 
							|| (this._type.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._type.Entity = null;
						previousValue.clienteleclubprestigepatterndetailtypes.Remove(this);
					}
					this._type.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigepatterndetailtypes.Add(this);
						// For example, assigning a type whose code is 7 sets type_code to 7; the
						// column is Decimal(4,0), so codes run up to 9999.
						this._type_code = value.code;
					}
					else
					{
						// Clearing the reference resets type_code to 0. This association is not
						// DeleteOnNull, so the row stays in place with that key.
						this._type_code = default(decimal);
					}
					this.SendPropertyChanged("type");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every setter on this type ends up here; without the null check, a change with no
				// subscribers would throw.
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
