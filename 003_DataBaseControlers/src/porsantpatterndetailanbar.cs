/*
 * Maps rows of dbo.porsantpatterndetailanbar. Each row joins one porsantpatterndetail through
 * PorsantPatternDetail_ID and may join one anbar through the nullable Code_Cala, matched against
 * anbar.code_cala. The class has no collections of its own. Its two reference properties keep the
 * porsantpatterndetailanbars sets on both parent sides in step and copy the parent's key into the
 * foreign-key field. Each raw key setter throws once its matching reference is loaded or assigned,
 * so after that point the link must change through the reference.
 */
using System;
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.porsantpatterndetailanbar")]
	public partial class porsantpatterndetailanbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _PorsantPatternDetail_ID;
		
		private System.Nullable<decimal> _Code_Cala;
		
		private EntityRef<porsantpatterndetail> _porsantpatterndetail;
		
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnPorsantPatternDetail_IDChanging(int value);
    partial void OnPorsantPatternDetail_IDChanged();
    partial void OnCode_CalaChanging(System.Nullable<decimal> value);
    partial void OnCode_CalaChanged();
    #endregion

    public porsantpatterndetailanbar()
		{
			// Both references start unloaded and unassigned, which is what lets the key setters
			// below accept a value.
			this._porsantpatterndetail = default(EntityRef<porsantpatterndetail>);
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantPatternDetail_ID", DbType="Int NOT NULL")]
		public int PorsantPatternDetail_ID
		{
			get
			{
				return this._PorsantPatternDetail_ID;
			}
			set
			{
				if ((this._PorsantPatternDetail_ID != value))
				{
					// Throws ForeignKeyReferenceAlreadyHasValueException when the
					// porsantpatterndetail reference already holds a loaded or assigned entity.
					if (this._porsantpatterndetail.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPorsantPatternDetail_IDChanging(value);
					this.SendPropertyChanging();
					this._PorsantPatternDetail_ID = value;
					this.SendPropertyChanged("PorsantPatternDetail_ID");
					this.OnPorsantPatternDetail_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Cala", DbType="Decimal(8,0)")]
		public System.Nullable<decimal> Code_Cala
		{
			get
			{
				return this._Code_Cala;
			}
			set
			{
				// Nullable comparison: going from null to null is no change, while going from null
				// to a number or back is a change.
				if ((this._Code_Cala != value))
				{
					// Applies the same guard as PorsantPatternDetail_ID, here checked against the
					// anbar reference.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCode_CalaChanging(value);
					this.SendPropertyChanging();
					this._Code_Cala = value;
					this.SendPropertyChanged("Code_Cala");
					this.OnCode_CalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpatterndetail_porsantpatterndetailanbar", Storage="_porsantpatterndetail", ThisKey="PorsantPatternDetail_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public porsantpatterndetail porsantpatterndetail
		{
			get
			{
				return this._porsantpatterndetail.Entity;
			}
			set
			{
				porsantpatterndetail previousValue = this._porsantpatterndetail.Entity;
				// As in porsantpatterndetail, an equal value still goes through if the reference
				// was never loaded or assigned.
				if (((previousValue != value) 
							|| (this._porsantpatterndetail.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity first turns the detach callback's nested null assignment
						// into a no-op, since old and new are then both null and the reference is
						// assigned.
						this._porsantpatterndetail.Entity = null;
						previousValue.porsantpatterndetailanbars.Remove(this);
					}
					this._porsantpatterndetail.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's set runs its attach callback, which reassigns
						// this property with the same value. That value is already stored, so
						// nothing changes.
						value.porsantpatterndetailanbars.Add(this);
						// Writes the key field directly, since the PorsantPatternDetail_ID setter
						// would throw while the reference is assigned.
						this._PorsantPatternDetail_ID = value.ID;
					}
					else
					{
						// With no parent the key becomes 0, and DeleteOnNull on this association
						// schedules this row for deletion on submit.
						this._PorsantPatternDetail_ID = default(int);
					}
					this.SendPropertyChanged("porsantpatterndetail");
				}
			}
		}
		
		/// <summary>
		/// Optional link from Code_Cala, a Decimal(8,0) column, to anbar.code_cala. It has no
		/// DeleteOnNull, so clearing it keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_porsantpatterndetailanbar", Storage="_anbar", ThisKey="Code_Cala", OtherKey="code_cala", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// Removing this row from the previous anbar's porsantpatterndetailanbars
						// set updates that side of the link as well.
						previousValue.porsantpatterndetailanbars.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.porsantpatterndetailanbars.Add(this);
						// Copies anbar.code_cala straight into the field, bypassing the Code_Cala
						// setter and its guard, which would otherwise throw now that the reference
						// is assigned.
						this._Code_Cala = value.code_cala;
					}
					else
					{
						// Clearing the anbar leaves Code_Cala null, and the nullable column
						// accepts that.
						this._Code_Cala = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("anbar");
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
