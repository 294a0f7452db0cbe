/*
 * Maps each row of the dbo.bookmatch table to an object whose identity is the pair of GroupID and
 * Serial, both marked as primary key, so two rows may share a GroupID as long as their Serial
 * differs. Each setter raises PropertyChanging before it stores a new value and PropertyChanged
 * after, which lets a LINQ to SQL DataContext track edits through these events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
    [Table(Name = "dbo.bookmatch")]
    public class bookmatch : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every object and every property, so the changing event always
        /// carries an empty property name and tells listeners only that something on the object is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _GroupID;
        private string _Serial;

        public bookmatch()
        {
        }

        [Column(Storage = "_GroupID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int GroupID
        {
            get
            {
                return this._GroupID;
            }
            set
            {
                // Assigning a value equal to the current one raises no events, so no edit is
                // recorded.
                if (this._GroupID != value)
                {
                    this.SendPropertyChanging();
                    this._GroupID = value;
                    this.SendPropertyChanged("GroupID");
                }
            }
        }

        [Column(Storage = "_Serial", DbType = "NVarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Serial
        {
            get
            {
                return this._Serial;
            }
            set
            {
                if (this._Serial != value)
                {
                    this.SendPropertyChanging();
                    this._Serial = value;
                    this.SendPropertyChanged("Serial");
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
