using System;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ordersitem")]
	public class ordersitem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _recIndex;
		
		private System.Guid _RecordID;
		
		private decimal _Code_cala;
		
		private double _Total;
		
		private double _Price;
		
		private decimal _Discount;
		
		private double _Tax;
		
		private double _Dues;
		
		private string _Description;
		
		private byte _TypeApproved;
		
		private System.Guid _OrderRecordID;
		
		private int _Packet;
		
		private byte _TypePrice;
		
		private double _Diagonal;
		
		private double _CoefficientDiagonal;
		
		private double _Length;
		
		private double _Width;
		
		private double _Area;
		
		private double _Piece;
		
		private System.Nullable<System.Guid> _Parent_RecordID;
		
		private string _code_rang;
		
		private EntitySet<ordersitemfactor> _ordersitemfactors;

		private EntitySet<ordersitemlevel> _ordersitemlevels;

		private EntitySet<ordersitemserial> _ordersitemserials;
		
		private EntityRef<rang> _rang;
		
		private EntityRef<order> _order;

		private EntityRef<anbar> _anbar;

		public ordersitem()
		{
			this._ordersitemfactors = new EntitySet<ordersitemfactor>(new Action<ordersitemfactor>(this.attach_ordersitemfactors), new Action<ordersitemfactor>(this.detach_ordersitemfactors));
			this._ordersitemlevels = new EntitySet<ordersitemlevel>(new Action<ordersitemlevel>(this.attach_ordersitemlevels), new Action<ordersitemlevel>(this.detach_ordersitemlevels));
			this._ordersitemserials = new EntitySet<ordersitemserial>(new Action<ordersitemserial>(this.attach_ordersitemserials), new Action<ordersitemserial>(this.detach_ordersitemserials));
			this._rang = default(EntityRef<rang>);
			this._order = default(EntityRef<order>);
			this._anbar = default(EntityRef<anbar>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", AutoSync=AutoSync.Always, DbType="BigInt NOT NULL IDENTITY", IsDbGenerated=true)]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this.SendPropertyChanging();
					this._recIndex = value;
					this.SendPropertyChanged("recIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true)]
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal Code_cala
		{
			get
			{
				return this._Code_cala;
			}
			set
			{
				if ((this._Code_cala != value))
				{
					if (this._anbar.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Code_cala = value;
					this.SendPropertyChanged("Code_cala");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float NOT NULL")]
		public double Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Float NOT NULL")]
		public double Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Decimal(15,0) NOT NULL")]
		public decimal Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Float NOT NULL")]
		public double Tax
		{
			get
			{
				return this._Tax;
			}
			set
			{
				if ((this._Tax != value))
				{
					this.SendPropertyChanging();
					this._Tax = value;
					this.SendPropertyChanged("Tax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dues", DbType="Float NOT NULL")]
		public double Dues
		{
			get
			{
				return this._Dues;
			}
			set
			{
				if ((this._Dues != value))
				{
					this.SendPropertyChanging();
					this._Dues = value;
					this.SendPropertyChanged("Dues");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeApproved", DbType="TinyInt NOT NULL")]
		public byte TypeApproved
		{
			get
			{
				return this._TypeApproved;
			}
			set
			{
				if ((this._TypeApproved != value))
				{
					this.SendPropertyChanging();
					this._TypeApproved = value;
					this.SendPropertyChanged("TypeApproved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderRecordID", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid OrderRecordID
		{
			get
			{
				return this._OrderRecordID;
			}
			set
			{
				if ((this._OrderRecordID != value))
				{
					if (this._order.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderRecordID = value;
					this.SendPropertyChanged("OrderRecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Packet", DbType="Int NOT NULL")]
		public int Packet
		{
			get
			{
				return this._Packet;
			}
			set
			{
				if ((this._Packet != value))
				{
					this.SendPropertyChanging();
					this._Packet = value;
					this.SendPropertyChanged("Packet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypePrice", DbType="TinyInt NOT NULL")]
		public byte TypePrice
		{
			get
			{
				return this._TypePrice;
			}
			set
			{
				if ((this._TypePrice != value))
				{
					this.SendPropertyChanging();
					this._TypePrice = value;
					this.SendPropertyChanged("TypePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Diagonal", DbType="Float NOT NULL")]
		public double Diagonal
		{
			get
			{
				return this._Diagonal;
			}
			set
			{
				if ((this._Diagonal != value))
				{
					this.SendPropertyChanging();
					this._Diagonal = value;
					this.SendPropertyChanged("Diagonal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoefficientDiagonal", DbType="Float NOT NULL")]
		public double CoefficientDiagonal
		{
			get
			{
				return this._CoefficientDiagonal;
			}
			set
			{
				if ((this._CoefficientDiagonal != value))
				{
					this.SendPropertyChanging();
					this._CoefficientDiagonal = value;
					this.SendPropertyChanged("CoefficientDiagonal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Float NOT NULL")]
		public double Length
		{
			get
			{
				return this._Length;
			}
			set
			{
				if ((this._Length != value))
				{
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Float NOT NULL")]
		public double Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Area", DbType="Float NOT NULL")]
		public double Area
		{
			get
			{
				return this._Area;
			}
			set
			{
				if ((this._Area != value))
				{
					this.SendPropertyChanging();
					this._Area = value;
					this.SendPropertyChanged("Area");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Piece", DbType="Float NOT NULL")]
		public double Piece
		{
			get
			{
				return this._Piece;
			}
			set
			{
				if ((this._Piece != value))
				{
					this.SendPropertyChanging();
					this._Piece = value;
					this.SendPropertyChanged("Piece");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent_RecordID", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> Parent_RecordID
		{
			get
			{
				return this._Parent_RecordID;
			}
			set
			{
				if ((this._Parent_RecordID != value))
				{
					this.SendPropertyChanging();
					this._Parent_RecordID = value;
					this.SendPropertyChanged("Parent_RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_rang", DbType="NVarChar(10)")]
		public string code_rang
		{
			get
			{
				return this._code_rang;
			}
			set
			{
				if ((this._code_rang != value))
				{
					if (this._rang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._code_rang = value;
					this.SendPropertyChanged("code_rang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersitem_ordersitemfactor", Storage="_ordersitemfactors", ThisKey="RecordID", OtherKey="OrdersItemRecordID")]
		public EntitySet<ordersitemfactor> ordersitemfactors
		{
			get
			{
				return this._ordersitemfactors;
			}
			set
			{
				this._ordersitemfactors.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersitem_ordersitemlevel", Storage="_ordersitemlevels", ThisKey="RecordID", OtherKey="OrderItemID")]
		public EntitySet<ordersitemlevel> ordersitemlevels
		{
			get
			{
				return this._ordersitemlevels;
			}
			set
			{
				this._ordersitemlevels.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ordersitem_ordersitemserial", Storage="_ordersitemserials", ThisKey="RecordID", OtherKey="OrdersItemRecordID")]
		public EntitySet<ordersitemserial> ordersitemserials
		{
			get
			{
				return this._ordersitemserials;
			}
			set
			{
				this._ordersitemserials.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="rang_ordersitem", Storage="_rang", ThisKey="code_rang", OtherKey="code_rang", IsForeignKey=true, DeleteRule="CASCADE")]
		public rang rang
		{
			get
			{
				return this._rang.Entity;
			}
			set
			{
				rang previousValue = this._rang.Entity;
				if (((previousValue != value) 
							|| (this._rang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._rang.Entity = null;
						previousValue.ordersitems.Remove(this);
					}
					this._rang.Entity = value;
					if ((value != null))
					{
						value.ordersitems.Add(this);
						this._code_rang = value.code_rang;
					}
					else
					{
						this._code_rang = default(string);
					}
					this.SendPropertyChanged("rang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="order_ordersitem", Storage="_order", ThisKey="OrderRecordID", OtherKey="RecordID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public order order
		{
			get
			{
				return this._order.Entity;
			}
			set
			{
				order previousValue = this._order.Entity;
				if (((previousValue != value) 
							|| (this._order.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._order.Entity = null;
						previousValue.ordersitems.Remove(this);
					}
					this._order.Entity = value;
					if ((value != null))
					{
						value.ordersitems.Add(this);
						this._OrderRecordID = value.RecordID;
					}
					else
					{
						this._OrderRecordID = default(System.Guid);
					}
					this.SendPropertyChanged("order");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="anbar_ordersitem", Storage="_anbar", ThisKey="Code_cala", OtherKey="code_cala", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public anbar anbar
		{
			get
			{
				return this._anbar.Entity;
			}
			set
			{
				anbar previousValue = this._anbar.Entity;
				if (((previousValue != value) 
							|| (this._anbar.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._anbar.Entity = null;
						previousValue.ordersitems.Remove(this);
					}
					this._anbar.Entity = value;
					if ((value != null))
					{
						value.ordersitems.Add(this);
						this._Code_cala = value.code_cala;
					}
					else
					{
						this._Code_cala = default(decimal);
					}
					this.SendPropertyChanged("anbar");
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
		
		private void attach_ordersitemfactors(ordersitemfactor entity)
		{
			this.SendPropertyChanging();
			entity.ordersitem = this;
		}
		
		private void detach_ordersitemfactors(ordersitemfactor entity)
		{
			this.SendPropertyChanging();
			entity.ordersitem = null;
		}

		private void attach_ordersitemlevels(ordersitemlevel entity)
		{
			this.SendPropertyChanging();
			entity.ordersitem = this;
		}
		
		private void detach_ordersitemlevels(ordersitemlevel entity)
		{
			this.SendPropertyChanging();
			entity.ordersitem = null;
		}

		private void attach_ordersitemserials(ordersitemserial entity)
		{
			this.SendPropertyChanging();
			entity.ordersitem = this;
		}
		
		private void detach_ordersitemserials(ordersitemserial entity)
		{
			this.SendPropertyChanging();
			entity.ordersitem = null;
		}
	}
}
