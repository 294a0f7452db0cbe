/*
 * Maps rows of dbo.porsantpatterndetail. Each row is a child of porsantpattern through
 * PorsantPattern_ID, may be linked to hesab through the nullable CodeHesab, and is itself the
 * parent of anbar and type rows joined on its ID. Scalar setters follow the same order of
 * unchanged check, hook, PropertyChanging, store, PropertyChanged, hook. The two foreign-key
 * scalars also refuse a new value once their reference is loaded or assigned. The reference
 * properties unhook this object from the old parent's collection, hook it into the new one, and
 * copy the parent's key into the key field. Setting porsantpattern to null zeroes the key and
 * schedules the row for deletion, while clearing hesab only sets CodeHesab to null.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.porsantpatterndetail")]
	public partial class porsantpatterndetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name, so PropertyChanging listeners never receive a
		/// property name from this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _PorsantPattern_ID;
		
		private System.Nullable<decimal> _CodeHesab;
		
		private byte _PorsantType;
		
		private double _PorsantValue;
		
		private double _FromValue;
		
		private double _ToValue;
		
		private byte _PorsantPatternType;
		
		private byte _PorsantPatternTypeKala;
		
		/// <summary>
		/// Holds the porsantpatterndetailanbar rows whose PorsantPatternDetail_ID equals this ID.
		/// The attach and detach callbacks keep each child's back reference in step with this set.
		/// </summary>
		private EntitySet<porsantpatterndetailanbar> _porsantpatterndetailanbars;
		
		private EntitySet<porsantpatterndetailtype> _porsantpatterndetailtypes;
		
		private EntityRef<porsantpattern> _porsantpattern;
		
		private EntityRef<hesab> _hesab;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnPorsantPattern_IDChanging(int value);
    partial void OnPorsantPattern_IDChanged();
    partial void OnCodeHesabChanging(System.Nullable<decimal> value);
    partial void OnCodeHesabChanged();
    partial void OnPorsantTypeChanging(byte value);
    partial void OnPorsantTypeChanged();
    partial void OnPorsantValueChanging(double value);
    partial void OnPorsantValueChanged();
    partial void OnFromValueChanging(double value);
    partial void OnFromValueChanged();
    partial void OnToValueChanging(double value);
    partial void OnToValueChanged();
    partial void OnPorsantPatternTypeChanging(byte value);
    partial void OnPorsantPatternTypeChanged();
    partial void OnPorsantPatternTypeKalaChanging(byte value);
    partial void OnPorsantPatternTypeKalaChanged();
    #endregion

    public porsantpatterndetail()
		{
			this._porsantpatterndetailanbars = new EntitySet<porsantpatterndetailanbar>(new Action<porsantpatterndetailanbar>(this.attach_porsantpatterndetailanbars), new Action<porsantpatterndetailanbar>(this.detach_porsantpatterndetailanbars));
			this._porsantpatterndetailtypes = new EntitySet<porsantpatterndetailtype>(new Action<porsantpatterndetailtype>(this.attach_porsantpatterndetailtypes), new Action<porsantpatterndetailtype>(this.detach_porsantpatterndetailtypes));
			// A default EntityRef is neither loaded nor assigned, and that state is what lets the
			// foreign-key setters accept values until a reference is set or loaded.
			this._porsantpattern = default(EntityRef<porsantpattern>);
			this._hesab = default(EntityRef<hesab>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantPattern_ID", DbType="Int NOT NULL")]
		public int PorsantPattern_ID
		{
			get
			{
				return this._PorsantPattern_ID;
			}
			set
			{
				if ((this._PorsantPattern_ID != value))
				{
					// Once the porsantpattern reference is loaded or assigned, the key can change
					// only through that reference, so writing the raw key throws
					// ForeignKeyReferenceAlreadyHasValueException. This keeps the key from
					// disagreeing with the referenced object.
					if (this._porsantpattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPorsantPattern_IDChanging(value);
					this.SendPropertyChanging();
					this._PorsantPattern_ID = value;
					this.SendPropertyChanged("PorsantPattern_ID");
					this.OnPorsantPattern_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> CodeHesab
		{
			get
			{
				return this._CodeHesab;
			}
			set
			{
				// The comparison is lifted over nullable decimals: null equals null, and null
				// differs from any number. Switching between null and a value therefore raises
				// events.
				if ((this._CodeHesab != value))
				{
					// Applies the same guard as PorsantPattern_ID, here checked against the hesab
					// reference.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeHesabChanging(value);
					this.SendPropertyChanging();
					this._CodeHesab = value;
					this.SendPropertyChanged("CodeHesab");
					this.OnCodeHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantType", DbType="TinyInt NOT NULL")]
		public byte PorsantType
		{
			get
			{
				return this._PorsantType;
			}
			set
			{
				if ((this._PorsantType != value))
				{
					this.OnPorsantTypeChanging(value);
					this.SendPropertyChanging();
					this._PorsantType = value;
					this.SendPropertyChanged("PorsantType");
					this.OnPorsantTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantValue", DbType="Float NOT NULL")]
		public double PorsantValue
		{
			get
			{
				return this._PorsantValue;
			}
			set
			{
				// NaN never equals itself, so assigning NaN raises the events every time, even
				// when the field already holds NaN.
				if ((this._PorsantValue != value))
				{
					this.OnPorsantValueChanging(value);
					this.SendPropertyChanging();
					this._PorsantValue = value;
					this.SendPropertyChanged("PorsantValue");
					this.OnPorsantValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromValue", DbType="Float NOT NULL")]
		public double FromValue
		{
			get
			{
				return this._FromValue;
			}
			set
			{
				if ((this._FromValue != value))
				{
					this.OnFromValueChanging(value);
					this.SendPropertyChanging();
					this._FromValue = value;
					this.SendPropertyChanged("FromValue");
					this.OnFromValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToValue", DbType="Float NOT NULL")]
		public double ToValue
		{
			get
			{
				return this._ToValue;
			}
			set
			{
				if ((this._ToValue != value))
				{
					this.OnToValueChanging(value);
					this.SendPropertyChanging();
					this._ToValue = value;
					this.SendPropertyChanged("ToValue");
					this.OnToValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantPatternType", DbType="TinyInt NOT NULL")]
		public byte PorsantPatternType
		{
			get
			{
				return this._PorsantPatternType;
			}
			set
			{
				if ((this._PorsantPatternType != value))
				{
					this.OnPorsantPatternTypeChanging(value);
					this.SendPropertyChanging();
					this._PorsantPatternType = value;
					this.SendPropertyChanged("PorsantPatternType");
					this.OnPorsantPatternTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorsantPatternTypeKala", DbType="TinyInt NOT NULL")]
		public byte PorsantPatternTypeKala
		{
			get
			{
				return this._PorsantPatternTypeKala;
			}
			set
			{
				if ((this._PorsantPatternTypeKala != value))
				{
					this.OnPorsantPatternTypeKalaChanging(value);
					this.SendPropertyChanging();
					this._PorsantPatternTypeKala = value;
					this.SendPropertyChanged("PorsantPatternTypeKala");
					this.OnPorsantPatternTypeKalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpatterndetail_porsantpatterndetailanbar", Storage="_porsantpatterndetailanbars", ThisKey="ID", OtherKey="PorsantPatternDetail_ID")]
		public EntitySet<porsantpatterndetailanbar> porsantpatterndetailanbars
		{
			get
			{
				return this._porsantpatterndetailanbars;
			}
			set
			{
				this._porsantpatterndetailanbars.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpatterndetail_porsantpatterndetailtype", Storage="_porsantpatterndetailtypes", ThisKey="ID", OtherKey="PorsantPatternDetail_ID")]
		public EntitySet<porsantpatterndetailtype> porsantpatterndetailtypes
		{
			get
			{
				return this._porsantpatterndetailtypes;
			}
			set
			{
				this._porsantpatterndetailtypes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="porsantpattern_porsantpatterndetail", Storage="_porsantpattern", ThisKey="PorsantPattern_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public porsantpattern porsantpattern
		{
			get
			{
				return this._porsantpattern.Entity;
			}
			set
			{
				porsantpattern previousValue = this._porsantpattern.Entity;
				// The second condition lets an assignment proceed even when it matches the current
				// entity, as long as the reference has never been loaded or assigned. Assigning
				// null to a fresh detail therefore still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._porsantpattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove because the detach callback in
						// porsantpattern sets this property to null again. At that point old and
						// new are both null and the reference is assigned, so the nested call
						// returns without recursing.
						this._porsantpattern.Entity = null;
						previousValue.porsantpatterndetails.Remove(this);
					}
					this._porsantpattern.Entity = value;
					if ((value != null))
					{
						// Adding this object to the new parent's set runs its attach callback,
						// which assigns this property again with the same value. That value is
						// already stored and assigned, so the nested call does nothing.
						value.porsantpatterndetails.Add(this);
						// Writes the field directly, bypassing the PorsantPattern_ID setter, whose
						// guard would throw now that the reference is assigned. It copies the
						// parent's ID as it stands at this moment.
						this._PorsantPattern_ID = value.ID;
					}
					else
					{
						// With a null parent the key becomes 0. Because the association has
						// DeleteOnNull, LINQ to SQL deletes this row on submit instead of saving
						// it with that key.
						this._PorsantPattern_ID = default(int);
					}
					// The event names the reference, not PorsantPattern_ID, even though the key
					// field was also changed above without its own events.
					this.SendPropertyChanged("porsantpattern");
				}
			}
		}
		
		/// <summary>
		/// Optional link from CodeHesab to hesab.code. Unlike porsantpattern it has no
		/// DeleteOnNull, so clearing it keeps the row with a null CodeHesab.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_porsantpatterndetail", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE")]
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
						// Removing this detail from the previous hesab's porsantpatterndetails set
						// updates that side of the link as well.
						previousValue.porsantpatterndetails.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.porsantpatterndetails.Add(this);
						// Assigns the field directly rather than through the CodeHesab setter,
						// which would throw because _hesab now holds an assigned value.
						this._CodeHesab = value.code;
					}
					else
					{
						// A null hesab gives a null CodeHesab, which the nullable Decimal(10,0)
						// column allows.
						this._CodeHesab = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("hesab");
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
		
		/// <summary>
		/// The anbars set runs this callback when an entity is added. It points the child's
		/// porsantpatterndetail reference here, and that setter also copies this ID into the
		/// child's PorsantPatternDetail_ID.
		/// </summary>
		private void attach_porsantpatterndetailanbars(porsantpatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			entity.porsantpatterndetail = this;
		}
		
		/// <summary>
		/// On removal the child's reference is set to null, so its key becomes 0 and DeleteOnNull
		/// on that association schedules the child row for deletion.
		/// </summary>
		private void detach_porsantpatterndetailanbars(porsantpatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			entity.porsantpatterndetail = null;
		}
		
		/// <summary>
		/// Same attach and detach pairing for the porsantpatterndetailtypes set, setting or
		/// clearing each child's porsantpatterndetail reference.
		/// </summary>
		private void attach_porsantpatterndetailtypes(porsantpatterndetailtype entity)
		{
			this.SendPropertyChanging();
			entity.porsantpatterndetail = this;
		}
		
		private void detach_porsantpatterndetailtypes(porsantpatterndetailtype entity)
		{
			this.SendPropertyChanging();
			entity.porsantpatterndetail = null;
		}
	}
}
#pragma warning restore 1591
