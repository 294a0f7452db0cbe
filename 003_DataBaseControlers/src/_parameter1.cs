/*
 * Maps rows of the dbo.[_parameter] table to objects for LINQ to SQL, with the three string
 * columns Sal, Mah and code together forming the primary key. Each property setter compares the
 * new value with the stored one and, only when they differ, raises PropertyChanging before writing
 * and PropertyChanged with the property name afterwards, which lets a change tracker see the
 * object as modified. Related _settingsanadhoghough rows are reached through an EntitySet joined
 * on those same three key columns, whose attach and detach callbacks keep each child's back
 * reference pointing at this object.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[_parameter]")]
	public class _parameter1 : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn only that some value is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private string _Sal;
		
		private string _Mah;
		
		private string _code;
		
		private string _paraName;
		
		private string _type;
		
		private System.Nullable<int> _charCount;
		
		private string _present;
		
		private string _canEdit;
		
		private string _formul;
		
		private string _relation;
		
		private byte _relationDetail;
		
		private System.Nullable<byte> _isSearch;
		
		private string _Condition;
		
		/// <summary>
		/// Created once in the constructor and never replaced, because the public setter copies
		/// items into it instead of swapping the instance.
		/// </summary>
		private EntitySet<_settingsanadhoghough> __settingsanadhoghoughs;

		public _parameter1() {
			// The two callbacks run whenever an entity is added to or removed from the set, so
			// adding a child here also sets that child's _parameter1 to this object.
			this.__settingsanadhoghoughs = new EntitySet<_settingsanadhoghough>(new Action<_settingsanadhoghough>(this.attach__settingsanadhoghoughs), new Action<_settingsanadhoghough>(this.detach__settingsanadhoghoughs));
		}
		
		/// <summary>
		/// The database fills this identity column; with IsDbGenerated and AutoSync.Always the
		/// stored value is read back into the object after a write, so a value set in code is not
		/// what gets saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex {
			get {
				return this._recIndex;
			}
			set {
				// The inequality check means assigning the value already held raises no events, so
				// re-setting a property does not mark the object as changed.
				if ((this._recIndex != value)) {
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		/// <summary>
		/// Sal is one of three key parts; a row is identified only by Sal, Mah and code taken
		/// together, and the same three values link it to its child rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sal", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Sal {
			get {
				return this._Sal;
			}
			set {
				if ((this._Sal != value)) {
					this.SendPropertyChanging();
					this._Sal = value;
					this.SendPropertyChanged("Sal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mah", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Mah {
			get {
				return this._Mah;
			}
			set {
				if ((this._Mah != value)) {
					this.SendPropertyChanging();
					this._Mah = value;
					this.SendPropertyChanged("Mah");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string code {
			get {
				return this._code;
			}
			set {
				if ((this._code != value)) {
					this.SendPropertyChanging();
					this._code = value;
					this.SendPropertyChanged("code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_paraName", DbType="NVarChar(MAX)")]
		public string paraName {
			get {
				return this._paraName;
			}
			set {
				if ((this._paraName != value)) {
					this.SendPropertyChanging();
					this._paraName = value;
					this.SendPropertyChanged("paraName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="NVarChar(50)")]
		public string type {
			get {
				return this._type;
			}
			set {
				if ((this._type != value)) {
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_charCount", DbType="Int")]
		public System.Nullable<int> charCount {
			get {
				return this._charCount;
			}
			set {
				// Nullable comparison treats null as a distinct value: null to 5 or 5 to null
				// counts as a change and raises both events, while null to null raises none.
				if ((this._charCount != value)) {
					this.SendPropertyChanging();
					this._charCount = value;
					this.SendPropertyChanged("charCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_present", DbType="NVarChar(50)")]
		public string present {
			get {
				return this._present;
			}
			set {
				if ((this._present != value)) {
					this.SendPropertyChanging();
					this._present = value;
					this.SendPropertyChanged("present");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_canEdit", DbType="NVarChar(50)")]
		public string canEdit {
			get {
				return this._canEdit;
			}
			set {
				if ((this._canEdit != value)) {
					this.SendPropertyChanging();
					this._canEdit = value;
					this.SendPropertyChanged("canEdit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_formul", DbType="NVarChar(MAX)")]
		public string formul {
			get {
				return this._formul;
			}
			set {
				if ((this._formul != value)) {
					this.SendPropertyChanging();
					this._formul = value;
					this.SendPropertyChanged("formul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_relation", DbType="NVarChar(50)")]
		public string relation {
			get {
				return this._relation;
			}
			set {
				if ((this._relation != value)) {
					this.SendPropertyChanging();
					this._relation = value;
					this.SendPropertyChanged("relation");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a new object carries 0 here until a value is set, and that 0 is what
		/// gets written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_relationDetail", DbType="TinyInt NOT NULL")]
		public byte relationDetail {
			get {
				return this._relationDetail;
			}
			set {
				if ((this._relationDetail != value)) {
					this.SendPropertyChanging();
					this._relationDetail = value;
					this.SendPropertyChanged("relationDetail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isSearch", DbType="TinyInt")]
		public System.Nullable<byte> isSearch {
			get {
				return this._isSearch;
			}
			set {
				if ((this._isSearch != value)) {
					this.SendPropertyChanging();
					this._isSearch = value;
					this.SendPropertyChanged("isSearch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Condition", DbType="NVarChar(MAX)")]
		public string Condition {
			get {
				return this._Condition;
			}
			set {
				if ((this._Condition != value)) {
					this.SendPropertyChanging();
					this._Condition = value;
					this.SendPropertyChanged("Condition");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are matched by position: Sal pairs with sal, Mah with mah, and code
		/// with codeHoghogh, so the order of both lists must stay aligned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="_parameter1__settingsanadhoghough", Storage="__settingsanadhoghoughs", ThisKey="Sal,Mah,code", OtherKey="sal,mah,codeHoghogh")]
		public EntitySet<_settingsanadhoghough> _settingsanadhoghoughs {
			get {
				return this.__settingsanadhoghoughs;
			}
			set {
				// Assign replaces the contents of the existing set rather than the set itself, so
				// the attach and detach callbacks still run for the items that are added or
				// removed.
				this.__settingsanadhoghoughs.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field is written; the null check skips the call when nothing has
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call so it can carry the name of the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raising PropertyChanging on this parent first flags it as changing before the child's
		/// reference is set to it.
		/// </summary>
		private void attach__settingsanadhoghoughs(_settingsanadhoghough entity) {
			this.SendPropertyChanging();
			entity._parameter1 = this;
		}
		
		/// <summary>
		/// Clears the child's back reference when it leaves the set, after flagging this parent as
		/// changing.
		/// </summary>
		private void detach__settingsanadhoghoughs(_settingsanadhoghough entity) {
			this.SendPropertyChanging();
			entity._parameter1 = null;
		}
	}
}
