/*
 * Binds the dbo.traking_hidencalalevelafloat table to objects through LINQ to SQL attributes, with
 * three NOT NULL columns: a Guid primary key, a DateTime and a BigInt held as long. Each setter
 * ignores writes of an equal value. For a new value it calls a partial hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name, then calls a
 * second hook. Edits made through the properties are therefore visible to change tracking and data
 * binding.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Data;
    using System.Linq.Expressions;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.traking_hidencalalevelafloat")]
    public partial class traking_hidencalalevelafloat : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance with an empty name serves all PropertyChanging notices, so listeners cannot
        /// tell from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Guid _RecordID;
        
        private System.DateTime _DateTraking;
        
        private long _TrakingNumber;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Optional partial hooks. If no other part of the class implements them, C# removes the
        /// calls, so they cost nothing.
        /// </summary>
        partial void OnRecordIDChanging(System.Guid value);
        partial void OnRecordIDChanged();
        partial void OnDateTrakingChanging(System.DateTime value);
        partial void OnDateTrakingChanged();
        partial void OnTrakingNumberChanging(long value);
        partial void OnTrakingNumberChanged();
        #endregion
        
        /// <summary>
        /// Because Storage points at _RecordID, LINQ to SQL writes loaded values straight into the
        /// field without running this setter.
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
                // An equal value leaves here, so no events fire and no hooks run.
                if ((this._RecordID != value))
                {
                    this.OnRecordIDChanging(value);
                    // Raised before the field changes, while the old value is still readable.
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
        /// Skips the call when nothing subscribes. Otherwise it builds fresh args carrying the
        /// property name, which has to match the property for bindings to update.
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
