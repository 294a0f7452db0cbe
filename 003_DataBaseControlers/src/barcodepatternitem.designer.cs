using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;

namespace DataBaseControlers {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.barcodepatternitem")]
	public partial class barcodepatternitem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BarcodePattern_ID;
		
		private byte _Location;
		
		private byte _LenBeforeDot;
		
		private byte _LenAfterDot;
		
		private long _Event_ID;
		
		private int _Event_Row;
		
		private int _ItemType;
		
		private EntityRef<barcodepattern> _barcodepattern;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnBarcodePattern_IDChanging(int value);
		partial void OnBarcodePattern_IDChanged();
		partial void OnLocationChanging(byte value);
		partial void OnLocationChanged();
		partial void OnLenBeforeDotChanging(byte value);
		partial void OnLenBeforeDotChanged();
		partial void OnLenAfterDotChanging(byte value);
		partial void OnLenAfterDotChanged();
		partial void OnEvent_IDChanging(long value);
		partial void OnEvent_IDChanged();
		partial void OnEvent_RowChanging(int value);
		partial void OnEvent_RowChanged();
		partial void OnItemTypeChanging(int value);
		partial void OnItemTypeChanged();
		#endregion

		public barcodepatternitem()
		{
			this._barcodepattern = default(EntityRef<barcodepattern>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarcodePattern_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BarcodePattern_ID
		{
			get
			{
				return this._BarcodePattern_ID;
			}
			set
			{
				if ((this._BarcodePattern_ID != value))
				{
					if (this._barcodepattern.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBarcodePattern_IDChanging(value);
					this.SendPropertyChanging();
					this._BarcodePattern_ID = value;
					this.SendPropertyChanged("BarcodePattern_ID");
					this.OnBarcodePattern_IDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="TinyInt NOT NULL")]
		public byte Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.OnLocationChanging(value);
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
					this.OnLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LenBeforeDot", DbType="TinyInt NOT NULL")]
		public byte LenBeforeDot
		{
			get
			{
				return this._LenBeforeDot;
			}
			set
			{
				if ((this._LenBeforeDot != value))
				{
					this.OnLenBeforeDotChanging(value);
					this.SendPropertyChanging();
					this._LenBeforeDot = value;
					this.SendPropertyChanged("LenBeforeDot");
					this.OnLenBeforeDotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LenAfterDot", DbType="TinyInt NOT NULL")]
		public byte LenAfterDot
		{
			get
			{
				return this._LenAfterDot;
			}
			set
			{
				if ((this._LenAfterDot != value))
				{
					this.OnLenAfterDotChanging(value);
					this.SendPropertyChanging();
					this._LenAfterDot = value;
					this.SendPropertyChanged("LenAfterDot");
					this.OnLenAfterDotChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ItemType
		{
			get
			{
				return this._ItemType;
			}
			set
			{
				if ((this._ItemType != value))
				{
					this.OnItemTypeChanging(value);
					this.SendPropertyChanging();
					this._ItemType = value;
					this.SendPropertyChanged("ItemType");
					this.OnItemTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="barcodepattern_barcodepatternitem", Storage="_barcodepattern", ThisKey="BarcodePattern_ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public barcodepattern barcodepattern
		{
			get
			{
				return this._barcodepattern.Entity;
			}
			set
			{
				barcodepattern previousValue = this._barcodepattern.Entity;
				if (((previousValue != value) 
							|| (this._barcodepattern.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._barcodepattern.Entity = null;
						previousValue.barcodepatternitems.Remove(this);
					}
					this._barcodepattern.Entity = value;
					if ((value != null))
					{
						value.barcodepatternitems.Add(this);
						this._BarcodePattern_ID = value.ID;
					}
					else
					{
						this._BarcodePattern_ID = default(int);
					}
					this.SendPropertyChanged("barcodepattern");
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
	}
}
#pragma warning restore 1591
