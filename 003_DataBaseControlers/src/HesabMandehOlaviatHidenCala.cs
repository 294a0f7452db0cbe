/*
 * Maps three database tables (dbo.hesabmandeh, dbo.hesabolaviat, dbo.hidencala) to LINQ to SQL
 * entity classes that report each change through INotifyPropertyChanging and
 * INotifyPropertyChanged. Every column setter follows one sequence: it skips equal values, refuses
 * a foreign-key change once the related entity is loaded or assigned, then calls the partial
 * Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged and calls the
 * partial Changed hook. Association setters detach this row from its old parent, attach it to the
 * new one and copy the parent's key into the foreign-key field. Related rows are held in EntityRef
 * fields that the key setters inspect.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Transactions;

#pragma warning disable 1591

namespace DataBaseControlers
{
	using System.Data.Linq.SqlClient;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hesabmandeh")]
	public partial class hesabmandeh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event of
		/// this class, so no allocation happens per change, but listeners cannot tell from it which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key that is also the foreign key to hesab.code; it is written here directly by
		/// the hesab association setter as well as by the Code property.
		/// </summary>
		private decimal _Code;
		
		private string _onvan;
		
		private string _TOnvan;
		
		private string _shAghtsadiPersNo;
		
		private string _ShSabt;
		
		private string _Address;
		
		private string _Phone;
		
		private string _Mobile;
		
		private decimal _Mandeh;
		
		private System.Guid _RecordID;
		
		private decimal _etebar;
		
		/// <summary>
		/// Nullable, so null is a distinct state from false for the Bit column.
		/// </summary>
		private System.Nullable<bool> _IsLastLevel;
		
		private byte _TypeEtebar;
		
		private decimal _MandehEtebar;

        /// <summary>
        /// Null means no thronghesab row is linked; the thronghesab setter overwrites this field
        /// when a parent is assigned or cleared.
        /// </summary>
        private System.Nullable<decimal> _CThrongHesab;

		private byte _SelModeLevel1;
		
		private byte _SelModeLevel2;
		
		private byte _SelModeLevel3;
		
		private string _LastDateBuy;
		
		/// <summary>
		/// Empty until the related row is loaded or assigned; its HasLoadedOrAssignedValue flag
		/// decides whether CThrongHesab may still be set directly.
		/// </summary>
		private EntityRef<thronghesab> _thronghesab;
		
		private EntityRef<hesab> _hesab;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of this partial class implements these hooks, the compiler removes their
    /// calls, so the setters then only raise events and write fields.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnCodeChanging(decimal value);
    partial void OnCodeChanged();
    partial void OnonvanChanging(string value);
    partial void OnonvanChanged();
    partial void OnTOnvanChanging(string value);
    partial void OnTOnvanChanged();
    partial void OnshAghtsadiPersNoChanging(string value);
    partial void OnshAghtsadiPersNoChanged();
    partial void OnShSabtChanging(string value);
    partial void OnShSabtChanged();
    partial void OnAddressChanging(string value);
    partial void OnAddressChanged();
    partial void OnPhoneChanging(string value);
    partial void OnPhoneChanged();
    partial void OnMobileChanging(string value);
    partial void OnMobileChanged();
    partial void OnMandehChanging(decimal value);
    partial void OnMandehChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    partial void OnetebarChanging(decimal value);
    partial void OnetebarChanged();
    partial void OnIsLastLevelChanging(System.Nullable<bool> value);
    partial void OnIsLastLevelChanged();
    partial void OnTypeEtebarChanging(byte value);
    partial void OnTypeEtebarChanged();
    partial void OnMandehEtebarChanging(decimal value);
    partial void OnMandehEtebarChanged();
    partial void OnCThrongHesabChanging(System.Nullable<decimal> value);
    partial void OnCThrongHesabChanged();
    partial void OnSelModeLevel1Changing(byte value);
    partial void OnSelModeLevel1Changed();
    partial void OnSelModeLevel2Changing(byte value);
    partial void OnSelModeLevel2Changed();
    partial void OnSelModeLevel3Changing(byte value);
    partial void OnSelModeLevel3Changed();
    partial void OnLastDateBuyChanging(string value);
    partial void OnLastDateBuyChanged();
    #endregion
		
		/// <summary>
		/// Default EntityRef values start with nothing loaded or assigned; OnCreated runs last so
		/// any hook implementation sees both references already initialised.
		/// </summary>
		public hesabmandeh()
		{
			this._thronghesab = default(EntityRef<thronghesab>);
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				// Assigning the current value returns here with no hooks and no events, so change
				// tracking records nothing.
				if ((this._Code != value))
				{
					// Once the hesab entity is loaded or assigned, the key must change through the
					// hesab property; otherwise Code and the referenced row could disagree.
					if (this._hesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeChanging(value);
					// PropertyChanging is raised before the field is written so a listener can
					// still read the old value; moving it after the assignment would expose only
					// the new one.
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any string, null or longer than 60 characters included; the limits
		/// appear only in the mapping attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string onvan
		{
			get
			{
				return this._onvan;
			}
			set
			{
				// String inequality compares text, so assigning a different instance with the same
				// characters raises no events.
				if ((this._onvan != value))
				{
					this.OnonvanChanging(value);
					this.SendPropertyChanging();
					this._onvan = value;
					this.SendPropertyChanged("onvan");
					this.OnonvanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOnvan", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TOnvan
		{
			get
			{
				return this._TOnvan;
			}
			set
			{
				if ((this._TOnvan != value))
				{
					this.OnTOnvanChanging(value);
					this.SendPropertyChanging();
					this._TOnvan = value;
					this.SendPropertyChanged("TOnvan");
					this.OnTOnvanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shAghtsadiPersNo", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string shAghtsadiPersNo
		{
			get
			{
				return this._shAghtsadiPersNo;
			}
			set
			{
				if ((this._shAghtsadiPersNo != value))
				{
					this.OnshAghtsadiPersNoChanging(value);
					this.SendPropertyChanging();
					this._shAghtsadiPersNo = value;
					this.SendPropertyChanged("shAghtsadiPersNo");
					this.OnshAghtsadiPersNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShSabt", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string ShSabt
		{
			get
			{
				return this._ShSabt;
			}
			set
			{
				if ((this._ShSabt != value))
				{
					this.OnShSabtChanging(value);
					this.SendPropertyChanging();
					this._ShSabt = value;
					this.SendPropertyChanged("ShSabt");
					this.OnShSabtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.OnAddressChanging(value);
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
					this.OnAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.OnPhoneChanging(value);
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
					this.OnPhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="NVarChar(11) NOT NULL", CanBeNull=false)]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this.OnMobileChanging(value);
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
					this.OnMobileChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not round, so a value such as 12.5 is held as is in memory even though
		/// the mapped column declares scale 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mandeh", DbType="Decimal(15,0) NOT NULL")]
		public decimal Mandeh
		{
			get
			{
				return this._Mandeh;
			}
			set
			{
				if ((this._Mandeh != value))
				{
					this.OnMandehChanging(value);
					this.SendPropertyChanging();
					this._Mandeh = value;
					this.SendPropertyChanged("Mandeh");
					this.OnMandehChanged();
				}
			}
		}
		
		/// <summary>
		/// Not part of the key and not set by the constructor, so it stays Guid.Empty until
		/// assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_etebar", DbType="Decimal(15,0) NOT NULL")]
		public decimal etebar
		{
			get
			{
				return this._etebar;
			}
			set
			{
				if ((this._etebar != value))
				{
					this.OnetebarChanging(value);
					this.SendPropertyChanging();
					this._etebar = value;
					this.SendPropertyChanged("etebar");
					this.OnetebarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLastLevel", DbType="Bit")]
		public System.Nullable<bool> IsLastLevel
		{
			get
			{
				return this._IsLastLevel;
			}
			set
			{
				// Lifted comparison on bool?: changing null to false counts as a change and raises
				// events.
				if ((this._IsLastLevel != value))
				{
					this.OnIsLastLevelChanging(value);
					this.SendPropertyChanging();
					this._IsLastLevel = value;
					this.SendPropertyChanged("IsLastLevel");
					this.OnIsLastLevelChanged();
				}
			}
		}
		
		/// <summary>
		/// A byte, so values range from 0 to 255, matching the TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeEtebar", DbType="TinyInt NOT NULL")]
		public byte TypeEtebar
		{
			get
			{
				return this._TypeEtebar;
			}
			set
			{
				if ((this._TypeEtebar != value))
				{
					this.OnTypeEtebarChanging(value);
					this.SendPropertyChanging();
					this._TypeEtebar = value;
					this.SendPropertyChanged("TypeEtebar");
					this.OnTypeEtebarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MandehEtebar", DbType="Decimal(15,0) NOT NULL")]
		public decimal MandehEtebar
		{
			get
			{
				return this._MandehEtebar;
			}
			set
			{
				if ((this._MandehEtebar != value))
				{
					this.OnMandehEtebarChanging(value);
					this.SendPropertyChanging();
					this._MandehEtebar = value;
					this.SendPropertyChanged("MandehEtebar");
					this.OnMandehEtebarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CThrongHesab", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> CThrongHesab
		{
			get
			{
				return this._CThrongHesab;
			}
			set
			{
				// Lifted comparison on decimal?: null to 0 is a change, and 0 to 0 is not.
				if ((this._CThrongHesab != value))
				{
					// Same rule as Code: once thronghesab is loaded or assigned, the key follows
					// the entity and cannot be set on its own.
					if (this._thronghesab.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCThrongHesabChanging(value);
					this.SendPropertyChanging();
					this._CThrongHesab = value;
					this.SendPropertyChanged("CThrongHesab");
					this.OnCThrongHesabChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelModeLevel1", DbType="TinyInt NOT NULL")]
		public byte SelModeLevel1
		{
			get
			{
				return this._SelModeLevel1;
			}
			set
			{
				if ((this._SelModeLevel1 != value))
				{
					this.OnSelModeLevel1Changing(value);
					this.SendPropertyChanging();
					this._SelModeLevel1 = value;
					this.SendPropertyChanged("SelModeLevel1");
					this.OnSelModeLevel1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelModeLevel2", DbType="TinyInt NOT NULL")]
		public byte SelModeLevel2
		{
			get
			{
				return this._SelModeLevel2;
			}
			set
			{
				if ((this._SelModeLevel2 != value))
				{
					this.OnSelModeLevel2Changing(value);
					this.SendPropertyChanging();
					this._SelModeLevel2 = value;
					this.SendPropertyChanged("SelModeLevel2");
					this.OnSelModeLevel2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelModeLevel3", DbType="TinyInt NOT NULL")]
		public byte SelModeLevel3
		{
			get
			{
				return this._SelModeLevel3;
			}
			set
			{
				if ((this._SelModeLevel3 != value))
				{
					this.OnSelModeLevel3Changing(value);
					this.SendPropertyChanging();
					this._SelModeLevel3 = value;
					this.SendPropertyChanged("SelModeLevel3");
					this.OnSelModeLevel3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastDateBuy", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string LastDateBuy
		{
			get
			{
				return this._LastDateBuy;
			}
			set
			{
				if ((this._LastDateBuy != value))
				{
					this.OnLastDateBuyChanging(value);
					this.SendPropertyChanging();
					this._LastDateBuy = value;
					this.SendPropertyChanged("LastDateBuy");
					this.OnLastDateBuyChanged();
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link in which CThrongHesab matches thronghesab.tCode; the parent keeps its
		/// children in hesabmandehs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="thronghesab_hesabmandeh", Storage="_thronghesab", ThisKey="CThrongHesab", OtherKey="tCode", IsForeignKey=true)]
		public thronghesab thronghesab
		{
			get
			{
				return this._thronghesab.Entity;
			}
			set
			{
				thronghesab previousValue = this._thronghesab.Entity;
				// Proceeds when the entity differs or when the reference was never loaded or
				// assigned, so assigning null to an untouched reference still marks it assigned
				// and clears the key.
				if (((previousValue != value) 
							|| (this._thronghesab.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared and this row leaves the old parent's
						// hesabmandehs before the new parent is stored, so neither side points at
						// the old parent afterwards.
						this._thronghesab.Entity = null;
						previousValue.hesabmandehs.Remove(this);
					}
					this._thronghesab.Entity = value;
					if ((value != null))
					{
						value.hesabmandehs.Add(this);
						// The key is written to the field, not through CThrongHesab, whose setter
						// would throw now that the reference holds a value; as a result only the
						// thronghesab change event is raised, not one for CThrongHesab.
						this._CThrongHesab = value.tCode;
					}
					else
					{
						// Clearing the parent sets the key back to null, meaning no linked row.
						this._CThrongHesab = default(Nullable<decimal>);
					}
					this.SendPropertyChanged("thronghesab");
				}
			}
		}
		
		/// <summary>
		/// One-to-one link on Code = hesab.code; DeleteOnNull means that setting this to null marks
		/// the row for deletion on submit rather than leaving an orphan.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabmandeh", Storage="_hesab", ThisKey="Code", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						// The other side holds a single hesabmandeh property rather than a
						// collection, so the old hesab is unlinked by nulling it and the new one
						// is pointed at this row.
						previousValue.hesabmandeh = null;
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.hesabmandeh = this;
						// As with CThrongHesab, the key field is written directly to get past the
						// loaded-reference guard in the Code setter.
						this._Code = value.code;
					}
					else
					{
						// Code is decimal and not nullable, so detaching sets it to 0;
						// DeleteOnNull then marks the row for deletion.
						this._Code = default(decimal);
					}
					this.SendPropertyChanged("hesab");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised only when a handler is subscribed, and with the shared empty-name arguments.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new arguments carrying the property name,
		/// so listeners know which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hesabolaviat")]
	public partial class hesabolaviat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite key together with type, and foreign key to hesab.code.
		/// </summary>
		private decimal _CodeHesab;
		
		private byte _type;
		
		private byte _Olav;
		
		private EntityRef<hesab> _hesab;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnCodeHesabChanging(decimal value);
    partial void OnCodeHesabChanged();
    partial void OntypeChanging(byte value);
    partial void OntypeChanged();
    partial void OnOlavChanging(byte value);
    partial void OnOlavChanged();
    #endregion
		
		public hesabolaviat()
		{
			this._hesab = default(EntityRef<hesab>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHesab", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
		public decimal CodeHesab
		{
			get
			{
				return this._CodeHesab;
			}
			set
			{
				if ((this._CodeHesab != value))
				{
					// The key follows the hesab entity once it is loaded or assigned, so a direct
					// change is refused here.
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
		
		/// <summary>
		/// Second half of the composite key: the mapping allows one row for each pair of hesab code
		/// and type value (0 to 255).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_type", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte type
		{
			get
			{
				return this._type;
			}
			set
			{
				if ((this._type != value))
				{
					this.OntypeChanging(value);
					this.SendPropertyChanging();
					this._type = value;
					this.SendPropertyChanged("type");
					this.OntypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain value outside the key, so changing it never touches the hesab link.
		/// </summary>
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
		
		/// <summary>
		/// Many-to-one link in which a hesab keeps several of these rows in hesabolaviats;
		/// DeleteOnNull marks this row for deletion when the parent is cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hesabolaviat", Storage="_hesab", ThisKey="CodeHesab", OtherKey="code", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						// The row leaves the old parent's collection before joining the new one,
						// so it never appears in both.
						previousValue.hesabolaviats.Remove(this);
					}
					this._hesab.Entity = value;
					if ((value != null))
					{
						value.hesabolaviats.Add(this);
						this._CodeHesab = value.code;
					}
					else
					{
						// Detaching resets this half of the key to 0 while type keeps its value.
						this._CodeHesab = default(decimal);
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hidencala")]
	public partial class hidencala : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Key part and foreign key to anbar.code_cala; both columns carry the same name.
		/// </summary>
		private decimal _code_cala;
		
		/// <summary>
		/// Other key part and foreign key to user.ID, so the mapping allows one row for each pair
		/// of item code and user.
		/// </summary>
		private long _User_ID;
		
		private System.Guid _RecordID;
		
		private EntityRef<user> _user;
		
		private EntityRef<anbar> _anbar;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void Oncode_calaChanging(decimal value);
    partial void Oncode_calaChanged();
    partial void OnUser_IDChanging(long value);
    partial void OnUser_IDChanged();
    partial void OnRecordIDChanging(System.Guid value);
    partial void OnRecordIDChanged();
    #endregion
		
		/// <summary>
		/// Both references start empty, so code_cala and User_ID can be set directly until an
		/// entity is loaded or assigned.
		/// </summary>
		public hidencala()
		{
			this._user = default(EntityRef<user>);
			this._anbar = default(EntityRef<anbar>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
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
					// Blocked once anbar is loaded or assigned; the key then changes only through
					// the anbar property.
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Oncode_calaChanging(value);
					this.SendPropertyChanging();
					this._code_cala = value;
					this.SendPropertyChanged("code_cala");
					this.Oncode_calaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					// Blocked once user is loaded or assigned; the key then changes only through
					// the user property.
					if (this._user.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUser_IDChanging(value);
					this.SendPropertyChanging();
					this._User_ID = value;
					this.SendPropertyChanged("User_ID");
					this.OnUser_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Not part of the key and left as Guid.Empty unless assigned.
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
		
		/// <summary>
		/// Many-to-one link from User_ID to user.ID, with the user's rows in hidencalas; setting it
		/// to null marks this row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidencala", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public user user
		{
			get
			{
				return this._user.Entity;
			}
			set
			{
				user previousValue = this._user.Entity;
				if (((previousValue != value) 
							|| (this._user.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._user.Entity = null;
						// The row leaves the old user's hidencalas before the new user is stored,
						// keeping both sides consistent.
						previousValue.hidencalas.Remove(this);
					}
					this._user.Entity = value;
					if ((value != null))
					{
						value.hidencalas.Add(this);
						// The key is copied straight into the field to get past the guard in the
						// User_ID setter; no User_ID change event is raised, only the one for
						// user.
						this._User_ID = value.ID;
					}
					else
					{
						// Detaching sets User_ID to 0, and DeleteOnNull marks the row for removal.
						this._User_ID = default(long);
					}
					this.SendPropertyChanged("user");
				}
			}
		}
		
		/// <summary>
		/// Many-to-one link on the item code with the same column name on both sides; the parent
		/// lists these rows in hidencalas.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_hidencala", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.hidencalas.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.hidencalas.Add(this);
						// Copies the item code into the key field; for example, attaching an anbar
						// whose code_cala is 1200 sets this row's code_cala to 1200 without going
						// through its setter.
						this._code_cala = value.code_cala;
					}
					else
					{
						// Clearing the item resets the key part to 0, and the row is then marked
						// for deletion.
						this._code_cala = default(decimal);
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
		
		/// <summary>
		/// Called after the field is written, so listeners already see the new value when they read
		/// the property.
		/// </summary>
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
