/*
 * Maps rows of dbo.crmattach, each holding a file's name and bytes, Date and Time strings, a
 * SendType, a comment and Event_ID and Event_Row numbers, optionally linked to a tel row and a
 * crmemail row. Both links are nullable keys, telId and CRMEmail_ID. Each is paired with a
 * reference whose setter keeps the key and the parent's crmattaches collection in step. Column
 * setters skip unchanged values and raise PropertyChanging before and PropertyChanged after each
 * write. ID is produced by the database on insert, so a new object holds its default until saved.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.crmattach")]
	public class crmattach : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance serves every property and object, so the changing event never names the
		/// column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<long> _telId;
		
		private System.Nullable<int> _CRMEmail_ID;
		
		private string _Date;
		
		private string _Time;
		
		private byte _SendType;
		
		private string _Comment;
		
		private string _FileName;
		
		private System.Data.Linq.Binary _FileByte;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private EntityRef<crmemail> _crmemail;
		
		private EntityRef<tel> _tel;

        /// <summary>
        /// Both references start empty, which is what allows telId and CRMEmail_ID to be set
        /// directly before either is loaded or assigned.
        /// </summary>
        public crmattach()
        {
            this._crmemail = default(EntityRef<crmemail>);
            this._tel = default(EntityRef<tel>);
        }
		
		/// <summary>
		/// AutoSync.OnInsert reads the identity value back into ID after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telId", DbType="BigInt")]
		public System.Nullable<long> telId {
			get {
				return this._telId;
			}
			set {
				// Nullable comparison treats two nulls as equal, so setting null over null raises
				// no events.
				if ((this._telId != value)) {
					// Throws once tel is loaded or assigned; change the link by assigning tel, so
					// that the key and the parent collection move together.
					if (this._tel.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._telId = value;
					this.SendPropertyChanged("telId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CRMEmail_ID", DbType="Int")]
		public System.Nullable<int> CRMEmail_ID {
			get {
				return this._CRMEmail_ID;
			}
			set {
				if ((this._CRMEmail_ID != value)) {
					// Same rule as telId: with crmemail loaded or assigned, reassign crmemail
					// instead.
					if (this._crmemail.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CRMEmail_ID = value;
					this.SendPropertyChanged("CRMEmail_ID");
				}
			}
		}
		
		/// <summary>
		/// Date and Time are stored as strings of at most ten characters, not as date types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date {
			get {
				return this._Date;
			}
			set {
				if ((this._Date != value)) {
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Time {
			get {
				return this._Time;
			}
			set {
				if ((this._Time != value)) {
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendType", DbType="TinyInt NOT NULL")]
		public byte SendType {
			get {
				return this._SendType;
			}
			set {
				if ((this._SendType != value)) {
					this.SendPropertyChanging();
					this._SendType = value;
					this.SendPropertyChanged("SendType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string FileName {
			get {
				return this._FileName;
			}
			set {
				if ((this._FileName != value)) {
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves the file bytes out of the concurrency check on update, so a
		/// large value is not compared against the stored row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileByte", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary FileByte {
			get {
				return this._FileByte;
			}
			set {
				if ((this._FileByte != value)) {
					this.SendPropertyChanging();
					this._FileByte = value;
					this.SendPropertyChanged("FileByte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
		public long Event_ID {
			get {
				return this._Event_ID;
			}
			set {
				if ((this._Event_ID != value)) {
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row {
			get {
				return this._Event_Row;
			}
			set {
				if ((this._Event_Row != value)) {
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="crmemail_crmattach", Storage="_crmemail", ThisKey="CRMEmail_ID", OtherKey="ID", IsForeignKey=true)]
		public crmemail crmemail {
			get {
				return this._crmemail.Entity;
			}
			set {
				// The block also runs when the reference was never loaded, so assigning null to a
				// fresh object marks it assigned and leaves CRMEmail_ID null.
				crmemail previousValue = this._crmemail.Entity;
				if (((previousValue != value) 
							|| (this._crmemail.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// Cleared before removal, so any null assigned back here by the old
						// parent's collection finds nothing to do.
						this._crmemail.Entity = null;
						previousValue.crmattaches.Remove(this);
					}
					this._crmemail.Entity = value;
					if ((value != null)) {
						value.crmattaches.Add(this);
						// Copies the parent's ID into the field directly, skipping the CRMEmail_ID
						// setter's exception; an email with ID 7 leaves CRMEmail_ID at 7.
						this._CRMEmail_ID = value.ID;
					}
					else {
						this._CRMEmail_ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("crmemail");
				}
			}
		}
		
		/// <summary>
		/// DeleteRule CASCADE describes the database rule; without DeleteOnNull, setting tel to
		/// null only sets telId to null and keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tel_crmattach", Storage="_tel", ThisKey="telId", OtherKey="telId", IsForeignKey=true, DeleteRule="CASCADE")]
		public tel tel {
			get {
				return this._tel.Entity;
			}
			set {
				tel previousValue = this._tel.Entity;
				if (((previousValue != value) 
							|| (this._tel.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._tel.Entity = null;
						previousValue.crmattaches.Remove(this);
					}
					this._tel.Entity = value;
					if ((value != null)) {
						value.crmattaches.Add(this);
						// telId follows the parent's telId, and only "tel" is reported changed.
						this._telId = value.telId;
					}
					else {
						this._telId = default(Nullable<long>);
					}
					this.SendPropertyChanged("tel");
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
