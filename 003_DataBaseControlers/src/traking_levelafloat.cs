/*
 * Maps dbo.traking_levelafloat rows to LINQ to SQL objects, with three NOT NULL columns: a Guid
 * primary key, a DateTime and a BigInt stored as long. No setter does anything when handed the
 * value it already holds. For a new value it calls a partial hook, raises PropertyChanging, saves
 * the value, raises PropertyChanged with the property name and calls a second hook. Edits made
 * through the properties therefore reach change tracking and data binding.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_levelafloat")]
    public partial class traking_levelafloat : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single empty-named args object backs every PropertyChanging notice, so it does not
        /// tell listeners which property will change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _RecordID;
        
        private System.DateTime _DateTraking;
        
        private long _TrakingNumber;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks whose calls C# drops unless some other part of the class implements them.
        /// The Changing variants see the incoming value before it is stored.
        /// </summary>
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnDateTrakingChanging(System.DateTime value);
        partial void OnDateTrakingChanged();
        partial void OnTrakingNumberChanging(long value);
        partial void OnTrakingNumberChanged();
        #endregion
        
        /// <summary>
        /// Since Storage names _RecordID, LINQ to SQL fills the field itself when loading rows and
        /// bypasses this setter.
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
                // An unchanged value returns here, so nothing is raised or called.
                if ((this._RecordID != value))
                {
                    this.OnRecordIDChanging(value);
                    // Issued before the field is overwritten, leaving the old value visible to
                    // listeners.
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
        /// Does nothing when no one subscribes. Otherwise it passes new args with the property
        /// name, which bindings match against the property.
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
