/*
 * Maps a dbo.reportbargkhorojkaladetails row, keyed by a database-generated ID, that belongs to
 * one reportbargkhorojkala through BargKhorojKalaID and to one factorheader through the pair
 * kh_for and factor. Each link is stored both as raw key columns and as an EntityRef. The
 * association setters copy keys from the related object and move this row between the parents'
 * reportbargkhorojkaladetails collections, while the key setters throw once the related object is
 * loaded or assigned. A detail added to a reportbargkhorojkala's set is wired back to its parent
 * by that class's attach callback, which calls the setter here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
    [Table(Name = "dbo.reportbargkhorojkaladetails")]
    public class reportbargkhorojkaladetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Mirrors the parent's ID: 0 when unlinked, and copied at the moment of linking, so a
        /// parent not yet inserted passes on 0 unless its ID was set by hand.
        /// </summary>
        private int _BargKhorojKalaID;
        /// <summary>
        /// kh_for and factor together form the key matched against a factorheader; Decimal(4,0) and
        /// Decimal(7,0) hold whole numbers of up to four and seven digits.
        /// </summary>
        private decimal _kh_for;
        private decimal _factor;
        private int _ID;
        private EntityRef<factorheader> _factorheader;
        private EntityRef<reportbargkhorojkala> _reportbargkhorojkala;

        public reportbargkhorojkaladetail()
        {
            this._factorheader = default(EntityRef<factorheader>);
            this._reportbargkhorojkala = default(EntityRef<reportbargkhorojkala>);
        }

        [Column(Storage = "_BargKhorojKalaID", DbType = "Int NOT NULL")]
        public int BargKhorojKalaID
        {
            get
            {
                return this._BargKhorojKalaID;
            }
            set
            {
                if (this._BargKhorojKalaID != value)
                {
                    if (this._reportbargkhorojkala.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._BargKhorojKalaID = value;
                    this.SendPropertyChanged("BargKhorojKalaID");
                }
            }
        }

        [Column(Storage = "_kh_for", DbType = "Decimal(4,0) NOT NULL")]
        public decimal kh_for
        {
            get
            {
                return this._kh_for;
            }
            set
            {
                if (this._kh_for != value)
                {
                    // Both parts of the composite key share one guard: once factorheader is loaded
                    // or assigned, neither kh_for nor factor may be set on its own.
                    if (this._factorheader.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._kh_for = value;
                    this.SendPropertyChanged("kh_for");
                }
            }
        }

        [Column(Storage = "_factor", DbType = "Decimal(7,0) NOT NULL")]
        public decimal factor
        {
            get
            {
                return this._factor;
            }
            set
            {
                if (this._factor != value)
                {
                    if (this._factorheader.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._factor = value;
                    this.SendPropertyChanged("factor");
                }
            }
        }

        /// <summary>
        /// Database identity, read back into _ID after insert through AutoSync.OnInsert.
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

        [Association(Name = "factorheader_reportbargkhorojkaladetail", Storage = "_factorheader", ThisKey = "kh_for,factor", OtherKey = "kh_for,factor", IsForeignKey = true)]
        public factorheader factorheader
        {
            get
            {
                return this._factorheader.Entity;
            }
            set
            {
                factorheader previousValue = this._factorheader.Entity;
                // The second condition lets a first assignment of null still run and mark the
                // reference as assigned.
                if (previousValue != value || !this._factorheader.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared before removal so a re-entrant call with null does nothing.
                        this._factorheader.Entity = null;
                        previousValue.reportbargkhorojkaladetails.Remove(this);
                    }
                    this._factorheader.Entity = value;
                    if (value != null)
                    {
                        value.reportbargkhorojkaladetails.Add(this);
                        // Both key parts are copied together; for a factorheader with kh_for 12
                        // and factor 3400, this row gets kh_for 12 and factor 3400.
                        this._kh_for = value.kh_for;
                        this._factor = value.factor;
                    }
                    else
                    {
                        // Unlinking sets both parts to 0, since the columns do not allow null.
                        this._kh_for = default(decimal);
                        this._factor = default(decimal);
                    }
                    this.SendPropertyChanged("factorheader");
                }
            }
        }

        [Association(Name = "reportbargkhorojkala_reportbargkhorojkaladetail", Storage = "_reportbargkhorojkala", ThisKey = "BargKhorojKalaID", OtherKey = "ID", IsForeignKey = true)]
        public reportbargkhorojkala reportbargkhorojkala
        {
            get
            {
                return this._reportbargkhorojkala.Entity;
            }
            set
            {
                reportbargkhorojkala previousValue = this._reportbargkhorojkala.Entity;
                if (previousValue != value || !this._reportbargkhorojkala.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared first because Remove on the old parent's set runs its detach
                        // callback, which sets this property to null; that nested call then sees
                        // the previous and new values both null with the reference already
                        // assigned, and returns without acting.
                        this._reportbargkhorojkala.Entity = null;
                        previousValue.reportbargkhorojkaladetails.Remove(this);
                    }
                    this._reportbargkhorojkala.Entity = value;
                    if (value != null)
                    {
                        // Add on the new parent's set runs its attach callback, which assigns this
                        // same parent back here; since the reference already holds it, that nested
                        // call does nothing.
                        value.reportbargkhorojkaladetails.Add(this);
                        // Written to the field directly, because the BargKhorojKalaID setter would
                        // throw now that the reference is assigned; with a parent whose ID is 15,
                        // this becomes 15.
                        this._BargKhorojKalaID = value.ID;
                    }
                    else
                    {
                        this._BargKhorojKalaID = default(int);
                    }
                    this.SendPropertyChanged("reportbargkhorojkala");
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
    }
}
