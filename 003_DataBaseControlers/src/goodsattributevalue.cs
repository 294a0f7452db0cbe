/*
 * Maps each row of the dbo.goodsattributevalue table to a LINQ to SQL entity whose primary key
 * combines AttribID and code_cala, and ties the row to three parent entities: goodsattribute,
 * goodsattributedetail and anbar. Each foreign-key column is kept in step with its matching
 * reference: the reference setters copy the parent's key into the column, and the column setters
 * refuse a change once the reference is loaded or assigned. Every setter raises PropertyChanging
 * before it writes and PropertyChanged after, and these events are how a change tracker listening
 * to them sees the edit.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.goodsattributevalue")]
    public class goodsattributevalue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is shared by every entity of this class and every change, so
        /// PropertyChanging listeners get an empty property name and learn only which object is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AttribID;

        private decimal _code_cala;

        private System.Guid _RecordID;

        private string _AttribValue;

        private System.Nullable<int> _AttribDetailsID;

        private long _recIndex;

        /// <summary>
        /// Deferred single-entity holders. HasLoadedOrAssignedValue turns true once the parent has
        /// been fetched or set, and the key setters below check it.
        /// </summary>
        private EntityRef<goodsattribute> _goodsattribute;

        private EntityRef<goodsattributedetail> _goodsattributedetail;

        private EntityRef<anbar> _anbar;
        
        /// <summary>
        /// Starts all three references as empty holders, so none counts as loaded until it is read
        /// or assigned.
        /// </summary>
        public goodsattributevalue()
        {
            this._goodsattribute = default(EntityRef<goodsattribute>);
            this._goodsattributedetail = default(EntityRef<goodsattributedetail>);
            this._anbar = default(EntityRef<anbar>);
        }

        /// <summary>
        /// AttribID is both part of the two-column primary key and the foreign key to
        /// goodsattribute, matched against that entity's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AttribID
        {
            get
            {
                return this._AttribID;
            }
            set
            {
                if ((this._AttribID != value))
                {
                    // Once the goodsattribute reference is loaded or assigned, the key may change
                    // only through that reference, because otherwise column and reference would
                    // disagree; a direct write throws instead.
                    if (this._goodsattribute.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Raised before the write so a listener can record the old state; assigning
                    // the current value skips both events.
                    this.SendPropertyChanging();
                    this._AttribID = value;
                    this.SendPropertyChanged("AttribID");
                }
            }
        }
        
        /// <summary>
        /// <span class="comment">[fa:کد کاال]</span>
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
                if ((this._code_cala != value))
                {
                    // Same rule as AttribID, here guarding the link to anbar through its
                    // code_cala.
                    if (this._anbar.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._code_cala = value;
                    this.SendPropertyChanged("code_cala");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks the column as required for LINQ to SQL, even though the setter
        /// itself accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribValue", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
        public string AttribValue
        {
            get
            {
                return this._AttribValue;
            }
            set
            {
                if ((this._AttribValue != value))
                {
                    this.SendPropertyChanging();
                    this._AttribValue = value;
                    this.SendPropertyChanged("AttribValue");
                }
            }
        }
        
        /// <summary>
        /// Nullable foreign key: null means the row has no goodsattributedetail.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttribDetailsID", DbType="Int")]
        public System.Nullable<int> AttribDetailsID
        {
            get
            {
                return this._AttribDetailsID;
            }
            set
            {
                if ((this._AttribDetailsID != value))
                {
                    if (this._goodsattributedetail.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AttribDetailsID = value;
                    this.SendPropertyChanged("AttribDetailsID");
                }
            }
        }
        
        /// <summary>
        /// The database fills this identity column, and AutoSync.Always reads the value back into
        /// the entity after both insert and update, so the value is not written from here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
        public long recIndex
        {
            get
            {
                return this._recIndex;
            }
            set
            {
                if ((this._recIndex != value))
                {
                    this.SendPropertyChanging();
                    this._recIndex = value;
                    this.SendPropertyChanged("recIndex");
                }
            }
        }
        
        /// <summary>
        /// Setting this reference to null sets AttribID to 0, and DeleteOnNull marks the row for
        /// deletion when changes are submitted; DeleteRule records CASCADE as the database delete
        /// rule for this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattribute_goodsattributevalue", Storage="_goodsattribute", ThisKey="AttribID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public goodsattribute goodsattribute
        {
            get
            {
                return this._goodsattribute.Entity;
            }
            set
            {
                goodsattribute previousValue = this._goodsattribute.Entity;
                // The second test lets the first assignment run even when the value equals the
                // current, still-unloaded one, so that the holder becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._goodsattribute.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The holder must be cleared before Remove, because Remove fires the old
                        // parent's detach callback, which sets this property to null; with Entity
                        // already null and the holder marked assigned, that nested call finds
                        // nothing to change and returns instead of recursing.
                        this._goodsattribute.Entity = null;
                        previousValue.goodsattributevalues.Remove(this);
                    }
                    // Set before Add for the same reason: Add fires the new parent's attach
                    // callback, which assigns this property back to the same parent, and that
                    // nested call does nothing because previousValue already equals value.
                    this._goodsattribute.Entity = value;
                    if ((value != null))
                    {
                        value.goodsattributevalues.Add(this);
                        // Writes the field directly, bypassing the AttribID setter, which would
                        // throw now that the reference holds a value; for example, a
                        // goodsattribute with ID 7 makes AttribID 7.
                        this._AttribID = value.ID;
                    }
                    else
                    {
                        this._AttribID = default(int);
                    }
                    this.SendPropertyChanged("goodsattribute");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsattributedetail_goodsattributevalue", Storage="_goodsattributedetail", ThisKey="AttribDetailsID", OtherKey="ID", IsForeignKey=true)]
        public goodsattributedetail goodsattributedetail
        {
            get
            {
                return this._goodsattributedetail.Entity;
            }
            set
            {
                // Follows the same sequence as goodsattribute: leave the old parent's collection,
                // take the new parent, join its collection, then copy its ID.
                goodsattributedetail previousValue = this._goodsattributedetail.Entity;
                if (((previousValue != value) 
                            || (this._goodsattributedetail.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._goodsattributedetail.Entity = null;
                        previousValue.goodsattributevalues.Remove(this);
                    }
                    this._goodsattributedetail.Entity = value;
                    if ((value != null))
                    {
                        value.goodsattributevalues.Add(this);
                        this._AttribDetailsID = value.ID;
                    }
                    else
                    {
                        // Clearing this reference yields a null AttribDetailsID, and because this
                        // association has no DeleteOnNull, the row itself is kept.
                        this._AttribDetailsID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("goodsattributedetail");
                }
            }
        }
        
        /// <summary>
        /// Links through code_cala on both sides; as with goodsattribute, setting it to null resets
        /// code_cala to 0 and marks the row for deletion.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_goodsattributevalue", Storage="_anbar", ThisKey="code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
                        previousValue.goodsattributevalues.Remove(this);
                    }
                    this._anbar.Entity = value;
                    if ((value != null))
                    {
                        value.goodsattributevalues.Add(this);
                        // For example, a parent anbar with code_cala 1234 gives this row code_cala
                        // 1234, which overwrites half of the primary key.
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
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Does nothing when no listener is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates a new args object on each call that carries the changed member's name, unlike
        /// the shared empty one used for PropertyChanging.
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
