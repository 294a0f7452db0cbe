/*
 * Maps a row of dbo.clienteleclubprestigetozih, keyed by a database-generated ID, that links a
 * clienteleclubprestige through CCP_ID to a tozih row identified by the four columns kh_for,
 * factor, radif and seri, and stores a UsePrice. The four tozih columns act as one composite
 * foreign key: each is guarded by the same tozih reference, and the tozih setter copies or clears
 * all four together. CCP_ID is driven the same way by the clienteleclubprestige setter. Both
 * associations are DeleteOnNull, so detaching either parent marks this row for deletion on submit.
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
	///There are no comments for dbo.clienteleclubprestigetozih in the schema.
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigetozih")]
	public partial class clienteleclubprestigetozih : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The same empty-name arguments object is reused for all PropertyChanging events of this
		/// type, avoiding an allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is an identity column: the database assigns it, and AutoSync OnInsert reads it back
		/// into this field after the insert.
		/// </summary>
		private long _ID;
		
		private long _CCP_ID;
		
		/// <summary>
		/// The fields kh_for, factor, radif and seri together form the foreign key to tozih and are
		/// meant to change as a group.
		/// </summary>
		private decimal _kh_for;
		
		private decimal _factor;
		
		private decimal _radif;
		
		private string _seri;
		
		private double _UsePrice;
		
		/// <summary>
		/// This is the owning clienteleclubprestige; a new value in CCP_ID is refused while this
		/// holds a value.
		/// </summary>
		private EntityRef<clienteleclubprestige> _clienteleclubprestige;
		
		/// <summary>
		/// This is the related tozih row, matched on four columns; while it is loaded or assigned,
		/// none of those four can be written directly.
		/// </summary>
		private EntityRef<tozih> _tozih;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// These are optional partial hooks, one pair per column; the changing hook receives the
		/// incoming value before it is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnCCP_IDChanging(long value);
		partial void OnCCP_IDChanged();
		partial void Onkh_forChanging(decimal value);
		partial void Onkh_forChanged();
		partial void OnfactorChanging(decimal value);
		partial void OnfactorChanged();
		partial void OnradifChanging(decimal value);
		partial void OnradifChanged();
		partial void OnseriChanging(string value);
		partial void OnseriChanged();
		partial void OnUsePriceChanging(double value);
		partial void OnUsePriceChanged();
		#endregion
		
		
		public clienteleclubprestigetozih()
		{
			this._clienteleclubprestige = default(EntityRef<clienteleclubprestige>);
			this._tozih = default(EntityRef<tozih>);
			OnCreated();
		}
		
		///<summary>
		///There are no comments for ID in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// ID has no foreign-key guard because it belongs to no association. Being
				// database-generated, it is not sent on insert, so a value set here before
				// inserting is replaced by the generated one.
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
		
		///<summary>
		///There are no comments for CCP_ID in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CCP_ID", DbType="BigInt NOT NULL")]
		public long CCP_ID
		{
			get
			{
				return this._CCP_ID;
			}
			set
			{
				if ((this._CCP_ID != value))
				{
					// Once the parent clienteleclubprestige is loaded or assigned, CCP_ID must
					// come from it, so a direct change throws.
					if (this._clienteleclubprestige.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCCP_IDChanging(value);
					this.SendPropertyChanging();
					this._CCP_ID = value;
					this.SendPropertyChanged("CCP_ID");
					this.OnCCP_IDChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for kh_for in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					// kh_for, factor, radif and seri each check the same reference, so none of the
					// four can be edited alone while tozih is set; doing so would point the key at
					// a different tozih row than the loaded one.
					if (this._tozih.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onkh_forChanging(value);
					this.SendPropertyChanging();
					this._kh_for = value;
					this.SendPropertyChanged("kh_for");
					this.Onkh_forChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for factor in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._tozih.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnfactorChanging(value);
					this.SendPropertyChanging();
					this._factor = value;
					this.SendPropertyChanged("factor");
					this.OnfactorChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for radif in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(8,0) NOT NULL")]
		public decimal radif
		{
			get
			{
				return this._radif;
			}
			set
			{
				if ((this._radif != value))
				{
					if (this._tozih.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnradifChanging(value);
					this.SendPropertyChanging();
					this._radif = value;
					this.SendPropertyChanged("radif");
					this.OnradifChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for seri in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seri", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string seri
		{
			get
			{
				return this._seri;
			}
			set
			{
				// String inequality in C# compares contents, so assigning an equal string raises
				// no events.
				if ((this._seri != value))
				{
					if (this._tozih.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnseriChanging(value);
					this.SendPropertyChanging();
					this._seri = value;
					this.SendPropertyChanged("seri");
					this.OnseriChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for UsePrice in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrice", DbType="Float NOT NULL")]
		public double UsePrice
		{
			get
			{
				return this._UsePrice;
			}
			set
			{
				// UsePrice belongs to no association and has no guard; the comparison is exact, so
				// any difference in the double, however small, counts as a change.
				if ((this._UsePrice != value))
				{
					this.OnUsePriceChanging(value);
					this.SendPropertyChanging();
					this._UsePrice = value;
					this.SendPropertyChanged("UsePrice");
					this.OnUsePriceChanged();
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_clienteleclubprestigetozih_clienteleclubprestige in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestige_clienteleclubprestigetozih", Storage="_clienteleclubprestige", ThisKey="CCP_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public clienteleclubprestige clienteleclubprestige
		{
			get
			{
				return this._clienteleclubprestige.Entity;
			}
			set
			{
				clienteleclubprestige previousValue = this._clienteleclubprestige.Entity;
				// The body proceeds on a different parent, or on any assignment while the
				// reference is still untouched, including assigning null to a new object.
				if (((previousValue != value) 
							|| (this._clienteleclubprestige.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared first, then the row is taken out of the old
						// parent's clienteleclubprestigetozihs, so the row is detached before the
						// old collection changes.
						this._clienteleclubprestige.Entity = null;
						previousValue.clienteleclubprestigetozihs.Remove(this);
					}
					this._clienteleclubprestige.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigetozihs.Add(this);
						// For example, a parent with ID 900 sets CCP_ID to 900 through the field,
						// bypassing the CCP_ID setter that would throw now that the reference
						// holds a value.
						this._CCP_ID = value.ID;
					}
					else
					{
						// CCP_ID becomes 0, and DeleteOnNull means that submitting afterwards
						// deletes this row rather than storing it without a parent.
						this._CCP_ID = default(long);
					}
					this.SendPropertyChanged("clienteleclubprestige");
				}
			}
		}
		
		///<summary>
		///There are no comments for FK_clienteleclubprestigetozih_tozih in the schema.
		///</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tozih_clienteleclubprestigetozih", Storage="_tozih", ThisKey="kh_for,factor,radif,seri", OtherKey="kh_for,factor,Radif,seri", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tozih tozih
		{
			get
			{
				// On first access this may load the tozih row matching all four key columns when
				// the object is attached to a DataContext.
				return this._tozih.Entity;
			}
			set
			{
				tozih previousValue = this._tozih.Entity;
				if (((previousValue != value) 
							|| (this._tozih.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tozih.Entity = null;
						previousValue.clienteleclubprestigetozihs.Remove(this);
					}
					this._tozih.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigetozihs.Add(this);
						// All four key fields are copied from the same tozih, so they always name
						// that row. For example, a tozih with kh_for 12, factor 3050, Radif 4 and
						// seri "A" yields exactly those values here; radif is read from the other
						// type's Radif member, as OtherKey maps it.
						this._kh_for = value.kh_for;
						this._factor = value.factor;
						this._radif = value.Radif;
						this._seri = value.seri;
					}
					else
					{
						// All four key fields are cleared together, to 0, 0, 0 and null. With
						// DeleteOnNull, submitting after clearing tozih deletes this row.
						this._kh_for = default(decimal);
						this._factor = default(decimal);
						this._radif = default(decimal);
						this._seri = default(string);
					}
					this.SendPropertyChanged("tozih");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The null check avoids a NullReferenceException when no listener is subscribed.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A new arguments object is built each time because it carries the changed property's
			// name, unlike the shared changing arguments.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
