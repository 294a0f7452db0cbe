/*
 * Gives dbo.traking_itemstore an object form for LINQ to SQL, with three NOT NULL columns: a Guid
 * primary key, a DateTime and a 64-bit number. Setters leave equal values alone. A different value
 * passes through a partial hook, the PropertyChanging event, the field write, the PropertyChanged
 * event with the property name and a final hook. That sequence lets change tracking and bindings
 * observe every edit made through the properties.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_itemstore")]
    public partial class traking_itemstore : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// All PropertyChanging notices reuse this object. Its empty name tells listeners only that
        /// a property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _RecordID;
        
        private System.DateTime _DateTraking;
        
        private long _TrakingNumber;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Extension points: C# omits calls to partial methods nobody implements, so these run only
        /// when another part of the class defines them.
        /// </summary>
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnDateTrakingChanging(System.DateTime value);
        partial void OnDateTrakingChanged();
        partial void OnTrakingNumberChanging(long value);
        partial void OnTrakingNumberChanged();
        #endregion
        
        /// <summary>
        /// Storage routes loaded values into _RecordID itself, so LINQ to SQL does not call this
        /// setter or raise its events when reading rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
        public System.Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // Writing the value already held exits here without events or hooks.
                if ((this._RecordID != value))
                {
                    this.OnRecordIDChanging(value);
                    // Fired ahead of the write so the old value is still readable.
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                    this.OnRecordIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTraking", DbType="DateTime NOT NULL")]
        public System.DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                if ((this._DateTraking != value))
                {
                    this.OnDateTrakingChanging(value);
                    this.SendPropertyChanging();
                    this._DateTraking = value;
                    this.SendPropertyChanged("DateTraking");
                    this.OnDateTrakingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                if ((this._TrakingNumber != value))
                {
                    this.OnTrakingNumberChanging(value);
                    this.SendPropertyChanging();
                    this._TrakingNumber = value;
                    this.SendPropertyChanged("TrakingNumber");
                    this.OnTrakingNumberChanged();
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
        /// Silent when nothing subscribes. Otherwise it creates args naming the property, and that
        /// name must match for bindings to refresh.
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
