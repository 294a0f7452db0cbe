/*
 * Maps a dbo.costchangepiece row, keyed by ID, that may point at a costdomain and a
 * costworkstation through nullable IDs and points at an anbar through code_cala. Each link is held
 * twice: as a raw key column and as an EntityRef that resolves to the related object. The
 * association setters keep both in step by copying the key and by moving this object between the
 * old and new parent's costchangepieces collections, while the key setters refuse changes once the
 * related object is loaded or assigned. Every change is bracketed by PropertyChanging and
 * PropertyChanged for the DataContext's change tracking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
    [Table(Name = "dbo.costchangepiece")]
    public class costchangepiece : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every raise of PropertyChanging; its empty name tells
        /// listeners only that something on this object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private long _ID;
        private string _InstallDate;
        private string _UnInstallDate;
        /// <summary>
        /// Null when no costdomain is linked; setting the costdomain property to null writes null
        /// back here.
        /// </summary>
        private Nullable<long> _CostDomain_ID;
        /// <summary>
        /// Decimal(8,0) holds whole numbers of up to eight digits; this value is both a data column
        /// and the key matched against anbar.code_cala.
        /// </summary>
        private decimal _code_cala;
        private Nullable<long> _CostWorkStation_ID;
        private int _defaultUse;
        private EntityRef<costdomain> _costdomain;
        private EntityRef<costworkstation> _costworkstation;
        private EntityRef<anbar> _anbar;

        public costchangepiece()
        {
            // Each reference starts with no loaded or assigned value, so the key setters below
            // accept changes until the related object is read through a DataContext or set.
            this._costdomain = default(EntityRef<costdomain>);
            this._costworkstation = default(EntityRef<costworkstation>);
            this._anbar = default(EntityRef<anbar>);
        }

        [Column(Storage = "_ID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning an equal value raises no events, so the change tracker sees no edit.
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_InstallDate", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string InstallDate
        {
            get
            {
                return this._InstallDate;
            }
            set
            {
                if (this._InstallDate != value)
                {
                    this.SendPropertyChanging();
                    this._InstallDate = value;
                    this.SendPropertyChanged("InstallDate");
                }
            }
        }

        [Column(Storage = "_UnInstallDate", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string UnInstallDate
        {
            get
            {
                return this._UnInstallDate;
            }
            set
            {
                if (this._UnInstallDate != value)
                {
                    this.SendPropertyChanging();
                    this._UnInstallDate = value;
                    this.SendPropertyChanged("UnInstallDate");
                }
            }
        }

        [Column(Storage = "_CostDomain_ID", DbType = "BigInt")]
        public Nullable<long> CostDomain_ID
        {
            get
            {
                return this._CostDomain_ID;
            }
            set
            {
                if (this._CostDomain_ID != value)
                {
                    // Once the costdomain reference is loaded or assigned, the raw ID can no
                    // longer be changed on its own, since it would disagree with the object;
                    // change the costdomain property instead. For example, after costdomain has
                    // been set, setting CostDomain_ID from 5 to 6 throws.
                    if (this._costdomain.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CostDomain_ID = value;
                    this.SendPropertyChanged("CostDomain_ID");
                }
            }
        }

        [Column(Storage = "_code_cala", DbType = "Decimal(8,0) NOT NULL")]
        public decimal code_cala
        {
            get
            {
                return this._code_cala;
            }
            set
            {
                if (this._code_cala != value)
                {
                    // The anbar link uses code_cala as its key, so this data value is locked in
                    // the same way once anbar is loaded or assigned.
                    if (this._anbar.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._code_cala = value;
                    this.SendPropertyChanged("code_cala");
                }
            }
        }

        [Column(Storage = "_CostWorkStation_ID", DbType = "BigInt")]
        public Nullable<long> CostWorkStation_ID
        {
            get
            {
                return this._CostWorkStation_ID;
            }
            set
            {
                if (this._CostWorkStation_ID != value)
                {
                    if (this._costworkstation.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CostWorkStation_ID = value;
                    this.SendPropertyChanged("CostWorkStation_ID");
                }
            }
        }

        [Column(Storage = "_defaultUse", DbType = "Int NOT NULL")]
        public int defaultUse
        {
            get
            {
                return this._defaultUse;
            }
            set
            {
                if (this._defaultUse != value)
                {
                    this.SendPropertyChanging();
                    this._defaultUse = value;
                    this.SendPropertyChanged("defaultUse");
                }
            }
        }

        [Association(Name = "costdomain_costchangepiece", Storage = "_costdomain", ThisKey = "CostDomain_ID", OtherKey = "ID", IsForeignKey = true)]
        public costdomain costdomain
        {
            get
            {
                return this._costdomain.Entity;
            }
            set
            {
                costdomain previousValue = this._costdomain.Entity;
                // The second condition lets the first assignment run even when the new value
                // equals the current one, such as null on a never-loaded reference, which marks
                // the reference as assigned and writes the key.
                if (previousValue != value || !this._costdomain.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the old parent's collection drops this
                        // object, so any call back into this setter with null finds nothing to
                        // change and returns.
                        this._costdomain.Entity = null;
                        previousValue.costchangepieces.Remove(this);
                    }
                    this._costdomain.Entity = value;
                    if (value != null)
                    {
                        // Joining the new parent's collection and copying its ID keep the
                        // collection, the reference and CostDomain_ID in agreement; if the new
                        // costdomain has ID 7, CostDomain_ID becomes 7.
                        value.costchangepieces.Add(this);
                        this._CostDomain_ID = value.ID;
                    }
                    else
                    {
                        // Unlinking clears the key to null, which this nullable column allows.
                        this._CostDomain_ID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("costdomain");
                }
            }
        }

        /// <summary>
        /// The CASCADE delete rule declares that deleting a costworkstation row removes its
        /// costchangepiece rows in the database; nothing in this class deletes objects itself.
        /// </summary>
        [Association(Name = "costworkstation_costchangepiece", Storage = "_costworkstation", ThisKey = "CostWorkStation_ID", OtherKey = "ID", IsForeignKey = true, DeleteRule = "CASCADE")]
        public costworkstation costworkstation
        {
            get
            {
                return this._costworkstation.Entity;
            }
            set
            {
                costworkstation previousValue = this._costworkstation.Entity;
                if (previousValue != value || !this._costworkstation.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._costworkstation.Entity = null;
                        previousValue.costchangepieces.Remove(this);
                    }
                    this._costworkstation.Entity = value;
                    if (value != null)
                    {
                        value.costchangepieces.Add(this);
                        // The backing field is written directly, bypassing the CostWorkStation_ID
                        // setter, whose guard would throw now that the reference is assigned.
                        this._CostWorkStation_ID = value.ID;
                    }
                    else
                    {
                        this._CostWorkStation_ID = default(Nullable<long>);
                    }
                    this.SendPropertyChanged("costworkstation");
                }
            }
        }

        /// <summary>
        /// Both sides of this link use code_cala, so an anbar is matched by that value rather than
        /// by an ID.
        /// </summary>
        [Association(Name = "anbar_costchangepiece", Storage = "_anbar", ThisKey = "code_cala", OtherKey = "code_cala", IsForeignKey = true)]
        public anbar anbar
        {
            get
            {
                return this._anbar.Entity;
            }
            set
            {
                anbar previousValue = this._anbar.Entity;
                if (previousValue != value || !this._anbar.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._anbar.Entity = null;
                        previousValue.costchangepieces.Remove(this);
                    }
                    this._anbar.Entity = value;
                    if (value != null)
                    {
                        value.costchangepieces.Add(this);
                        this._code_cala = value.code_cala;
                    }
                    else
                    {
                        // code_cala is a non-null decimal, so unlinking writes 0 rather than null;
                        // a row saved that way matches an anbar only if one has code_cala 0.
                        this._code_cala = default(decimal);
                    }
                    this.SendPropertyChanged("anbar");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each field write so a tracking DataContext can record the object's state
        /// before the change; a write without it can go unnoticed at submit.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each call builds a new argument carrying the actual property
        /// name, including association names such as anbar.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
