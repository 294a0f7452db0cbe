/*
 * Maps a dbo.reportbargkhorojkala row: a database-generated ID, a date string, and codeHesab,
 * which links it to one hesab through hesab.code. It owns an EntitySet of
 * reportbargkhorojkaladetail rows joined on their BargKhorojKalaID. Adding or removing a detail
 * through that set calls the attach and detach methods, which set or clear the detail's own
 * reportbargkhorojkala reference so both sides agree. The hesab setter likewise moves this object
 * between hesab.reportbargkhorojkalas collections and copies the key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
    [Table(Name = "dbo.reportbargkhorojkala")]
    public class reportbargkhorojkala : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private string _date;
        private decimal _codeHesab;
        private EntitySet<reportbargkhorojkaladetail> _reportbargkhorojkaladetails;
        private EntityRef<hesab> _hesab;

        public reportbargkhorojkala()
        {
            // The two callbacks passed here run whenever a detail enters or leaves the set,
            // whether by Add, Remove or Assign, keeping each detail's back reference in step.
            this._reportbargkhorojkaladetails = new EntitySet<reportbargkhorojkaladetail>(new Action<reportbargkhorojkaladetail>(this.attach_reportbargkhorojkaladetails), new Action<reportbargkhorojkaladetail>(this.detach_reportbargkhorojkaladetails));
            this._hesab = default(EntityRef<hesab>);
        }

        /// <summary>
        /// IsDbGenerated leaves the value to the database identity, and AutoSync.OnInsert reads it
        /// back into _ID after insert, so until then it stays 0 unless set by hand.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Stored as text of at most ten characters; nothing here checks its format.
        /// </summary>
        [Column(Storage = "_date", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string date
        {
            get
            {
                return this._date;
            }
            set
            {
                if (this._date != value)
                {
                    this.SendPropertyChanging();
                    this._date = value;
                    this.SendPropertyChanged("date");
                }
            }
        }

        [Column(Storage = "_codeHesab", DbType = "Decimal(10,0) NOT NULL")]
        public decimal codeHesab
        {
            get
            {
                return this._codeHesab;
            }
            set
            {
                if (this._codeHesab != value)
                {
                    // Locked once hesab is loaded or assigned; set the hesab property to move this
                    // row to another code.
                    if (this._hesab.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._codeHesab = value;
                    this.SendPropertyChanged("codeHesab");
                }
            }
        }

        [Association(Name = "reportbargkhorojkala_reportbargkhorojkaladetail", Storage = "_reportbargkhorojkaladetails", ThisKey = "ID", OtherKey = "BargKhorojKalaID")]
        public EntitySet<reportbargkhorojkaladetail> reportbargkhorojkaladetails
        {
            get
            {
                return this._reportbargkhorojkaladetails;
            }
            set
            {
                // Assign replaces the set's contents with the given items, firing detach for each
                // old detail and attach for each new one, instead of swapping the set object.
                this._reportbargkhorojkaladetails.Assign(value);
            }
        }

        [Association(Name = "hesab_reportbargkhorojkala", Storage = "_hesab", ThisKey = "codeHesab", OtherKey = "code", IsForeignKey = true)]
        public hesab hesab
        {
            get
            {
                return this._hesab.Entity;
            }
            set
            {
                hesab previousValue = this._hesab.Entity;
                if (previousValue != value || !this._hesab.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared before removal so that any call back into this setter with null
                        // finds nothing to change.
                        this._hesab.Entity = null;
                        previousValue.reportbargkhorojkalas.Remove(this);
                    }
                    this._hesab.Entity = value;
                    if (value != null)
                    {
                        value.reportbargkhorojkalas.Add(this);
                        this._codeHesab = value.code;
                    }
                    else
                    {
                        // codeHesab is a non-null decimal, so unlinking writes 0.
                        this._codeHesab = default(decimal);
                    }
                    this.SendPropertyChanged("hesab");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a detail is added to this set; pointing the detail at this parent also copies
        /// this ID into its BargKhorojKalaID.
        /// </summary>
        private void attach_reportbargkhorojkaladetails(reportbargkhorojkaladetail entity)
        {
            this.SendPropertyChanging();
            entity.reportbargkhorojkala = this;
        }

        /// <summary>
        /// Runs when a detail leaves this set; clearing the detail's reference resets its
        /// BargKhorojKalaID to 0.
        /// </summary>
        private void detach_reportbargkhorojkaladetails(reportbargkhorojkaladetail entity)
        {
            this.SendPropertyChanging();
            entity.reportbargkhorojkala = null;
        }
    }
}
