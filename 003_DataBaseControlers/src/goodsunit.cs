/*
 * Maps the dbo.goodsunit table, which holds an ID and a UnitName, and exposes two child
 * collections: the goodsunitrelation rows and the anbar rows whose GoodsUnit_ID equals this ID.
 * Each collection is an EntitySet built with attach and detach callbacks, so adding or removing a
 * child updates that child's goodsunit reference and, through it, the child's GoodsUnit_ID.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.goodsunit")]
    public class goodsunit : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _UnitName;

        private EntitySet<goodsunitrelation> _goodsunitrelations;

        private EntitySet<anbar> _anbars;
        
        public goodsunit()
        {
            // The callbacks are wired here because each set is created once per entity and is
            // never replaced; the collection setters only copy contents in with Assign.
            this._goodsunitrelations = new EntitySet<goodsunitrelation>(new Action<goodsunitrelation>(this.attach_goodsunitrelations), new Action<goodsunitrelation>(this.detach_goodsunitrelations));
            this._anbars = new EntitySet<anbar>(new Action<anbar>(this.attach_anbars), new Action<anbar>(this.detach_anbars));
        }
        
        /// <summary>
        /// The column has no IsDbGenerated flag, so the ID held here is the value that gets
        /// inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitName", DbType="NVarChar(30) NOT NULL", CanBeNull=false)]
        public string UnitName
        {
            get
            {
                return this._UnitName;
            }
            set
            {
                if ((this._UnitName != value))
                {
                    this.SendPropertyChanging();
                    this._UnitName = value;
                    this.SendPropertyChanged("UnitName");
                }
            }
        }
        
        /// <summary>
        /// The children are the goodsunitrelation rows whose GoodsUnit_ID matches this ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsunit_goodsunitrelation", Storage="_goodsunitrelations", ThisKey="ID", OtherKey="GoodsUnit_ID")]
        public EntitySet<goodsunitrelation> goodsunitrelations
        {
            get
            {
                return this._goodsunitrelations;
            }
            set
            {
                // Assign replaces the set's contents with the given items rather than swapping the
                // set object, so the callbacks stay in place.
                this._goodsunitrelations.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsunit_anbar", Storage="_anbars", ThisKey="ID", OtherKey="GoodsUnit_ID")]
        public EntitySet<anbar> anbars
        {
            get
            {
                return this._anbars;
            }
            set
            {
                this._anbars.Assign(value);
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
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when an item joins goodsunitrelations. It raises PropertyChanging on this parent
        /// and then points the child back here, and the child's setter in turn copies ID into the
        /// child's GoodsUnit_ID.
        /// </summary>
        private void attach_goodsunitrelations(goodsunitrelation entity)
        {
            this.SendPropertyChanging();
            entity.goodsunit = this;
        }
        
        private void detach_goodsunitrelations(goodsunitrelation entity)
        {
            this.SendPropertyChanging();
            // Clearing the child's reference also sets the child's GoodsUnit_ID to 0.
            entity.goodsunit = null;
        }
        
        /// <summary>
        /// Uses the same attach and detach pairing for anbar children, each of which is also
        /// repointed through its goodsunit reference.
        /// </summary>
        private void attach_anbars(anbar entity)
        {
            this.SendPropertyChanging();
            entity.goodsunit = this;
        }
        
        private void detach_anbars(anbar entity)
        {
            this.SendPropertyChanging();
            entity.goodsunit = null;
        }
    }
}
