/*
 * Maps four SQL Server tables to LINQ to SQL entity classes. Each row has a composite primary key
 * made of foreign keys to two parent entities, and in two of the classes a byte type column is
 * part of the key as well. Key properties and association properties are kept in step. Setting an
 * association copies the parent's key into the backing field and moves this row between the
 * parents' child collections. Setting a key directly is refused once its association is loaded or
 * assigned. Each effective change raises PropertyChanging before the write and PropertyChanged
 * after it, and setting an equal value raises nothing.
 */
namespace DataBaseControlers
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hidencalalevelafloat")]
    public partial class hidencalalevelafloat : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every instance of the class. PropertyChanging is always raised with this one
        /// argument, whose property name is empty, so listeners learn that the object is about to
        /// change but not which property. No new argument object is built per change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Backing field for the first half of the composite key, and also the foreign key to
        /// anbar. The anbar setter writes it directly, skipping the code_cala setter's guard, hooks
        /// and events.
        /// </summary>
        private decimal _code_cala;
        /// <summary>
        /// Second half of the composite key and the foreign key to levelafloat. It is written
        /// directly by the levelafloat setter, so a change made that way raises only the
        /// levelafloat events.
        /// </summary>
        private long _IDLevelAfloat;
        /// <summary>
        /// Mapped but not part of the key and tied to no association, so its setter has no foreign
        /// key guard.
        /// </summary>
        private global::System.Guid _RecordID;
        /// <summary>
        /// A default EntityRef holds no entity and reports no loaded or assigned value. That state
        /// is what lets the IDLevelAfloat setter write the key directly.
        /// </summary>
        private global::System.Data.Linq.EntityRef<levelafloat> _levelafloat;
        private global::System.Data.Linq.EntityRef<anbar> _anbar;
        
        /// <summary>
        /// Hooks for another part of this partial class. A partial method with no body anywhere is
        /// dropped together with its calls. Each Changing hook receives the new value before the
        /// field is written.
        /// </summary>
        partial void Oncode_calaChanging(decimal value);
        partial void Oncode_calaChanged();
        partial void OnIDLevelAfloatChanging(long value);
        partial void OnIDLevelAfloatChanged();
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();
        
        /// <summary>
        /// Both references start empty, so the key properties can be set directly until an
        /// association is assigned or loaded.
        /// </summary>
        public hidencalalevelafloat()
        {
            this._levelafloat = default(global::System.Data.Linq.EntityRef<levelafloat>);
            this._anbar = default(global::System.Data.Linq.EntityRef<anbar>);
        }

        /// <summary>
        /// Decimal(8,0) holds whole numbers of up to eight digits. Together with IDLevelAfloat it
        /// forms the primary key, so each pair may occur in only one row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL", IsPrimaryKey=true)]
        public decimal code_cala
        {
            get
            {
                return this._code_cala;
            }
            set
            {
                // An equal value returns here without hooks or events, so reassigning the same key
                // does not mark the row as changed.
                if ((this._code_cala != value))
                {
                    // Once anbar is loaded or assigned, the key must follow that entity, so a
                    // direct write is refused with an exception. To move the row, assign anbar
                    // instead.
                    if (this._anbar.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The order matters. The hook and PropertyChanging run while the old value is
                    // still in place, so a tracker can keep the original state. PropertyChanged
                    // and the Changed hook then run after the write.
                    this.Oncode_calaChanging(value);
                    this.SendPropertyChanging();
                    this._code_cala = value;
                    this.SendPropertyChanged("code_cala");
                    this.Oncode_calaChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLevelAfloat", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long IDLevelAfloat
        {
            get
            {
                return this._IDLevelAfloat;
            }
            set
            {
                if ((this._IDLevelAfloat != value))
                {
                    // Same guard as code_cala, but for levelafloat. For example, after levelafloat
                    // is set to a parent whose IDLevelAfloat is 7, setting IDLevelAfloat to 8
                    // throws instead of writing.
                    if (this._levelafloat.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIDLevelAfloatChanging(value);
                    this.SendPropertyChanging();
                    this._IDLevelAfloat = value;
                    this.SendPropertyChanged("IDLevelAfloat");
                    this.OnIDLevelAfloatChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
        public global::System.Guid RecordID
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
        /// Joins on IDLevelAfloat on both sides. DeleteOnNull means setting this to null marks the
        /// row for deletion on submit. The cascade rule declares that deleting the parent deletes
        /// its rows here.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="levelafloat_hidencalalevelafloat", Storage="_levelafloat", ThisKey="IDLevelAfloat", OtherKey="IDLevelAfloat", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public levelafloat levelafloat
        {
            get
            {
                return this._levelafloat.Entity;
            }
            set
            {
                levelafloat previousValue = this._levelafloat.Entity;
                // The second test lets the first assignment through even when both sides are null.
                // Assigning null to a fresh object therefore still marks the reference as assigned
                // and zeroes the key.
                if (((previousValue != value) 
                            || (this._levelafloat.HasLoadedOrAssignedValue == false)))
                {
                    // One PropertyChanging covers both the reference and the key field written
                    // below. No separate IDLevelAfloat event is raised.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // row. If that removal calls back into this setter, the call sees no
                        // change and stops instead of looping.
                        this._levelafloat.Entity = null;
                        previousValue.hidencalalevelafloats.Remove(this);
                    }
                    // Set before the Add below for the same reason: a call back from the new
                    // parent's collection finds the reference already in place.
                    this._levelafloat.Entity = value;
                    if ((value != null))
                    {
                        value.hidencalalevelafloats.Add(this);
                        // The key is copied from the parent. With a parent whose IDLevelAfloat is
                        // 42, this row's key becomes 42 without passing through the guarded
                        // setter.
                        this._IDLevelAfloat = value.IDLevelAfloat;
                    }
                    else
                    {
                        // Null resets the key to zero. After this the IDLevelAfloat setter still
                        // throws, because a null assignment counts as assigned, so only this
                        // property can set the key again.
                        this._IDLevelAfloat = default(long);
                    }
                    this.SendPropertyChanged("levelafloat");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as levelafloat, matched on code_cala. An anbar whose code_cala is 1500 sets
        /// this row's code_cala to 1500 and adds the row to that anbar's hidencalalevelafloats.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_hidencalalevelafloat", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.hidencalalevelafloats.Remove(this);
                    }
                    this._anbar.Entity = value;
                    if ((value != null))
                    {
                        value.hidencalalevelafloats.Add(this);
                        // Written straight to the field, so no code_cala event fires; listeners
                        // see only the anbar change.
                        this._code_cala = value.code_cala;
                    }
                    else
                    {
                        this._code_cala = default(decimal);
                    }
                    this.SendPropertyChanged("anbar");
                }
            }
        }
        
        /// <summary>
        /// Raised with the shared empty-name argument before any mapped field or reference of this
        /// row is written.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can extend it. Every effective setter calls it before writing, and
        /// it does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike PropertyChanging, this names the property, and it builds a new argument object on
        /// each call.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hidenlockhesab")]
    public partial class hidenlockhesab : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// The same single empty-name argument, shared by all instances of this class.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Decimal(10,0) key holding whole numbers of up to ten digits. It matches the code column
        /// of hesab.
        /// </summary>
        private decimal _Code_Hesab;
        /// <summary>
        /// Matches ID on user and is written directly by the user setter.
        /// </summary>
        private long _User_ID;
        /// <summary>
        /// Third key column with no association. A given Code_Hesab and User_ID pair can appear
        /// once for each type value from 0 to 255.
        /// </summary>
        private byte _type;
        private global::System.Data.Linq.EntityRef<user> _user;
        private global::System.Data.Linq.EntityRef<hesab> _hesab;
        
        partial void OnCode_HesabChanging(decimal value);
        partial void OnCode_HesabChanged();
        partial void OnUser_IDChanging(long value);
        partial void OnUser_IDChanged();
        partial void OntypeChanging(byte value);
        partial void OntypeChanged();
        
        public hidenlockhesab()
        {
            this._user = default(global::System.Data.Linq.EntityRef<user>);
            this._hesab = default(global::System.Data.Linq.EntityRef<hesab>);
        }
        
        /// <summary>
        /// Part of a three-column key with User_ID and type. The guard below ties it to hesab once
        /// that reference is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_Hesab", DbType="Decimal(10,0) NOT NULL", IsPrimaryKey=true)]
        public decimal Code_Hesab
        {
            get
            {
                return this._Code_Hesab;
            }
            set
            {
                if ((this._Code_Hesab != value))
                {
                    // Refused once hesab is loaded or assigned. To move the row to another hesab,
                    // assign the hesab property, which copies that entity's code here.
                    if (this._hesab.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCode_HesabChanging(value);
                    this.SendPropertyChanging();
                    this._Code_Hesab = value;
                    this.SendPropertyChanged("Code_Hesab");
                    this.OnCode_HesabChanged();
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
                    if (this._user.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
        /// TinyInt maps to byte, so values run from 0 to 255. As a key column with no foreign key,
        /// it has no guard.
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
        /// OtherKey is ID, so the user's ID is what gets copied into User_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidenlockhesab", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public user user
        {
            get
            {
                return this._user.Entity;
            }
            set
            {
                user previousValue = this._user.Entity;
                // Entered when the user differs or when nothing has yet been assigned or loaded,
                // so the first null assignment still runs the body.
                if (((previousValue != value) 
                            || (this._user.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._user.Entity = null;
                        previousValue.hidenlockhesabs.Remove(this);
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.hidenlockhesabs.Add(this);
                        // For a user with ID 12, this sets User_ID to 12 and the line above
                        // appends this row to that user's hidenlockhesabs.
                        this._User_ID = value.ID;
                    }
                    else
                    {
                        // Zero is long's default. Later direct writes of User_ID throw, since the
                        // reference now counts as assigned.
                        this._User_ID = default(long);
                    }
                    this.SendPropertyChanged("user");
                }
            }
        }
        
        /// <summary>
        /// Links Code_Hesab to hesab.code. The row is kept in hesab's hidenlockhesabs collection,
        /// and DeleteOnNull marks it for deletion when this is set to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="hesab_hidenlockhesab", Storage="_hesab", ThisKey="Code_Hesab", OtherKey="code", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.hidenlockhesabs.Remove(this);
                    }
                    this._hesab.Entity = value;
                    if ((value != null))
                    {
                        value.hidenlockhesabs.Add(this);
                        // Copies hesab.code, for example 1010203, into Code_Hesab directly,
                        // bypassing the guard that would otherwise throw.
                        this._Code_Hesab = value.code;
                    }
                    else
                    {
                        this._Code_Hesab = default(decimal);
                    }
                    this.SendPropertyChanged("hesab");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called once per effective change, before the write.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hidenlocksanad")]
    public partial class hidenlocksanad : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Key column and foreign key to sanad's SetrrCode, written directly by the sanad setter.
        /// </summary>
        private long _SetrrCode;
        private long _User_ID;
        /// <summary>
        /// Third key column with no parent, so the same sanad and user pair can occur once for each
        /// type value.
        /// </summary>
        private byte _type;
        /// <summary>
        /// Not part of the key and free of any foreign key guard.
        /// </summary>
        private global::System.Guid _RecordID;
        private global::System.Data.Linq.EntityRef<sanad> _sanad;
        private global::System.Data.Linq.EntityRef<user> _user;
        
        partial void OnSetrrCodeChanging(long value);
        partial void OnSetrrCodeChanged();
        partial void OnUser_IDChanging(long value);
        partial void OnUser_IDChanged();
        partial void OntypeChanging(byte value);
        partial void OntypeChanged();
        partial void OnRecordIDChanging(global::System.Guid value);
        partial void OnRecordIDChanged();
        
        /// <summary>
        /// Starting with empty references is what allows SetrrCode and User_ID to be set directly
        /// before any parent is attached.
        /// </summary>
        public hidenlocksanad()
        {
            this._sanad = default(global::System.Data.Linq.EntityRef<sanad>);
            this._user = default(global::System.Data.Linq.EntityRef<user>);
        }
        
        /// <summary>
        /// BigInt key. Together with User_ID and type it identifies a row, and it must equal the
        /// SetrrCode of the related sanad.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetrrCode", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long SetrrCode
        {
            get
            {
                return this._SetrrCode;
            }
            set
            {
                if ((this._SetrrCode != value))
                {
                    // Once sanad is loaded or assigned, the key can change only by assigning
                    // another sanad.
                    if (this._sanad.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnSetrrCodeChanging(value);
                    this.SendPropertyChanging();
                    this._SetrrCode = value;
                    this.SendPropertyChanged("SetrrCode");
                    this.OnSetrrCodeChanged();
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
                    if (this._user.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnUser_IDChanging(value);
                    this.SendPropertyChanging();
                    this._User_ID = value;
                    this.SendPropertyChanged("User_ID");
                    this.OnUser_IDChanged();
                }
            }
        }
        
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
        public global::System.Guid RecordID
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
        /// Both sides use SetrrCode. Setting this to null zeroes SetrrCode and, through
        /// DeleteOnNull, marks the row for deletion.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="sanad_hidenlocksanad", Storage="_sanad", ThisKey="SetrrCode", OtherKey="SetrrCode", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public sanad sanad
        {
            get
            {
                return this._sanad.Entity;
            }
            set
            {
                sanad previousValue = this._sanad.Entity;
                // Assigning the same sanad again after it is loaded does nothing and raises no
                // events.
                if (((previousValue != value) 
                            || (this._sanad.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._sanad.Entity = null;
                        // The row leaves the old sanad's collection only after the reference is
                        // cleared, so the two sides stop pointing at each other once the row
                        // moves.
                        previousValue.hidenlocksanads.Remove(this);
                    }
                    this._sanad.Entity = value;
                    if ((value != null))
                    {
                        value.hidenlocksanads.Add(this);
                        // A sanad with SetrrCode 305 gives this row SetrrCode 305, while User_ID
                        // and type stay as they were.
                        this._SetrrCode = value.SetrrCode;
                    }
                    else
                    {
                        this._SetrrCode = default(long);
                    }
                    this.SendPropertyChanged("sanad");
                }
            }
        }
        
        /// <summary>
        /// Second parent of the row, keyed on user.ID. The user and sanad setters run
        /// independently, and each copies only its own key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidenlocksanad", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.hidenlocksanads.Remove(this);
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.hidenlocksanads.Add(this);
                        this._User_ID = value.ID;
                    }
                    else
                    {
                        // Clearing the user zeroes only User_ID; SetrrCode and type are left
                        // untouched.
                        this._User_ID = default(long);
                    }
                    this.SendPropertyChanged("user");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.hidentemplate")]
    public partial class hidentemplate : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// Int key and foreign key to tblchktemplate. It is 32-bit, matching that table's
        /// ChkTemplate_ID.
        /// </summary>
        private int _ChkTemplate_ID;
        /// <summary>
        /// BigInt key copied from user.ID when the user property is set.
        /// </summary>
        private long _User_ID;
        private global::System.Data.Linq.EntityRef<tblchktemplate> _tblchktemplate;
        private global::System.Data.Linq.EntityRef<user> _user;
        
        partial void OnChkTemplate_IDChanging(int value);
        partial void OnChkTemplate_IDChanged();
        partial void OnUser_IDChanging(long value);
        partial void OnUser_IDChanged();
        
        public hidentemplate()
        {
            this._tblchktemplate = default(global::System.Data.Linq.EntityRef<tblchktemplate>);
            this._user = default(global::System.Data.Linq.EntityRef<user>);
        }
        
        /// <summary>
        /// Two-column key, giving one row per template and user pair. The row carries no other
        /// data.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ChkTemplate_ID
        {
            get
            {
                return this._ChkTemplate_ID;
            }
            set
            {
                if ((this._ChkTemplate_ID != value))
                {
                    // Refused once tblchktemplate is loaded or assigned; assign that property to
                    // change the key.
                    if (this._tblchktemplate.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnChkTemplate_IDChanging(value);
                    this.SendPropertyChanging();
                    this._ChkTemplate_ID = value;
                    this.SendPropertyChanged("ChkTemplate_ID");
                    this.OnChkTemplate_IDChanged();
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
                    if (this._user.HasLoadedOrAssignedValue)
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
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
        /// Declares a cascade on delete from tblchktemplate. Setting this also adds the row to that
        /// entity's hidentemplates.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_hidentemplate", Storage="_tblchktemplate", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public tblchktemplate tblchktemplate
        {
            get
            {
                return this._tblchktemplate.Entity;
            }
            set
            {
                tblchktemplate previousValue = this._tblchktemplate.Entity;
                // Passes through on the first assignment even for null, which marks the reference
                // as assigned.
                if (((previousValue != value) 
                            || (this._tblchktemplate.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._tblchktemplate.Entity = null;
                        // Runs after the reference is cleared, so a call back from the old
                        // template finds nothing to change.
                        previousValue.hidentemplates.Remove(this);
                    }
                    this._tblchktemplate.Entity = value;
                    if ((value != null))
                    {
                        value.hidentemplates.Add(this);
                        // Copies the template's ChkTemplate_ID, for example 4, straight into the
                        // field.
                        this._ChkTemplate_ID = value.ChkTemplate_ID;
                    }
                    else
                    {
                        // default(int) is zero. Later direct writes of ChkTemplate_ID throw, since
                        // the null assignment counts as assigned.
                        this._ChkTemplate_ID = default(int);
                    }
                    this.SendPropertyChanged("tblchktemplate");
                }
            }
        }
        
        /// <summary>
        /// Keyed on user.ID, mirrored by the user's hidentemplates collection, and marked for
        /// deletion on null through DeleteOnNull.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="user_hidentemplate", Storage="_user", ThisKey="User_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.hidentemplates.Remove(this);
                    }
                    this._user.Entity = value;
                    if ((value != null))
                    {
                        value.hidentemplates.Add(this);
                        // For a user with ID 9, User_ID becomes 9 while ChkTemplate_ID keeps its
                        // value.
                        this._User_ID = value.ID;
                    }
                    else
                    {
                        this._User_ID = default(long);
                    }
                    this.SendPropertyChanged("user");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called by each setter before a write, with the shared empty-name argument.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after a write with the name of the property or association that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
