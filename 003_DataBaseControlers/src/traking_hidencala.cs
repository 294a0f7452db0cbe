/*
 * Maps rows of dbo.traking_hidencala to objects for LINQ to SQL, with three NOT NULL columns: a
 * Guid primary key, a DateTime and a 64-bit number. Every setter does nothing when the new value
 * equals the stored one. Otherwise it calls a partial hook, raises PropertyChanging, writes the
 * field, raises PropertyChanged with the property name and calls a second hook. Change tracking
 * and bindings therefore see each edit made through the properties.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_hidencala")]
    public partial class traking_hidencala : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Every PropertyChanging notice shares this instance. Its empty property name tells
        /// listeners only that some value is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _RecordID;
        
        private System.DateTime _DateTraking;
        
        private long _TrakingNumber;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// C# drops calls to a partial method that has no implementation, so these hooks run only
        /// if another part of the class supplies them.
        /// </summary>
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnDateTrakingChanging(System.DateTime value);
        partial void OnDateTrakingChanged();
        partial void OnTrakingNumberChanging(long value);
        partial void OnTrakingNumberChanged();
        #endregion
        
        /// <summary>
        /// Storage names the backing field, so LINQ to SQL fills _RecordID directly when it loads
        /// rows, bypassing this setter and its events.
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
                // Assigning the current value stops here, raising no events and calling no hooks.
                if ((this._RecordID != value))
                {
                    this.OnRecordIDChanging(value);
                    // Sent before the write so listeners can still read the old value.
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
        /// Does nothing without subscribers. Otherwise it sends new args naming the changed
        /// property, and that name must match the property for bindings to react.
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
