/*
 * Maps three SQL Server tables onto LINQ to SQL entity classes that report their own edits. Each
 * column setter does nothing when the value is unchanged; otherwise it calls a partial hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and calls a second hook, and a
 * DataContext tracks changes through these events. Foreign-key scalar properties refuse a new
 * value once the matching reference has been loaded or assigned. Reference setters keep both ends
 * in step: they take this row out of the old parent's collection, add it to the new parent's, and
 * copy the parent's key values into the backing fields. The pattern detail class owns two child
 * EntitySets whose attach and detach callbacks set each child's back reference.
 */
namespace DataBaseControlers {
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigefactor")]
	public partial class clienteleclubprestigefactor : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// One shared instance with an empty property name; SendPropertyChanging passes it for
		/// every property, so a PropertyChanging listener cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _ID;
		private long _CCP_ID;
		private decimal _kh_for;
		private decimal _factor;
		private decimal _radif;
		private double _UsePrice;
		/// <summary>
		/// Holds the parent row once it is loaded or assigned; its HasLoadedOrAssignedValue flag
		/// decides whether CCP_ID may still be set directly.
		/// </summary>
		private EntityRef<clienteleclubprestige> _clienteleclubprestige;
		/// <summary>
		/// Reference to the factor row matched by the three-part key kh_for, factor, radif; all
		/// three scalar setters check this reference's flag.
		/// </summary>
		private EntityRef<factor> _factor1;
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial methods with no implementing part are removed by the compiler, so these hooks
		/// cost nothing unless another part of the class defines them.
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
		partial void OnUsePriceChanging(double value);
		partial void OnUsePriceChanged();
		#endregion		
		/// <summary>
		/// Both references start empty, so HasLoadedOrAssignedValue is false and the key setters
		/// accept values until a parent is loaded or assigned.
		/// </summary>
		public clienteleclubprestigefactor() {
			this._clienteleclubprestige = default(EntityRef<clienteleclubprestige>);
			this._factor1 = default(EntityRef<factor>);
			OnCreated();
		}
		
