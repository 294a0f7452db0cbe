/*
 * Maps one row of dbo.factorheadergovtax for LINQ to SQL. Scalar columns are exposed as
 * change-notifying properties, and there are two associations: a parent-child link between rows of
 * the same table, and a link to a factorheader row through the kh_for and factor pair. Each column
 * setter ignores an equal value; otherwise it calls the partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged and calls the Changed hook. The
 * association setters and the attach/detach callbacks keep both ends in step. Setting
 * factorheadergovtax1 or factorheader updates the other side's collection and copies the key
 * fields, and adding to or removing from factorheadergovtaxes sets or clears the child's
 * factorheadergovtax1.
 */
#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// مالیات ماده واحده 
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.factorheadergovtax")]
	public partial class factorheadergovtax : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The child set is built with the attach/detach callbacks, so adding a row to it sets that
		/// row's parent reference to this one. Both references start unloaded. OnCreated runs last,
		/// so an implementation of it already sees the collection and references in place.
		/// </summary>
		public factorheadergovtax()
		{
			this._factorheadergovtaxes = new EntitySet<factorheadergovtax>(new Action<factorheadergovtax>(this.attach_factorheadergovtaxes), new Action<factorheadergovtax>(this.detach_factorheadergovtaxes));
			this._factorheader = default(EntityRef<factorheader>);
			this._factorheadergovtax1 = default(EntityRef<factorheadergovtax>);
			OnCreated();
		}
		
		/// <summary>
		/// One shared instance with an empty property name is passed by every PropertyChanging
		/// notification, so listeners on that event are never told which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Nullable key pointing at the ID of another row in this same table; it is rewritten by
		/// the factorheadergovtax1 setter and guarded against direct edits once that reference is
		/// set.
		/// </summary>
		private System.Nullable<int> _ParentFactorHeaderGovTaxID;
		
		/// <summary>
		/// Together with _factor this forms the composite key matched against factorheader; both
		/// are copied from the header by the factorheader setter.
		/// </summary>
		private System.Nullable<decimal> _kh_for;
		
		private System.Nullable<decimal> _factor;
		
		private byte _TaxBillSendState;
		
		private byte _TaxBillType;
		
		private byte _TaxBillSubject;
		
		private byte _TaxBillPattern;
		
		private string _TaxBillID;
		
		private string _TaxBillReferenceNumber;
		
		private string _TaxBillUID;
		
		private string _TaxBillPacketType;
		
		private string _TaxBillStatus;
		
		private string _TaxBillInquiryDate;
		
		private System.Nullable<System.DateTime> _DataTimeSend;
		
		private byte _SendDescription;
		
		private decimal _TaxeSerial;
		
		private string _TaxBillParentID;
		
		private string _CustomDateTime;
		
		private byte _insr;
		
		private string _insrDateTime;
		
		/// <summary>
		/// Rows whose ParentFactorHeaderGovTaxID equals this row's ID.
		/// </summary>
		private EntitySet<factorheadergovtax> _factorheadergovtaxes;
		
		private EntityRef<factorheader> _factorheader;
		
		/// <summary>
		/// The parent row of this one, matched by ParentFactorHeaderGovTaxID against ID.
		/// </summary>
		private EntityRef<factorheadergovtax> _factorheadergovtax1;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial methods with no implementing declaration are removed together with their calls,
		/// so these hooks cost nothing unless another part of this partial class gives them a body.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnParentFactorHeaderGovTaxIDChanging(System.Nullable<int> value);
		partial void OnParentFactorHeaderGovTaxIDChanged();
		partial void Onkh_forChanging(System.Nullable<decimal> value);
		partial void Onkh_forChanged();
		partial void OnfactorChanging(System.Nullable<decimal> value);
		partial void OnfactorChanged();
		partial void OnTaxBillSendStateChanging(byte value);
		partial void OnTaxBillSendStateChanged();
		partial void OnTaxBillTypeChanging(byte value);
		partial void OnTaxBillTypeChanged();
		partial void OnTaxBillSubjectChanging(byte value);
		partial void OnTaxBillSubjectChanged();
		partial void OnTaxBillPatternChanging(byte value);
		partial void OnTaxBillPatternChanged();
		partial void OnTaxBillIDChanging(string value);
		partial void OnTaxBillIDChanged();
		partial void OnTaxBillReferenceNumberChanging(string value);
		partial void OnTaxBillReferenceNumberChanged();
		partial void OnTaxBillUIDChanging(string value);
		partial void OnTaxBillUIDChanged();
		partial void OnTaxBillPacketTypeChanging(string value);
		partial void OnTaxBillPacketTypeChanged();
		partial void OnTaxBillStatusChanging(string value);
		partial void OnTaxBillStatusChanged();
		partial void OnTaxBillInquiryDateChanging(string value);
		partial void OnTaxBillInquiryDateChanged();
		partial void OnDataTimeSendChanging(System.Nullable<System.DateTime> value);
		partial void OnDataTimeSendChanged();
		partial void OnSendDescriptionChanging(byte value);
		partial void OnSendDescriptionChanged();
		partial void OnTaxeSerialChanging(decimal value);
		partial void OnTaxeSerialChanged();
		partial void OnTaxBillParentIDChanging(string value);
		partial void OnTaxBillParentIDChanged();
		partial void OnCustomDateTimeChanging(string value);
		partial void OnCustomDateTimeChanged();
		partial void OninsrChanging(byte value);
		partial void OninsrChanged();
		partial void OninsrDateTimeChanging(string value);
		partial void OninsrDateTimeChanged();
		#endregion
		
		/// <summary>
		/// The value is generated by the database as an identity, and AutoSync.OnInsert reads it
		/// back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The guard means assigning the current value raises no events and calls no hooks.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentFactorHeaderGovTaxID", DbType="Int")]
		public System.Nullable<int> ParentFactorHeaderGovTaxID
		{
			get
			{
				return this._ParentFactorHeaderGovTaxID;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so null to null is ignored while
				// null to 5 is a change.
				if ((this._ParentFactorHeaderGovTaxID != value))
				{
					// Once the parent reference is loaded or assigned, changing the raw key
					// directly throws. Change the parent through factorheadergovtax1 instead,
					// which writes this key's field itself.
					if (this._factorheadergovtax1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnParentFactorHeaderGovTaxIDChanging(value);
					this.SendPropertyChanging();
					this._ParentFactorHeaderGovTaxID = value;
					this.SendPropertyChanged("ParentFactorHeaderGovTaxID");
					this.OnParentFactorHeaderGovTaxIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0)")]
		public System.Nullable<decimal> kh_for
		{
			get
			{
				return this._kh_for;
			}
			set
			{
				if ((this._kh_for != value))
				{
					// Both kh_for and factor are guarded by the same factorheader reference, so
					// neither half of the composite key can be edited alone after that reference
					// is set.
					if (this._factorheader.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				if ((this._factor != value))
				{
					if (this._factorheader.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// A NOT NULL TinyInt column, so the value is limited to the byte range 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillSendState", DbType="TinyInt NOT NULL")]
		public byte TaxBillSendState
		{
			get
			{
				return this._TaxBillSendState;
			}
			set
			{
				if ((this._TaxBillSendState != value))
				{
					this.OnTaxBillSendStateChanging(value);
					this.SendPropertyChanging();
					this._TaxBillSendState = value;
					this.SendPropertyChanged("TaxBillSendState");
					this.OnTaxBillSendStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillType", DbType="TinyInt NOT NULL")]
		public byte TaxBillType
		{
			get
			{
				return this._TaxBillType;
			}
			set
			{
				if ((this._TaxBillType != value))
				{
					this.OnTaxBillTypeChanging(value);
					this.SendPropertyChanging();
					this._TaxBillType = value;
					this.SendPropertyChanged("TaxBillType");
					this.OnTaxBillTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillSubject", DbType="TinyInt NOT NULL")]
		public byte TaxBillSubject
		{
			get
			{
				return this._TaxBillSubject;
			}
			set
			{
				if ((this._TaxBillSubject != value))
				{
					this.OnTaxBillSubjectChanging(value);
					this.SendPropertyChanging();
					this._TaxBillSubject = value;
					this.SendPropertyChanged("TaxBillSubject");
					this.OnTaxBillSubjectChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillPattern", DbType="TinyInt NOT NULL")]
		public byte TaxBillPattern
		{
			get
			{
				return this._TaxBillPattern;
			}
			set
			{
				if ((this._TaxBillPattern != value))
				{
					this.OnTaxBillPatternChanging(value);
					this.SendPropertyChanging();
					this._TaxBillPattern = value;
					this.SendPropertyChanged("TaxBillPattern");
					this.OnTaxBillPatternChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows at most 22 characters and no null, while the setter itself checks
		/// neither length nor null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillID", DbType="NVarChar(22) NOT NULL", CanBeNull=false)]
		public string TaxBillID
		{
			get
			{
				return this._TaxBillID;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises nothing.
				if ((this._TaxBillID != value))
				{
					this.OnTaxBillIDChanging(value);
					this.SendPropertyChanging();
					this._TaxBillID = value;
					this.SendPropertyChanged("TaxBillID");
					this.OnTaxBillIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillReferenceNumber", DbType="NVarChar(40) NOT NULL", CanBeNull=false)]
		public string TaxBillReferenceNumber
		{
			get
			{
				return this._TaxBillReferenceNumber;
			}
			set
			{
				if ((this._TaxBillReferenceNumber != value))
				{
					this.OnTaxBillReferenceNumberChanging(value);
					this.SendPropertyChanging();
					this._TaxBillReferenceNumber = value;
					this.SendPropertyChanged("TaxBillReferenceNumber");
					this.OnTaxBillReferenceNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillUID", DbType="NVarChar(40) NOT NULL", CanBeNull=false)]
		public string TaxBillUID
		{
			get
			{
				return this._TaxBillUID;
			}
			set
			{
				if ((this._TaxBillUID != value))
				{
					this.OnTaxBillUIDChanging(value);
					this.SendPropertyChanging();
					this._TaxBillUID = value;
					this.SendPropertyChanged("TaxBillUID");
					this.OnTaxBillUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillPacketType", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TaxBillPacketType
		{
			get
			{
				return this._TaxBillPacketType;
			}
			set
			{
				if ((this._TaxBillPacketType != value))
				{
					this.OnTaxBillPacketTypeChanging(value);
					this.SendPropertyChanging();
					this._TaxBillPacketType = value;
					this.SendPropertyChanged("TaxBillPacketType");
					this.OnTaxBillPacketTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillStatus", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TaxBillStatus
		{
			get
			{
				return this._TaxBillStatus;
			}
			set
			{
				if ((this._TaxBillStatus != value))
				{
					this.OnTaxBillStatusChanging(value);
					this.SendPropertyChanging();
					this._TaxBillStatus = value;
					this.SendPropertyChanged("TaxBillStatus");
					this.OnTaxBillStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillInquiryDate", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TaxBillInquiryDate
		{
			get
			{
				return this._TaxBillInquiryDate;
			}
			set
			{
				if ((this._TaxBillInquiryDate != value))
				{
					this.OnTaxBillInquiryDateChanging(value);
					this.SendPropertyChanging();
					this._TaxBillInquiryDate = value;
					this.SendPropertyChanged("TaxBillInquiryDate");
					this.OnTaxBillInquiryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTimeSend", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataTimeSend
		{
			get
			{
				return this._DataTimeSend;
			}
			set
			{
				if ((this._DataTimeSend != value))
				{
					this.OnDataTimeSendChanging(value);
					this.SendPropertyChanging();
					this._DataTimeSend = value;
					this.SendPropertyChanged("DataTimeSend");
					this.OnDataTimeSendChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDescription", DbType="TinyInt NOT NULL")]
		public byte SendDescription
		{
			get
			{
				return this._SendDescription;
			}
			set
			{
				if ((this._SendDescription != value))
				{
					this.OnSendDescriptionChanging(value);
					this.SendPropertyChanging();
					this._SendDescription = value;
					this.SendPropertyChanged("SendDescription");
					this.OnSendDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,0) holds whole numbers of up to ten digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxeSerial", DbType="Decimal(10,0) NOT NULL")]
		public decimal TaxeSerial
		{
			get
			{
				return this._TaxeSerial;
			}
			set
			{
				if ((this._TaxeSerial != value))
				{
					this.OnTaxeSerialChanging(value);
					this.SendPropertyChanging();
					this._TaxeSerial = value;
					this.SendPropertyChanged("TaxeSerial");
					this.OnTaxeSerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxBillParentID", DbType="NVarChar(22) NOT NULL", CanBeNull=false)]
		public string TaxBillParentID
		{
			get
			{
				return this._TaxBillParentID;
			}
			set
			{
				if ((this._TaxBillParentID != value))
				{
					this.OnTaxBillParentIDChanging(value);
					this.SendPropertyChanging();
					this._TaxBillParentID = value;
					this.SendPropertyChanged("TaxBillParentID");
					this.OnTaxBillParentIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any string, but the column holds at most 19 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomDateTime", DbType="NVarChar(19) NOT NULL", CanBeNull=false)]
		public string CustomDateTime
		{
			get
			{
				return this._CustomDateTime;
			}
			set
			{
				if ((this._CustomDateTime != value))
				{
					this.OnCustomDateTimeChanging(value);
					this.SendPropertyChanging();
					this._CustomDateTime = value;
					this.SendPropertyChanged("CustomDateTime");
					this.OnCustomDateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_insr", DbType="TinyInt NOT NULL")]
		public byte insr
		{
			get
			{
				return this._insr;
			}
			set
			{
				if ((this._insr != value))
				{
					this.OninsrChanging(value);
					this.SendPropertyChanging();
					this._insr = value;
					this.SendPropertyChanged("insr");
					this.OninsrChanged();
				}
			}
		}
		
		/// <summary>
		/// This column likewise holds at most 19 characters and no null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_insrDateTime", DbType="NVarChar(19) NOT NULL", CanBeNull=false)]
		public string insrDateTime
		{
			get
			{
				return this._insrDateTime;
			}
			set
			{
				if ((this._insrDateTime != value))
				{
					this.OninsrDateTimeChanging(value);
					this.SendPropertyChanging();
					this._insrDateTime = value;
					this.SendPropertyChanged("insrDateTime");
					this.OninsrDateTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Children are found by matching their ParentFactorHeaderGovTaxID against this row's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheadergovtax_factorheadergovtax", Storage="_factorheadergovtaxes", ThisKey="ID", OtherKey="ParentFactorHeaderGovTaxID")]
		public EntitySet<factorheadergovtax> factorheadergovtaxes
		{
			get
			{
				return this._factorheadergovtaxes;
			}
			set
			{
				// Assign replaces the set's contents, and the attach/detach callbacks run for rows
				// added or removed, so each child's parent key follows.
				this._factorheadergovtaxes.Assign(value);
			}
		}
		
		/// <summary>
		/// The link matches on the two-column key kh_for plus factor and declares SET NULL as its
		/// delete rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_factorheadergovtax", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true, DeleteRule="SET NULL")]
		public factorheader factorheader
		{
			get
			{
				return this._factorheader.Entity;
			}
			set
			{
				factorheader previousValue = this._factorheader.Entity;
				// The second test lets the first assignment through even when it equals the
				// current value, such as null to null, so the reference becomes marked as
				// assigned.
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old header's collection is updated,
						// so this row already shows no header while that collection changes.
						this._factorheader.Entity = null;
						previousValue.factorheadergovtaxes.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null))
					{
						// The key values are written to the fields, not through the properties,
						// because those properties would throw now that the reference is assigned.
						// For example, a header with kh_for 12 and factor 3456 gives this row 12
						// and 3456.
						value.factorheadergovtaxes.Add(this);
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else
					{
						// Clearing the header also clears both halves of its key.
						this._kh_for = default(Nullable<decimal>);
						this._factor = default(Nullable<decimal>);
					}
					// Only a factorheader change notification is raised; kh_for and factor change
					// without events of their own.
					this.SendPropertyChanged("factorheader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheadergovtax_factorheadergovtax", Storage="_factorheadergovtax1", ThisKey="ParentFactorHeaderGovTaxID", OtherKey="ID", IsForeignKey=true)]
		public factorheadergovtax factorheadergovtax1
		{
			get
			{
				return this._factorheadergovtax1.Entity;
			}
			set
			{
				factorheadergovtax previousValue = this._factorheadergovtax1.Entity;
				if (((previousValue != value) 
							|| (this._factorheadergovtax1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters because Remove calls detach_factorheadergovtaxes
						// on the old parent, which sets this property to null again. That nested
						// call then sees null equal to null with the reference already assigned,
						// and returns at once.
						this._factorheadergovtax1.Entity = null;
						previousValue.factorheadergovtaxes.Remove(this);
					}
					// Assigning before Add serves the same purpose: Add calls
					// attach_factorheadergovtaxes, which sets this property to value again, and
					// that nested call stops because nothing has changed.
					this._factorheadergovtax1.Entity = value;
					if ((value != null))
					{
						value.factorheadergovtaxes.Add(this);
						// Copies the parent's current ID. For a parent whose ID has not been set
						// or read back yet, that is still 0.
						this._ParentFactorHeaderGovTaxID = value.ID;
					}
					else
					{
						// With no parent, the key becomes null rather than 0.
						this._ParentFactorHeaderGovTaxID = default(Nullable<int>);
					}
					this.SendPropertyChanged("factorheadergovtax1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared empty-name arguments, and only when a handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call creates new arguments carrying the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the child set when a row is added. Setting the row's parent reference to this
		/// row also copies this row's ID into its ParentFactorHeaderGovTaxID.
		/// </summary>
		private void attach_factorheadergovtaxes(factorheadergovtax entity)
		{
			this.SendPropertyChanging();
			entity.factorheadergovtax1 = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set. Clearing its parent reference also sets its
		/// ParentFactorHeaderGovTaxID back to null.
		/// </summary>
		private void detach_factorheadergovtaxes(factorheadergovtax entity)
		{
			this.SendPropertyChanging();
			entity.factorheadergovtax1 = null;
		}
	}
}
#pragma warning restore 1591
