namespace DataBaseControlers
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblchktxtbox")]
	public class tblchktxtbox : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChktxtBox_ID;
		
		private int _txtBoxType_ID;
		
		private int _ChkTemplate_ID;
		
		private int _Width;
		
		private int _Height;
		
		private string _Font;
		
		private int _X;
		
		private int _Y;
		
		private string _Text;
		
		private double _FontSize;
		
		private int _FontStyle;
		
		private int _TextAlign;
		
		private string _Code;
		
		private System.Nullable<int> _ForeColor;
		
		private System.Nullable<int> _BackColor;
		
		private System.Data.Linq.Binary _image;
		
		private string _Title;
		
		private System.Nullable<byte> _Show;
		
		private System.Nullable<byte> _ShowInSearch;
		
		private System.Nullable<int> _TabIndex;
		
		private byte _DuplicateType;
		
		private byte _DayAlarm;
		
		private string _TitleAlarm;
		
		private byte _BottomBorder;
		
		private byte _LeftBorder;
		
		private byte _TopBorder;
		
		private byte _RightBorder;
		
		private byte _MultiLine;
		
		private System.Nullable<int> _TelRel;
		
		private byte _Ejbari;
		
		private byte _ShowInBasket;
		
		private EntitySet<basketfilter> _basketfilters;
		
		private EntitySet<bayganivalue> _bayganivalues;
		
		private EntityRef<tblchart> _tblchart;
		
		private EntityRef<tblchktemplate> _tblchktemplate;
		
		private EntityRef<tbltxtboxtype> _tbltxtboxtype;
		
		public tblchktxtbox()
		{
			this._basketfilters = new EntitySet<basketfilter>(new Action<basketfilter>(this.attach_basketfilters), new Action<basketfilter>(this.detach_basketfilters));
			this._bayganivalues = new EntitySet<bayganivalue>(new Action<bayganivalue>(this.attach_bayganivalues), new Action<bayganivalue>(this.detach_bayganivalues));
			this._tblchart = default(EntityRef<tblchart>);
			this._tblchktemplate = default(EntityRef<tblchktemplate>);
			this._tbltxtboxtype = default(EntityRef<tbltxtboxtype>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChktxtBox_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ChktxtBox_ID
		{
			get
			{
				return this._ChktxtBox_ID;
			}
			set
			{
				if ((this._ChktxtBox_ID != value))
				{
					this.SendPropertyChanging();
					this._ChktxtBox_ID = value;
					this.SendPropertyChanged("ChktxtBox_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtBoxType_ID", DbType="Int NOT NULL")]
		public int txtBoxType_ID
		{
			get
			{
				return this._txtBoxType_ID;
			}
			set
			{
				if ((this._txtBoxType_ID != value))
				{
					if (this._tbltxtboxtype.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._txtBoxType_ID = value;
					this.SendPropertyChanged("txtBoxType_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChkTemplate_ID", DbType="Int NOT NULL")]
		public int ChkTemplate_ID
		{
			get
			{
				return this._ChkTemplate_ID;
			}
			set
			{
				if ((this._ChkTemplate_ID != value))
				{
					if (this._tblchktemplate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ChkTemplate_ID = value;
					this.SendPropertyChanged("ChkTemplate_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Int NOT NULL")]
		public int Width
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Int NOT NULL")]
		public int Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				if ((this._Height != value))
				{
					this.SendPropertyChanging();
					this._Height = value;
					this.SendPropertyChanged("Height");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Font", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Font
		{
			get
			{
				return this._Font;
			}
			set
			{
				if ((this._Font != value))
				{
					this.SendPropertyChanging();
					this._Font = value;
					this.SendPropertyChanged("Font");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Int NOT NULL")]
		public int X
		{
			get
			{
				return this._X;
			}
			set
			{
				if ((this._X != value))
				{
					this.SendPropertyChanging();
					this._X = value;
					this.SendPropertyChanged("X");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Int NOT NULL")]
		public int Y
		{
			get
			{
				return this._Y;
			}
			set
			{
				if ((this._Y != value))
				{
					this.SendPropertyChanging();
					this._Y = value;
					this.SendPropertyChanged("Y");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Text", DbType="NVarChar(MAX)")]
		public string Text
		{
			get
			{
				return this._Text;
			}
			set
			{
				if ((this._Text != value))
				{
					this.SendPropertyChanging();
					this._Text = value;
					this.SendPropertyChanged("Text");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontSize", DbType="Float NOT NULL")]
		public double FontSize
		{
			get
			{
				return this._FontSize;
			}
			set
			{
				if ((this._FontSize != value))
				{
					this.SendPropertyChanging();
					this._FontSize = value;
					this.SendPropertyChanged("FontSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontStyle", DbType="Int NOT NULL")]
		public int FontStyle
		{
			get
			{
				return this._FontStyle;
			}
			set
			{
				if ((this._FontStyle != value))
				{
					this.SendPropertyChanging();
					this._FontStyle = value;
					this.SendPropertyChanged("FontStyle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextAlign", DbType="Int NOT NULL")]
		public int TextAlign
		{
			get
			{
				return this._TextAlign;
			}
			set
			{
				if ((this._TextAlign != value))
				{
					this.SendPropertyChanging();
					this._TextAlign = value;
					this.SendPropertyChanged("TextAlign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(200)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeColor", DbType="Int")]
		public System.Nullable<int> ForeColor
		{
			get
			{
				return this._ForeColor;
			}
			set
			{
				if ((this._ForeColor != value))
				{
					this.SendPropertyChanging();
					this._ForeColor = value;
					this.SendPropertyChanged("ForeColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackColor", DbType="Int")]
		public System.Nullable<int> BackColor
		{
			get
			{
				return this._BackColor;
			}
			set
			{
				if ((this._BackColor != value))
				{
					this.SendPropertyChanging();
					this._BackColor = value;
					this.SendPropertyChanged("BackColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_image", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary image
		{
			get
			{
				return this._image;
			}
			set
			{
				if ((this._image != value))
				{
					this.SendPropertyChanging();
					this._image = value;
					this.SendPropertyChanged("image");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show", DbType="TinyInt")]
		public System.Nullable<byte> Show
		{
			get
			{
				return this._Show;
			}
			set
			{
				if ((this._Show != value))
				{
					this.SendPropertyChanging();
					this._Show = value;
					this.SendPropertyChanged("Show");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInSearch", DbType="TinyInt")]
		public System.Nullable<byte> ShowInSearch
		{
			get
			{
				return this._ShowInSearch;
			}
			set
			{
				if ((this._ShowInSearch != value))
				{
					this.SendPropertyChanging();
					this._ShowInSearch = value;
					this.SendPropertyChanged("ShowInSearch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TabIndex", DbType="Int")]
		public System.Nullable<int> TabIndex
		{
			get
			{
				return this._TabIndex;
			}
			set
			{
				if ((this._TabIndex != value))
				{
					this.SendPropertyChanging();
					this._TabIndex = value;
					this.SendPropertyChanged("TabIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuplicateType", DbType="TinyInt NOT NULL")]
		public byte DuplicateType
		{
			get
			{
				return this._DuplicateType;
			}
			set
			{
				if ((this._DuplicateType != value))
				{
					this.SendPropertyChanging();
					this._DuplicateType = value;
					this.SendPropertyChanged("DuplicateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayAlarm", DbType="TinyInt NOT NULL")]
		public byte DayAlarm
		{
			get
			{
				return this._DayAlarm;
			}
			set
			{
				if ((this._DayAlarm != value))
				{
					this.SendPropertyChanging();
					this._DayAlarm = value;
					this.SendPropertyChanged("DayAlarm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TitleAlarm", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string TitleAlarm
		{
			get
			{
				return this._TitleAlarm;
			}
			set
			{
				if ((this._TitleAlarm != value))
				{
					this.SendPropertyChanging();
					this._TitleAlarm = value;
					this.SendPropertyChanged("TitleAlarm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BottomBorder", DbType="TinyInt NOT NULL")]
		public byte BottomBorder
		{
			get
			{
				return this._BottomBorder;
			}
			set
			{
				if ((this._BottomBorder != value))
				{
					this.SendPropertyChanging();
					this._BottomBorder = value;
					this.SendPropertyChanged("BottomBorder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeftBorder", DbType="TinyInt NOT NULL")]
		public byte LeftBorder
		{
			get
			{
				return this._LeftBorder;
			}
			set
			{
				if ((this._LeftBorder != value))
				{
					this.SendPropertyChanging();
					this._LeftBorder = value;
					this.SendPropertyChanged("LeftBorder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TopBorder", DbType="TinyInt NOT NULL")]
		public byte TopBorder
		{
			get
			{
				return this._TopBorder;
			}
			set
			{
				if ((this._TopBorder != value))
				{
					this.SendPropertyChanging();
					this._TopBorder = value;
					this.SendPropertyChanged("TopBorder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RightBorder", DbType="TinyInt NOT NULL")]
		public byte RightBorder
		{
			get
			{
				return this._RightBorder;
			}
			set
			{
				if ((this._RightBorder != value))
				{
					this.SendPropertyChanging();
					this._RightBorder = value;
					this.SendPropertyChanged("RightBorder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MultiLine", DbType="TinyInt NOT NULL")]
		public byte MultiLine
		{
			get
			{
				return this._MultiLine;
			}
			set
			{
				if ((this._MultiLine != value))
				{
					this.SendPropertyChanging();
					this._MultiLine = value;
					this.SendPropertyChanged("MultiLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelRel", DbType="Int")]
		public System.Nullable<int> TelRel
		{
			get
			{
				return this._TelRel;
			}
			set
			{
				if ((this._TelRel != value))
				{
					this.SendPropertyChanging();
					this._TelRel = value;
					this.SendPropertyChanged("TelRel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ejbari", DbType="TinyInt NOT NULL")]
		public byte Ejbari
		{
			get
			{
				return this._Ejbari;
			}
			set
			{
				if ((this._Ejbari != value))
				{
					this.SendPropertyChanging();
					this._Ejbari = value;
					this.SendPropertyChanged("Ejbari");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInBasket", DbType="TinyInt NOT NULL")]
		public byte ShowInBasket
		{
			get
			{
				return this._ShowInBasket;
			}
			set
			{
				if ((this._ShowInBasket != value))
				{
					this.SendPropertyChanging();
					this._ShowInBasket = value;
					this.SendPropertyChanged("ShowInBasket");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktxtbox_basketfilter", Storage="_basketfilters", ThisKey="ChktxtBox_ID", OtherKey="BasketFilter_ChktxtBoxID")]
		public EntitySet<basketfilter> basketfilters
		{
			get
			{
				return this._basketfilters;
			}
			set
			{
				this._basketfilters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktxtbox_bayganivalue", Storage="_bayganivalues", ThisKey="ChktxtBox_ID", OtherKey="ChktxtBox_ID")]
		public EntitySet<bayganivalue> bayganivalues
		{
			get
			{
				return this._bayganivalues;
			}
			set
			{
				this._bayganivalues.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktxtbox_tblchart", Storage="_tblchart", ThisKey="ChktxtBox_ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public tblchart tblchart
		{
			get
			{
				return this._tblchart.Entity;
			}
			set
			{
				tblchart previousValue = this._tblchart.Entity;
				if (((previousValue != value) 
							|| (this._tblchart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchart.Entity = null;
						previousValue.tblchktxtbox = null;
					}
					this._tblchart.Entity = value;
					if ((value != null))
					{
						value.tblchktxtbox = this;
					}
					this.SendPropertyChanged("tblchart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchktemplate_tblchktxtbox", Storage="_tblchktemplate", ThisKey="ChkTemplate_ID", OtherKey="ChkTemplate_ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tblchktemplate tblchktemplate
		{
			get
			{
				return this._tblchktemplate.Entity;
			}
			set
			{
				tblchktemplate previousValue = this._tblchktemplate.Entity;
				if (((previousValue != value) 
							|| (this._tblchktemplate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tblchktemplate.Entity = null;
						previousValue.tblchktxtboxes.Remove(this);
					}
					this._tblchktemplate.Entity = value;
					if ((value != null))
					{
						value.tblchktxtboxes.Add(this);
						this._ChkTemplate_ID = value.ChkTemplate_ID;
					}
					else
					{
						this._ChkTemplate_ID = default(int);
					}
					this.SendPropertyChanged("tblchktemplate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbltxtboxtype_tblchktxtbox", Storage="_tbltxtboxtype", ThisKey="txtBoxType_ID", OtherKey="txtBoxType_ID", IsForeignKey=true)]
		public tbltxtboxtype tbltxtboxtype
		{
			get
			{
				return this._tbltxtboxtype.Entity;
			}
			set
			{
				tbltxtboxtype previousValue = this._tbltxtboxtype.Entity;
				if (((previousValue != value) 
							|| (this._tbltxtboxtype.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbltxtboxtype.Entity = null;
						previousValue.tblchktxtboxes.Remove(this);
					}
					this._tbltxtboxtype.Entity = value;
					if ((value != null))
					{
						value.tblchktxtboxes.Add(this);
						this._txtBoxType_ID = value.txtBoxType_ID;
					}
					else
					{
						this._txtBoxType_ID = default(int);
					}
					this.SendPropertyChanged("tbltxtboxtype");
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
		
		private void attach_basketfilters(basketfilter entity)
		{
			this.SendPropertyChanging();
			entity.tblchktxtbox = this;
		}
		
		private void detach_basketfilters(basketfilter entity)
		{
			this.SendPropertyChanging();
			entity.tblchktxtbox = null;
		}
		
		private void attach_bayganivalues(bayganivalue entity)
		{
			this.SendPropertyChanging();
			entity.tblchktxtbox = this;
		}
		
		private void detach_bayganivalues(bayganivalue entity)
		{
			this.SendPropertyChanging();
			entity.tblchktxtbox = null;
		}
	}
}
#pragma warning restore 1591