		/// <summary>
		/// Database identity key; AutoSync.OnInsert reads the generated value back into _ID after
		/// the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID {
			get {
				return this._ID;
			}
			set {
				// The inequality guard means setting the current value raises no events and calls
				// no hooks.
				if ((this._ID != value)) {
					// Fixed order: Changing hook, PropertyChanging, write, PropertyChanged,
					// Changed hook; the tracker needs PropertyChanging before the field changes so
					// it can keep the original value.
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CCP_ID", DbType="BigInt NOT NULL")]
		public long CCP_ID {
			get {
				return this._CCP_ID;
			}
			set {
				if ((this._CCP_ID != value)) {
					// Once the parent is loaded or assigned, CCP_ID can only follow it through the
					// clienteleclubprestige setter; a direct change here throws so the key and the
					// reference cannot disagree.
					if (this._clienteleclubprestige.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal kh_for {
			get {
				return this._kh_for;
			}
			set {
				if ((this._kh_for != value)) {
					// kh_for is one of the three key parts for factor1, so it is guarded by that
					// reference rather than by the prestige one.
					if (this._factor1.HasLoadedOrAssignedValue) {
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
		
		/// <summary>
		/// Second key part for factor1; on the related factor class the matching column is its
		/// factor1 property, as the association's OtherKey shows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal factor {
			get {
				return this._factor;
			}
			set {
				if ((this._factor != value)) {
					if (this._factor1.HasLoadedOrAssignedValue) {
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
		/// Third key part for factor1, guarded the same way as kh_for and factor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_radif", DbType="Decimal(8,0) NOT NULL")]
		public decimal radif {
			get {
				return this._radif;
			}
			set {
				if ((this._radif != value)) {
					if (this._factor1.HasLoadedOrAssignedValue) {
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
		
		/// <summary>
		/// Not part of any key, so no reference guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrice", DbType="Float NOT NULL")]
		public double UsePrice {
			get {
				return this._UsePrice;
			}
			set {
				// For a double, NaN != NaN is true, so assigning NaN over a stored NaN still
				// raises both events and both hooks on every call.
				if ((this._UsePrice != value)) {
					this.OnUsePriceChanging(value);
					this.SendPropertyChanging();
					this._UsePrice = value;
					this.SendPropertyChanged("UsePrice");
					this.OnUsePriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Links CCP_ID to the parent's ID. DeleteOnNull means setting this reference to null marks
		/// the row for deletion on submit, and the database deletes these rows when the parent is
		/// deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestige_clienteleclubprestigefactor", Storage="_clienteleclubprestige", ThisKey="CCP_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public clienteleclubprestige clienteleclubprestige {
			get {
				return this._clienteleclubprestige.Entity;
			}
			set {
				clienteleclubprestige previousValue = this._clienteleclubprestige.Entity;
				// The second test lets the first assignment run even when the value equals the
				// current entity, so that assignment still sets the loaded-or-assigned flag.
				if (((previousValue != value) 
							|| (this._clienteleclubprestige.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The entity is cleared before removal from the old parent's set. If that
						// set's detach callback sets this property back to null, the setter finds
						// previousValue equal to value with the flag set and returns at once, so
						// there is no recursion.
						this._clienteleclubprestige.Entity = null;
						previousValue.clienteleclubprestigefactors.Remove(this);
					}
					this._clienteleclubprestige.Entity = value;
					if ((value != null)) {
						// The key is written to the field rather than through CCP_ID, whose guard
						// would throw now that a reference is assigned. For example, a parent with
						// ID 42 leaves CCP_ID at 42.
						value.clienteleclubprestigefactors.Add(this);
						this._CCP_ID = value.ID;
					}
					else {
						// With no parent the key falls back to 0, and DeleteOnNull queues this row
						// for deletion.
						this._CCP_ID = default(long);
					}
					this.SendPropertyChanged("clienteleclubprestige");
				}
			}
		}
		
		/// <summary>
		/// Three-part foreign key: this row's factor column matches the related class's factor1
		/// column, while kh_for and radif match by name. This association has no DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factor_clienteleclubprestigefactor", Storage="_factor1", ThisKey="kh_for,factor,radif", OtherKey="kh_for,factor1,radif", IsForeignKey=true)]
		public factor factor1 {
			get {
				return this._factor1.Entity;
			}
			set {
				factor previousValue = this._factor1.Entity;
				if (((previousValue != value) 
							|| (this._factor1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._factor1.Entity = null;
						previousValue.clienteleclubprestigefactors.Remove(this);
					}
					this._factor1.Entity = value;
					if ((value != null)) {
						value.clienteleclubprestigefactors.Add(this);
						// Copies every key part from the new parent; a factor row with kh_for 12,
						// factor1 3050 and radif 1 leaves those same three values here.
						this._kh_for = value.kh_for;
						this._factor = value.factor1;
						this._radif = value.radif;
					}
					else {
						// Clearing the reference sets all three parts to 0. Unlike the prestige
						// link, this does not mark the row for deletion.
						this._kh_for = default(decimal);
						this._factor = default(decimal);
						this._radif = default(decimal);
					}
					this.SendPropertyChanged("factor1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how notifications go out; with no subscribers
		/// nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call builds new args that carry the property's name, so
		/// listeners know what changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigefactorheader")]
	public partial class clienteleclubprestigefactorheader : INotifyPropertyChanging, INotifyPropertyChanged {
		/// <summary>
		/// Follows the same pattern as the class above, but links to factorheader through a
		/// two-part key, kh_for and factor, with no radif.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _ID;
		private long _CCP_ID;
		private decimal _kh_for;
		private decimal _factor;
		private double _UsePrice;
		private EntityRef<clienteleclubprestige> _clienteleclubprestige;
		private EntityRef<factorheader> _factorheader;
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
		partial void OnCCP_IDChanging(long value);
		partial void OnCCP_IDChanged();
		partial void Onkh_forChanging(decimal value);
		partial void Onkh_forChanged();
		partial void OnfactorChanging(decimal value);
		partial void OnfactorChanged();
		partial void OnUsePriceChanging(double value);
		partial void OnUsePriceChanged();
		#endregion		
		public clienteleclubprestigefactorheader() {
			this._clienteleclubprestige = default(EntityRef<clienteleclubprestige>);
			this._factorheader = default(EntityRef<factorheader>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled from the database after insert, as in the class above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CCP_ID", DbType="BigInt NOT NULL")]
		public long CCP_ID {
			get {
				return this._CCP_ID;
			}
			set {
				if ((this._CCP_ID != value)) {
					// Direct key changes are refused once the prestige parent is loaded or
					// assigned.
					if (this._clienteleclubprestige.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kh_for", DbType="Decimal(4,0) NOT NULL")]
		public decimal kh_for {
			get {
				return this._kh_for;
			}
			set {
				if ((this._kh_for != value)) {
					// Both kh_for and factor are key parts for factorheader, so each setter checks
					// that reference.
					if (this._factorheader.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_factor", DbType="Decimal(7,0) NOT NULL")]
		public decimal factor {
			get {
				return this._factor;
			}
			set {
				if ((this._factor != value)) {
					if (this._factorheader.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsePrice", DbType="Float NOT NULL")]
		public double UsePrice {
			get {
				return this._UsePrice;
			}
			set {
				if ((this._UsePrice != value)) {
					this.OnUsePriceChanging(value);
					this.SendPropertyChanging();
					this._UsePrice = value;
					this.SendPropertyChanged("UsePrice");
					this.OnUsePriceChanged();
				}
			}
		}
		
		/// <summary>
		/// Same cascade and DeleteOnNull rules as the first class, but the row is kept in the
		/// parent's clienteleclubprestigefactorheaders collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestige_clienteleclubprestigefactorheader", Storage="_clienteleclubprestige", ThisKey="CCP_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public clienteleclubprestige clienteleclubprestige {
			get {
				return this._clienteleclubprestige.Entity;
			}
			set {
				clienteleclubprestige previousValue = this._clienteleclubprestige.Entity;
				if (((previousValue != value) 
							|| (this._clienteleclubprestige.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._clienteleclubprestige.Entity = null;
						previousValue.clienteleclubprestigefactorheaders.Remove(this);
					}
					this._clienteleclubprestige.Entity = value;
					if ((value != null)) {
						value.clienteleclubprestigefactorheaders.Add(this);
						this._CCP_ID = value.ID;
					}
					else {
						this._CCP_ID = default(long);
					}
					this.SendPropertyChanged("clienteleclubprestige");
				}
			}
		}
		
		/// <summary>
		/// Two-part key whose column names match on both sides; no DeleteOnNull, so clearing it
		/// only zeroes the key parts.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="factorheader_clienteleclubprestigefactorheader", Storage="_factorheader", ThisKey="kh_for,factor", OtherKey="kh_for,factor", IsForeignKey=true)]
		public factorheader factorheader {
			get {
				return this._factorheader.Entity;
			}
			set {
				factorheader previousValue = this._factorheader.Entity;
				if (((previousValue != value) 
							|| (this._factorheader.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._factorheader.Entity = null;
						previousValue.clienteleclubprestigefactorheaders.Remove(this);
					}
					this._factorheader.Entity = value;
					if ((value != null)) {
						value.clienteleclubprestigefactorheaders.Add(this);
						// Both key parts are copied from the header into the fields, bypassing the
						// guarded setters that would now throw.
						this._kh_for = value.kh_for;
						this._factor = value.factor;
					}
					else {
						// Without a header both key parts become 0.
						this._kh_for = default(decimal);
						this._factor = default(decimal);
					}
					this.SendPropertyChanged("factorheader");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.clienteleclubprestigepatterndetail")]
	public partial class clienteleclubprestigepatterndetail : INotifyPropertyChanging, INotifyPropertyChanged {
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must set ID before insert.
		/// </summary>
		private int _ID;
		
		private int _PatternID;
		
		private byte _DetailType;
		
		private byte _ProcedureType;
		
		private double _FromValue;
		
		private double _ToValue;
		
		private byte _TypeValue;
		
		private double _percentPriceValue;
		
		private System.Guid _RecordID;
		
		private double _ReagentValue;
		
		/// <summary>
		/// Child rows whose PatternDetailID matches this ID; the set's callbacks keep each child's
		/// back reference pointing here.
		/// </summary>
		private EntitySet<clienteleclubprestigepatterndetailanbar> _clienteleclubprestigepatterndetailanbars;
		
		private EntitySet<clienteleclubprestigepatterndetailtype> _clienteleclubprestigepatterndetailtypes;
		
		/// <summary>
		/// Parent pattern reference; its flag guards PatternID.
		/// </summary>
		private EntityRef<clienteleclubprestigepattern> _clienteleclubprestigepattern;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnPatternIDChanging(int value);
    partial void OnPatternIDChanged();
    partial void OnDetailTypeChanging(byte value);
    partial void OnDetailTypeChanged();
    partial void OnProcedureTypeChanging(byte value);
    partial void OnProcedureTypeChanged();
    partial void OnFromValueChanging(double value);
    partial void OnFromValueChanged();
    partial void OnToValueChanging(double value);
    partial void OnToValueChanged();
    partial void OnTypeValueChanging(byte value);
    partial void OnTypeValueChanged();
    partial void OnpercentPriceValueChanging(double value);
    partial void OnpercentPriceValueChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnReagentValueChanging(double value);
    partial void OnReagentValueChanged();
    #endregion

		public clienteleclubprestigepatterndetail()
		{
			// Each EntitySet gets attach and detach callbacks that run when an entity is added to
			// or removed from it, and these set the child's back reference.
			this._clienteleclubprestigepatterndetailanbars = new EntitySet<clienteleclubprestigepatterndetailanbar>(new Action<clienteleclubprestigepatterndetailanbar>(this.attach_clienteleclubprestigepatterndetailanbars), new Action<clienteleclubprestigepatterndetailanbar>(this.detach_clienteleclubprestigepatterndetailanbars));
			this._clienteleclubprestigepatterndetailtypes = new EntitySet<clienteleclubprestigepatterndetailtype>(new Action<clienteleclubprestigepatterndetailtype>(this.attach_clienteleclubprestigepatterndetailtypes), new Action<clienteleclubprestigepatterndetailtype>(this.detach_clienteleclubprestigepatterndetailtypes));
			this._clienteleclubprestigepattern = default(EntityRef<clienteleclubprestigepattern>);
			OnCreated();
		}
		
		/// <summary>
		/// Not generated by the database; the value set here is what gets inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PatternID", DbType="Int NOT NULL")]
		public int PatternID
		{
			get
			{
				return this._PatternID;
			}
			set
			{
				if ((this._PatternID != value))
				{
					// Once the pattern reference is loaded or assigned, PatternID can only change
					// through the clienteleclubprestigepattern setter.
					if (this._clienteleclubprestigepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPatternIDChanging(value);
					this.SendPropertyChanging();
					this._PatternID = value;
					this.SendPropertyChanged("PatternID");
					this.OnPatternIDChanged();
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so values are limited to 0 to 255 by the type; the setter adds no
		/// further check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailType", DbType="TinyInt NOT NULL")]
		public byte DetailType
		{
			get
			{
				return this._DetailType;
			}
			set
			{
				if ((this._DetailType != value))
				{
					this.OnDetailTypeChanging(value);
					this.SendPropertyChanging();
					this._DetailType = value;
					this.SendPropertyChanged("DetailType");
					this.OnDetailTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureType", DbType="TinyInt NOT NULL")]
		public byte ProcedureType
		{
			get
			{
				return this._ProcedureType;
			}
			set
			{
				if ((this._ProcedureType != value))
				{
					this.OnProcedureTypeChanging(value);
					this.SendPropertyChanging();
					this._ProcedureType = value;
					this.SendPropertyChanged("ProcedureType");
					this.OnProcedureTypeChanged();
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
				// Only the inequality guard applies; the setter does not compare FromValue with
				// ToValue.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeValue", DbType="TinyInt NOT NULL")]
		public byte TypeValue
		{
			get
			{
				return this._TypeValue;
			}
			set
			{
				if ((this._TypeValue != value))
				{
					this.OnTypeValueChanging(value);
					this.SendPropertyChanging();
					this._TypeValue = value;
					this.SendPropertyChanged("TypeValue");
					this.OnTypeValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentPriceValue", DbType="Float NOT NULL")]
		public double percentPriceValue
		{
			get
			{
				return this._percentPriceValue;
			}
			set
			{
				if ((this._percentPriceValue != value))
				{
					this.OnpercentPriceValueChanging(value);
					this.SendPropertyChanging();
					this._percentPriceValue = value;
					this.SendPropertyChanged("percentPriceValue");
					this.OnpercentPriceValueChanged();
				}
			}
		}
		
		/// <summary>
		/// The Guid must be set by the caller; no setter here generates one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
					this.OnRecordIDChanging(value);
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReagentValue", DbType="Float NOT NULL")]
		public double ReagentValue
		{
			get
			{
				return this._ReagentValue;
			}
			set
			{
				if ((this._ReagentValue != value))
				{
					this.OnReagentValueChanging(value);
					this.SendPropertyChanging();
					this._ReagentValue = value;
					this.SendPropertyChanged("ReagentValue");
					this.OnReagentValueChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter calls Assign on the existing set instead of replacing the field, so the
		/// attach and detach callbacks wired in the constructor keep running for the new contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepatterndetail_clienteleclubprestigepatterndetailanbar", Storage="_clienteleclubprestigepatterndetailanbars", ThisKey="ID", OtherKey="PatternDetailID")]
		public EntitySet<clienteleclubprestigepatterndetailanbar> clienteleclubprestigepatterndetailanbars
		{
			get
			{
				return this._clienteleclubprestigepatterndetailanbars;
			}
			set
			{
				this._clienteleclubprestigepatterndetailanbars.Assign(value);
			}
		}
		
		/// <summary>
		/// Same arrangement as the anbar set, for the type children, keyed on this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepatterndetail_clienteleclubprestigepatterndetailtype", Storage="_clienteleclubprestigepatterndetailtypes", ThisKey="ID", OtherKey="PatternDetailID")]
		public EntitySet<clienteleclubprestigepatterndetailtype> clienteleclubprestigepatterndetailtypes
		{
			get
			{
				return this._clienteleclubprestigepatterndetailtypes;
			}
			set
			{
				this._clienteleclubprestigepatterndetailtypes.Assign(value);
			}
		}
		
		/// <summary>
		/// Links PatternID to the pattern's ID; no DeleteOnNull, so clearing it only resets
		/// PatternID to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="clienteleclubprestigepattern_clienteleclubprestigepatterndetail", Storage="_clienteleclubprestigepattern", ThisKey="PatternID", OtherKey="ID", IsForeignKey=true)]
		public clienteleclubprestigepattern clienteleclubprestigepattern
		{
			get
			{
				return this._clienteleclubprestigepattern.Entity;
			}
			set
			{
				clienteleclubprestigepattern previousValue = this._clienteleclubprestigepattern.Entity;
				// As in the other reference setters, the flag test lets the first assignment
				// through even when the value matches the current entity.
				if (((previousValue != value) 
							|| (this._clienteleclubprestigepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal so that any call back into this setter from the
						// old parent's collection sees no change and stops.
						this._clienteleclubprestigepattern.Entity = null;
						previousValue.clienteleclubprestigepatterndetails.Remove(this);
					}
					this._clienteleclubprestigepattern.Entity = value;
					if ((value != null))
					{
						value.clienteleclubprestigepatterndetails.Add(this);
						// Written to the field to get past PatternID's guard; a pattern with ID 7
						// leaves PatternID at 7.
						this._PatternID = value.ID;
					}
					else
					{
						this._PatternID = default(int);
					}
					this.SendPropertyChanged("clienteleclubprestigepattern");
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
		
		private void attach_clienteleclubprestigepatterndetailanbars(clienteleclubprestigepatterndetailanbar entity)
		{
			// Raises this detail's changing event first, then points the added child at this
			// detail. If the child's setter adds it to this set again, that set already holds it.
			this.SendPropertyChanging();
			entity.clienteleclubprestigepatterndetail = this;
		}
		
		private void detach_clienteleclubprestigepatterndetailanbars(clienteleclubprestigepatterndetailanbar entity)
		{
			this.SendPropertyChanging();
			// Removal from the set nulls the child's back reference, so both ends agree the link
			// is gone.
			entity.clienteleclubprestigepatterndetail = null;
		}
		
		private void attach_clienteleclubprestigepatterndetailtypes(clienteleclubprestigepatterndetailtype entity)
		{
			this.SendPropertyChanging();
			// Same as the anbar attach, for children added to the type set.
			entity.clienteleclubprestigepatterndetail = this;
		}
		
		private void detach_clienteleclubprestigepatterndetailtypes(clienteleclubprestigepatterndetailtype entity)
		{
			this.SendPropertyChanging();
			// Same as the anbar detach, for children removed from the type set.
			entity.clienteleclubprestigepatterndetail = null;
		}
	}
}
