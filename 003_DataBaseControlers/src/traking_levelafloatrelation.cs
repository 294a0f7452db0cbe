/*
 * Exposes dbo.traking_levelafloatrelation rows as LINQ to SQL objects, with three NOT NULL
 * columns: a Guid primary key, a DateTime and a BigInt held as long. A setter ignores a value
 * equal to the current one. A new value runs a partial hook, then PropertyChanging, the field
 * assignment, PropertyChanged carrying the property name and another hook, in that order. Change
 * tracking and bound views are thus told of every edit made through the properties.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_levelafloatrelation")]
    public partial class traking_levelafloatrelation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused for each PropertyChanging notice. Because its name is empty, listeners learn only
        /// that some property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _RecordID;
        
        private System.DateTime _DateTraking;
        
        private long _TrakingNumber;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks around each write. C# discards calls to partial methods that lack an
        /// implementation, so they run only when another part of the class supplies one.
        /// </summary>
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnDateTrakingChanging(System.DateTime value);
        partial void OnDateTrakingChanged();
        partial void OnTrakingNumberChanging(long value);
        partial void OnTrakingNumberChanged();
        #endregion
        
        /// <summary>
        /// Storage tells LINQ to SQL to load the key into _RecordID directly, so reading rows
        /// neither runs this setter nor raises events.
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
                // The same value exits here, so no event is raised and no hook is called.
                if ((this._RecordID != value))
                {
                    this.OnRecordIDChanging(value);
                    // Raised before the change, so a listener can still read the old value.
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
        /// Skipped when there are no handlers. Otherwise it sends new args with the property name,
        /// which must match the property for bindings to update.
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
