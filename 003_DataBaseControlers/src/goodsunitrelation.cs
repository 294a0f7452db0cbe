/*
 * Maps dbo.goodsunitrelation. Each row belongs to one goodsunit and may sit under another row of
 * the same table through parentID, which forms a tree. The parent reference goodsunitrelation1 and
 * the child set goodsunitrelations are the two ends of a single self-association, and their
 * setters and callbacks keep parentID, the parent's children and each child's parent in step. The
 * goodsunit reference does the same for GoodsUnit_ID, paired with the goodsunitrelations set of
 * goodsunit.
 */
namespace DataBaseControlers
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.goodsunitrelation")]
    public class goodsunitrelation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private System.Nullable<int> _parentID;

        private int _GoodsUnit_ID;

        private System.Nullable<double> _UnitRelation;

        /// <summary>
        /// Children of this row: the rows whose parentID equals this ID.
        /// </summary>
        private EntitySet<goodsunitrelation> _goodsunitrelations;

        private EntityRef<goodsunit> _goodsunit;

        /// <summary>
        /// The parent row named by parentID; it stays empty and unloaded until it is read or
        /// assigned.
        /// </summary>
        private EntityRef<goodsunitrelation> _goodsunitrelation1;
        
        public goodsunitrelation()
        {
            // Only the child set needs callbacks; the two references are plain holders, filled on
            // first read or on assignment.
            this._goodsunitrelations = new EntitySet<goodsunitrelation>(new Action<goodsunitrelation>(this.attach_goodsunitrelations), new Action<goodsunitrelation>(this.detach_goodsunitrelations));
            this._goodsunit = default(EntityRef<goodsunit>);
            this._goodsunitrelation1 = default(EntityRef<goodsunitrelation>);
        }
        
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
        
        /// <summary>
        /// A null parentID marks a top-level row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parentID", DbType="Int")]
        public System.Nullable<int> parentID
        {
            get
            {
                return this._parentID;
            }
            set
            {
                if ((this._parentID != value))
                {
                    // While the parent reference is loaded or assigned, parentID can change only
                    // through goodsunitrelation1, so a direct write throws.
                    if (this._goodsunitrelation1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._parentID = value;
                    this.SendPropertyChanged("parentID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsUnit_ID", DbType="Int NOT NULL")]
        public int GoodsUnit_ID
        {
            get
            {
                return this._GoodsUnit_ID;
            }
            set
            {
                if ((this._GoodsUnit_ID != value))
                {
                    // Applies the same rule to GoodsUnit_ID, guarded by the goodsunit reference.
                    if (this._goodsunit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._GoodsUnit_ID = value;
                    this.SendPropertyChanged("GoodsUnit_ID");
                }
            }
        }
        
        /// <summary>
        /// Optional value; null is allowed both in the property and in the Float column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRelation", DbType="Float")]
        public System.Nullable<double> UnitRelation
        {
            get
            {
                return this._UnitRelation;
            }
            set
            {
                if ((this._UnitRelation != value))
                {
                    this.SendPropertyChanging();
                    this._UnitRelation = value;
                    this.SendPropertyChanged("UnitRelation");
                }
            }
        }
        
        /// <summary>
        /// Shares its association name with goodsunitrelation1 below. This is the one-to-many side,
        /// keyed from this ID to the children's parentID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsunitrelation_goodsunitrelation", Storage="_goodsunitrelations", ThisKey="ID", OtherKey="parentID")]
        public EntitySet<goodsunitrelation> goodsunitrelations
        {
            get
            {
                return this._goodsunitrelations;
            }
            set
            {
                this._goodsunitrelations.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsunit_goodsunitrelation", Storage="_goodsunit", ThisKey="GoodsUnit_ID", OtherKey="ID", IsForeignKey=true)]
        public goodsunit goodsunit
        {
            get
            {
                return this._goodsunit.Entity;
            }
            set
            {
                goodsunit previousValue = this._goodsunit.Entity;
                if (((previousValue != value) 
                            || (this._goodsunit.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing first and then removing means the goodsunit's detach callback,
                        // which sets this property to null, finds nothing to change and does not
                        // recurse.
                        this._goodsunit.Entity = null;
                        previousValue.goodsunitrelations.Remove(this);
                    }
                    this._goodsunit.Entity = value;
                    if ((value != null))
                    {
                        value.goodsunitrelations.Add(this);
                        // Copies into the field, bypassing the GoodsUnit_ID setter, which would
                        // throw at this point; a null unit instead leaves GoodsUnit_ID at 0.
                        this._GoodsUnit_ID = value.ID;
                    }
                    else
                    {
                        this._GoodsUnit_ID = default(int);
                    }
                    this.SendPropertyChanged("goodsunit");
                }
            }
        }
        
        /// <summary>
        /// The foreign-key side of the self-association, matching parentID to another row's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="goodsunitrelation_goodsunitrelation", Storage="_goodsunitrelation1", ThisKey="parentID", OtherKey="ID", IsForeignKey=true)]
        public goodsunitrelation goodsunitrelation1
        {
            get
            {
                return this._goodsunitrelation1.Entity;
            }
            set
            {
                // For example, moving row B (parentID 3) under row A (ID 5) removes B from row 3's
                // goodsunitrelations, adds it to A.goodsunitrelations and sets B.parentID to 5.
                goodsunitrelation previousValue = this._goodsunitrelation1.Entity;
                if (((previousValue != value) 
                            || (this._goodsunitrelation1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._goodsunitrelation1.Entity = null;
                        previousValue.goodsunitrelations.Remove(this);
                    }
                    this._goodsunitrelation1.Entity = value;
                    if ((value != null))
                    {
                        value.goodsunitrelations.Add(this);
                        this._parentID = value.ID;
                    }
                    else
                    {
                        // Detaching from the parent leaves parentID null, which makes the row
                        // top-level; this association has no DeleteOnNull, so nothing marks the
                        // row for deletion.
                        this._parentID = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("goodsunitrelation1");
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
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called when a row is added to this row's children; setting that row's goodsunitrelation1
        /// to this also copies this ID into its parentID.
        /// </summary>
        private void attach_goodsunitrelations(goodsunitrelation entity)
        {
            this.SendPropertyChanging();
            entity.goodsunitrelation1 = this;
        }
        
        private void detach_goodsunitrelations(goodsunitrelation entity)
        {
            this.SendPropertyChanging();
            // A removed child becomes a top-level row with a null parentID.
            entity.goodsunitrelation1 = null;
        }
    }
}
