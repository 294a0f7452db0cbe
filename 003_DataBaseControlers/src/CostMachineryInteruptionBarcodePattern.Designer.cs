using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataBaseControlers {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.costmachineryinteruption")]
	public partial class costmachineryinteruption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Date;
		
		private int _MachineryInteruptionReasonID;
		
		private System.Nullable<int> _MachineryID;
		
		private string _Period;
		
		private int _Count;
		
		private System.Nullable<long> _CostWorkStation_ID;
		
		private System.Nullable<long> _CostDomain_ID;
		
		private EntitySet<costmachineryinteruptioncostproduct> _costmachineryinteruptioncostproducts;
		
		private EntityRef<costdomain> _costdomain;
		
		private EntityRef<costmachinery> _costmachinery;
		
		private EntityRef<costmachineryinteruptionreason> _costmachineryinteruptionreason;
		
		private EntityRef<costworkstation> _costworkstation;
		
		#region Extensibility Method Declarations
		                                                                                            	    partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		partial void OnMachineryInteruptionReasonIDChanging(int value);
		partial void OnMachineryInteruptionReasonIDChanged();
		partial void OnMachineryIDChanging(System.Nullable<int> value);
		partial void OnMachineryIDChanged();
		partial void OnPeriodChanging(string value);
		partial void OnPeriodChanged();
		partial void OnCountChanging(int value);
		partial void OnCountChanged();
		partial void OnCostWorkStation_IDChanging(System.Nullable<long> value);
		partial void OnCostWorkStation_IDChanged();
		partial void OnCostDomain_IDChanging(System.Nullable<long> value);
		partial void OnCostDomain_IDChanged();
		#endregion

		public costmachineryinteruption()
		{
			this._costmachineryinteruptioncostproducts = new EntitySet<costmachineryinteruptioncostproduct>(new Action<costmachineryinteruptioncostproduct>(this.attach_costmachineryinteruptioncostproducts), new Action<costmachineryinteruptioncostproduct>(this.detach_costmachineryinteruptioncostproducts));
			this._costdomain = default(EntityRef<costdomain>);
			this._costmachinery = default(EntityRef<costmachinery>);
			this._costmachineryinteruptionreason = default(EntityRef<costmachineryinteruptionreason>);
			this._costworkstation = default(EntityRef<costworkstation>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.OnDateChanging(value);
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
					this.OnDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MachineryInteruptionReasonID", DbType="Int NOT NULL")]
		public int MachineryInteruptionReasonID
		{
			get
			{
				return this._MachineryInteruptionReasonID;
			}
			set
			{
				if ((this._MachineryInteruptionReasonID != value))
				{
					if (this._costmachineryinteruptionreason.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMachineryInteruptionReasonIDChanging(value);
					this.SendPropertyChanging();
					this._MachineryInteruptionReasonID = value;
					this.SendPropertyChanged("MachineryInteruptionReasonID");
					this.OnMachineryInteruptionReasonIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MachineryID", DbType="Int")]
		public System.Nullable<int> MachineryID
		{
			get
			{
				return this._MachineryID;
			}
			set
			{
				if ((this._MachineryID != value))
				{
					if (this._costmachinery.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMachineryIDChanging(value);
					this.SendPropertyChanging();
					this._MachineryID = value;
					this.SendPropertyChanged("MachineryID");
					this.OnMachineryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="NVarChar(6) NOT NULL", CanBeNull=false)]
		public string Period
		{
			get
			{
				return this._Period;
			}
			set
			{
				if ((this._Period != value))
				{
					this.OnPeriodChanging(value);
					this.SendPropertyChanging();
					this._Period = value;
					this.SendPropertyChanged("Period");
					this.OnPeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count", DbType="Int NOT NULL")]
		public int Count
		{
			get
			{
				return this._Count;
			}
			set
			{
				if ((this._Count != value))
				{
					this.OnCountChanging(value);
					this.SendPropertyChanging();
					this._Count = value;
					this.SendPropertyChanged("Count");
					this.OnCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostWorkStation_ID", DbType="BigInt")]
		public System.Nullable<long> CostWorkStation_ID
		{
			get
			{
				return this._CostWorkStation_ID;
			}
			set
			{
				if ((this._CostWorkStation_ID != value))
				{
					if (this._costworkstation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostWorkStation_IDChanging(value);
					this.SendPropertyChanging();
					this._CostWorkStation_ID = value;
					this.SendPropertyChanged("CostWorkStation_ID");
					this.OnCostWorkStation_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostDomain_ID", DbType="BigInt")]
		public System.Nullable<long> CostDomain_ID
		{
			get
			{
				return this._CostDomain_ID;
			}
			set
			{
				if ((this._CostDomain_ID != value))
				{
					if (this._costdomain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCostDomain_IDChanging(value);
					this.SendPropertyChanging();
					this._CostDomain_ID = value;
					this.SendPropertyChanged("CostDomain_ID");
					this.OnCostDomain_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costmachineryinteruption_costmachineryinteruptioncostproduct", Storage="_costmachineryinteruptioncostproducts", ThisKey="ID", OtherKey="MachineryInteruptionID")]
		public EntitySet<costmachineryinteruptioncostproduct> costmachineryinteruptioncostproducts
		{
			get
			{
				return this._costmachineryinteruptioncostproducts;
			}
			set
			{
				this._costmachineryinteruptioncostproducts.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costdomain_costmachineryinteruption", Storage="_costdomain", ThisKey="CostDomain_ID", OtherKey="ID", IsForeignKey=true)]
		public costdomain costdomain
		{
			get
			{
				return this._costdomain.Entity;
			}
			set
			{
				costdomain previousValue = this._costdomain.Entity;
				if (((previousValue != value) 
							|| (this._costdomain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costdomain.Entity = null;
						previousValue.costmachineryinteruptions.Remove(this);
					}
					this._costdomain.Entity = value;
					if ((value != null))
					{
						value.costmachineryinteruptions.Add(this);
						this._CostDomain_ID = value.ID;
					}
					else
					{
						this._CostDomain_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costdomain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costmachinery_costmachineryinteruption", Storage="_costmachinery", ThisKey="MachineryID", OtherKey="ID", IsForeignKey=true)]
		public costmachinery costmachinery
		{
			get
			{
				return this._costmachinery.Entity;
			}
			set
			{
				costmachinery previousValue = this._costmachinery.Entity;
				if (((previousValue != value) 
							|| (this._costmachinery.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costmachinery.Entity = null;
						previousValue.costmachineryinteruptions.Remove(this);
					}
					this._costmachinery.Entity = value;
					if ((value != null))
					{
						value.costmachineryinteruptions.Add(this);
						this._MachineryID = value.ID;
					}
					else
					{
						this._MachineryID = default(Nullable<int>);
					}
					this.SendPropertyChanged("costmachinery");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costmachineryinteruptionreason_costmachineryinteruption", Storage="_costmachineryinteruptionreason", ThisKey="MachineryInteruptionReasonID", OtherKey="ID", IsForeignKey=true)]
		public costmachineryinteruptionreason costmachineryinteruptionreason
		{
			get
			{
				return this._costmachineryinteruptionreason.Entity;
			}
			set
			{
				costmachineryinteruptionreason previousValue = this._costmachineryinteruptionreason.Entity;
				if (((previousValue != value) 
							|| (this._costmachineryinteruptionreason.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costmachineryinteruptionreason.Entity = null;
						previousValue.costmachineryinteruptions.Remove(this);
					}
					this._costmachineryinteruptionreason.Entity = value;
					if ((value != null))
					{
						value.costmachineryinteruptions.Add(this);
						this._MachineryInteruptionReasonID = value.ID;
					}
					else
					{
						this._MachineryInteruptionReasonID = default(int);
					}
					this.SendPropertyChanged("costmachineryinteruptionreason");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="costworkstation_costmachineryinteruption", Storage="_costworkstation", ThisKey="CostWorkStation_ID", OtherKey="ID", IsForeignKey=true)]
		public costworkstation costworkstation
		{
			get
			{
				return this._costworkstation.Entity;
			}
			set
			{
				costworkstation previousValue = this._costworkstation.Entity;
				if (((previousValue != value) 
							|| (this._costworkstation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._costworkstation.Entity = null;
						previousValue.costmachineryinteruptions.Remove(this);
					}
					this._costworkstation.Entity = value;
					if ((value != null))
					{
						value.costmachineryinteruptions.Add(this);
						this._CostWorkStation_ID = value.ID;
					}
					else
					{
						this._CostWorkStation_ID = default(Nullable<long>);
					}
					this.SendPropertyChanged("costworkstation");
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
		
		private void attach_costmachineryinteruptioncostproducts(costmachineryinteruptioncostproduct entity)
		{
			this.SendPropertyChanging();
			entity.costmachineryinteruption = this;
		}
		
		private void detach_costmachineryinteruptioncostproducts(costmachineryinteruptioncostproduct entity)
		{
			this.SendPropertyChanging();
			entity.costmachineryinteruption = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.barcodepattern")]
	public partial class barcodepattern : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Name;
		
		private string _Recognition;
		
		private byte _Ordering;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private byte _DeleteFirstTwoDigitsKala;
		
		private byte _ReplaceKalaWithBarcode;
		
		private EntitySet<barcodepatternitem> _barcodepatternitems;
		
		private EntitySet<barcodeprintsetting> _barcodeprintsettings;
		
		#region Extensibility Method Declarations
		                                                                                        	    partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
		partial void OnRecognitionChanging(string value);
		partial void OnRecognitionChanged();
		partial void OnOrderingChanging(byte value);
		partial void OnOrderingChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnDeleteFirstTwoDigitsKalaChanging(byte value);
		partial void OnDeleteFirstTwoDigitsKalaChanged();
		partial void OnReplaceKalaWithBarcodeChanging(byte value);
		partial void OnReplaceKalaWithBarcodeChanged();
		#endregion

		public barcodepattern()
		{
			this._barcodepatternitems = new EntitySet<barcodepatternitem>(new Action<barcodepatternitem>(this.attach_barcodepatternitems), new Action<barcodepatternitem>(this.detach_barcodepatternitems));
			this._barcodeprintsettings = new EntitySet<barcodeprintsetting>(new Action<barcodeprintsetting>(this.attach_barcodeprintsettings), new Action<barcodeprintsetting>(this.detach_barcodeprintsettings));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.OnNameChanging(value);
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
					this.OnNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recognition", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Recognition
		{
			get
			{
				return this._Recognition;
			}
			set
			{
				if ((this._Recognition != value))
				{
					this.OnRecognitionChanging(value);
					this.SendPropertyChanging();
					this._Recognition = value;
					this.SendPropertyChanged("Recognition");
					this.OnRecognitionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordering", DbType="TinyInt NOT NULL")]
		public byte Ordering
		{
			get
			{
				return this._Ordering;
			}
			set
			{
				if ((this._Ordering != value))
				{
					this.OnOrderingChanging(value);
					this.SendPropertyChanging();
					this._Ordering = value;
					this.SendPropertyChanged("Ordering");
					this.OnOrderingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_ID", DbType="BigInt NOT NULL")]
		public long Event_ID
		{
			get
			{
				return this._Event_ID;
			}
			set
			{
				if ((this._Event_ID != value))
				{
					this.OnEvent_IDChanging(value);
					this.SendPropertyChanging();
					this._Event_ID = value;
					this.SendPropertyChanged("Event_ID");
					this.OnEvent_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Event_Row", DbType="Int NOT NULL")]
		public int Event_Row
		{
			get
			{
				return this._Event_Row;
			}
			set
			{
				if ((this._Event_Row != value))
				{
					this.OnEvent_RowChanging(value);
					this.SendPropertyChanging();
					this._Event_Row = value;
					this.SendPropertyChanged("Event_Row");
					this.OnEvent_RowChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFirstTwoDigitsKala", DbType="TinyInt NOT NULL")]
		public byte DeleteFirstTwoDigitsKala
		{
			get
			{
				return this._DeleteFirstTwoDigitsKala;
			}
			set
			{
				if ((this._DeleteFirstTwoDigitsKala != value))
				{
					this.OnDeleteFirstTwoDigitsKalaChanging(value);
					this.SendPropertyChanging();
					this._DeleteFirstTwoDigitsKala = value;
					this.SendPropertyChanged("DeleteFirstTwoDigitsKala");
					this.OnDeleteFirstTwoDigitsKalaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReplaceKalaWithBarcode", DbType="TinyInt NOT NULL")]
		public byte ReplaceKalaWithBarcode
		{
			get
			{
				return this._ReplaceKalaWithBarcode;
			}
			set
			{
				if ((this._ReplaceKalaWithBarcode != value))
				{
					this.OnReplaceKalaWithBarcodeChanging(value);
					this.SendPropertyChanging();
					this._ReplaceKalaWithBarcode = value;
					this.SendPropertyChanged("ReplaceKalaWithBarcode");
					this.OnReplaceKalaWithBarcodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="barcodepattern_barcodepatternitem", Storage="_barcodepatternitems", ThisKey="ID", OtherKey="BarcodePattern_ID")]
		public EntitySet<barcodepatternitem> barcodepatternitems
		{
			get
			{
				return this._barcodepatternitems;
			}
			set
			{
				this._barcodepatternitems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="barcodepattern_barcodeprintsetting", Storage="_barcodeprintsettings", ThisKey="ID", OtherKey="IDPattern")]
		public EntitySet<barcodeprintsetting> barcodeprintsettings
		{
			get
			{
				return this._barcodeprintsettings;
			}
			set
			{
				this._barcodeprintsettings.Assign(value);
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
		
		private void attach_barcodepatternitems(barcodepatternitem entity)
		{
			this.SendPropertyChanging();
			entity.barcodepattern = this;
		}
		
		private void detach_barcodepatternitems(barcodepatternitem entity)
		{
			this.SendPropertyChanging();
			entity.barcodepattern = null;
		}
		
		private void attach_barcodeprintsettings(barcodeprintsetting entity)
		{
			this.SendPropertyChanging();
			entity.barcodepattern = this;
		}
		
		private void detach_barcodeprintsettings(barcodeprintsetting entity)
		{
			this.SendPropertyChanging();
			entity.barcodepattern = null;
		}
	}
}
#pragma warning restore 1591
