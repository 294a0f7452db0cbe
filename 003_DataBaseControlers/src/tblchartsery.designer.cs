using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tblchartseries")]
	public partial class tblchartsery : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChartID;
		
		private string _Chart;
		
		private string _Series;
		
		private System.Nullable<bool> _ShowLegend;
		
		private System.Nullable<byte> _LegendLocation;

        private string _XValue;

        private string _YValue;

        private System.Nullable<byte> _ColorType;

        private System.Nullable<byte> _PaternType;

        private System.Nullable<int> _FirstColor;
		
		private System.Nullable<int> _SecondColor;
		
		private System.Nullable<int> _BorderColor;
		
		private System.Nullable<byte> _BorderStyle;

        private System.Nullable<byte> _BorderWidth;

        private System.Nullable<int> _ShadowColor;

        private System.Nullable<byte> _ShadowDepth;

        private System.Nullable<byte> _XAxisLocation;

        private System.Nullable<byte> _YAxisLocation;

        private string _XTable;

        private string _YTable;

        private System.Nullable<byte> _XValueFormat;
		
		private System.Nullable<byte> _YValueFormat;
		
		private string _XTitle;
		
		private string _YTitle;
		
		private EntitySet<tblfilter> _tblfilters;
		
		private EntityRef<tblchart> _tblchart;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnChartIDChanging(int value);
		partial void OnChartIDChanged();
		partial void OnChartChanging(string value);
		partial void OnChartChanged();
		partial void OnSeriesChanging(string value);
		partial void OnSeriesChanged();
		partial void OnShowLegendChanging(bool? value);
		partial void OnShowLegendChanged();
		partial void OnLegendLocationChanging(byte? value);
		partial void OnLegendLocationChanged();
        partial void OnXValueChanging(string value);
        partial void OnXValueChanged();
        partial void OnYValueChanging(string value);
        partial void OnYValueChanged();
        partial void OnColorTypeChanging(byte? value);
		partial void OnColorTypeChanged();
		partial void OnPaternTypeChanging(byte? value);
		partial void OnPaternTypeChanged();
		partial void OnFirstColorChanging(int? value);
		partial void OnFirstColorChanged();
		partial void OnSecondColorChanging(int? value);
		partial void OnSecondColorChanged();
		partial void OnBorderColorChanging(int? value);
		partial void OnBorderColorChanged();
		partial void OnBorderStyleChanging(byte? value);
		partial void OnBorderStyleChanged();
		partial void OnBorderWidthChanging(byte? value);
		partial void OnBorderWidthChanged();
		partial void OnShadowColorChanging(int? value);
		partial void OnShadowColorChanged();
		partial void OnShadowDepthChanging(byte? value);
		partial void OnShadowDepthChanged();
		partial void OnXAxisLocationChanging(byte? value);
		partial void OnXAxisLocationChanged();
		partial void OnYAxisLocationChanging(byte? value);
		partial void OnYAxisLocationChanged();
		partial void OnXTableChanging(string value);
		partial void OnXTableChanged();
		partial void OnYTableChanging(string value);
		partial void OnYTableChanged();
		partial void OnXValueFormatChanging(byte? value);
		partial void OnXValueFormatChanged();
		partial void OnYValueFormatChanging(byte? value);
		partial void OnYValueFormatChanged();
		partial void OnXTitleChanging(string value);
		partial void OnXTitleChanged();
		partial void OnYTitleChanging(string value);
		partial void OnYTitleChanged();
		#endregion
		
		public tblchartsery()
		{
			this._tblfilters = new EntitySet<tblfilter>(new Action<tblfilter>(this.attach_tblfilters), new Action<tblfilter>(this.detach_tblfilters));
			this._tblchart = default(EntityRef<tblchart>);
            OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChartID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ChartID
		{
			get
			{
				return this._ChartID;
			}
			set
			{
				if ((this._ChartID != value))
				{
					if (this._tblchart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnChartIDChanging(value);
					this.SendPropertyChanging();
					this._ChartID = value;
					this.SendPropertyChanged("ChartID");
					this.OnChartIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chart", DbType="NVarChar(150)")]
		public string Chart
		{
			get
			{
				return this._Chart;
			}
			set
			{
				if ((this._Chart != value))
				{
					this.OnChartChanging(value);
					this.SendPropertyChanging();
					this._Chart = value;
					this.SendPropertyChanged("Chart");
					this.OnChartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Series", DbType="NVarChar(150) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Series
		{
			get
			{
				return this._Series;
			}
			set
			{
				if ((this._Series != value))
				{
					this.OnSeriesChanging(value);
					this.SendPropertyChanging();
					this._Series = value;
					this.SendPropertyChanged("Series");
					this.OnSeriesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowLegend", DbType="Bit")]
		public System.Nullable<bool> ShowLegend
		{
			get
			{
				return this._ShowLegend;
			}
			set
			{
				if ((this._ShowLegend != value))
				{
					this.OnShowLegendChanging(value);
					this.SendPropertyChanging();
					this._ShowLegend = value;
					this.SendPropertyChanged("ShowLegend");
					this.OnShowLegendChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LegendLocation", DbType="TinyInt")]
		public System.Nullable<byte> LegendLocation
		{
			get
			{
				return this._LegendLocation;
			}
			set
			{
				if ((this._LegendLocation != value))
				{
					this.OnLegendLocationChanging(value);
					this.SendPropertyChanging();
					this._LegendLocation = value;
					this.SendPropertyChanged("LegendLocation");
					this.OnLegendLocationChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XValue", DbType="NVarChar(150)")]
		public string XValue
		{
			get
			{
				return this._XValue;
			}
			set
			{
				if ((this._XValue != value))
				{
					this.OnXValueChanging(value);
					this.SendPropertyChanging();
					this._XValue = value;
					this.SendPropertyChanged("XValue");
					this.OnXValueChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YValue", DbType="NVarChar(200)")]
		public string YValue
		{
			get
			{
				return this._YValue;
			}
			set
			{
				if ((this._YValue != value))
				{
					this.OnYValueChanging(value);
					this.SendPropertyChanging();
					this._YValue = value;
					this.SendPropertyChanged("YValue");
					this.OnYValueChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorType", DbType="TinyInt")]
		public System.Nullable<byte> ColorType
		{
			get
			{
				return this._ColorType;
			}
			set
			{
				if ((this._ColorType != value))
				{
					this.OnColorTypeChanging(value);
					this.SendPropertyChanging();
					this._ColorType = value;
					this.SendPropertyChanged("ColorType");
					this.OnColorTypeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaternType", DbType="TinyInt")]
		public System.Nullable<byte> PaternType
		{
			get
			{
				return this._PaternType;
			}
			set
			{
				if ((this._PaternType != value))
				{
					this.OnPaternTypeChanging(value);
					this.SendPropertyChanging();
					this._PaternType = value;
					this.SendPropertyChanged("PaternType");
					this.OnPaternTypeChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstColor", DbType="Int")]
        public System.Nullable<int> FirstColor
        {
            get
            {
                return this._FirstColor;
            }
            set
            {
                if ((this._FirstColor != value))
                {
                    this.OnFirstColorChanging(value);
                    this.SendPropertyChanging();
                    this._FirstColor = value;
                    this.SendPropertyChanged("FirstColor");
                    this.OnFirstColorChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondColor", DbType="Int")]
		public System.Nullable<int> SecondColor
		{
			get
			{
				return this._SecondColor;
			}
			set
			{
				if ((this._SecondColor != value))
				{
					this.OnSecondColorChanging(value);
					this.SendPropertyChanging();
					this._SecondColor = value;
					this.SendPropertyChanged("SecondColor");
					this.OnSecondColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderColor", DbType="Int")]
		public System.Nullable<int> BorderColor
		{
			get
			{
				return this._BorderColor;
			}
			set
			{
				if ((this._BorderColor != value))
				{
					this.OnBorderColorChanging(value);
					this.SendPropertyChanging();
					this._BorderColor = value;
					this.SendPropertyChanged("BorderColor");
					this.OnBorderColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderStyle", DbType="TinyInt")]
		public System.Nullable<byte> BorderStyle
		{
			get
			{
				return this._BorderStyle;
			}
			set
			{
				if ((this._BorderStyle != value))
				{
					this.OnBorderStyleChanging(value);
					this.SendPropertyChanging();
					this._BorderStyle = value;
					this.SendPropertyChanged("BorderStyle");
					this.OnBorderStyleChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BorderWidth", DbType="TinyInt")]
		public System.Nullable<byte> BorderWidth
		{
			get
			{
				return this._BorderWidth;
			}
			set
			{
				if ((this._BorderWidth != value))
				{
					this.OnBorderWidthChanging(value);
					this.SendPropertyChanging();
					this._BorderWidth = value;
					this.SendPropertyChanged("BorderWidth");
					this.OnBorderWidthChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShadowColor", DbType="Int")]
		public System.Nullable<int> ShadowColor
		{
			get
			{
				return this._ShadowColor;
			}
			set
			{
				if ((this._ShadowColor != value))
				{
					this.OnShadowColorChanging(value);
					this.SendPropertyChanging();
					this._ShadowColor = value;
					this.SendPropertyChanged("ShadowColor");
					this.OnShadowColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShadowDepth", DbType="TinyInt")]
		public System.Nullable<byte> ShadowDepth
		{
			get
			{
				return this._ShadowDepth;
			}
			set
			{
				if ((this._ShadowDepth != value))
				{
					this.OnShadowDepthChanging(value);
					this.SendPropertyChanging();
					this._ShadowDepth = value;
					this.SendPropertyChanged("ShadowDepth");
					this.OnShadowDepthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XAxisLocation", DbType="TinyInt")]
	    public System.Nullable<byte> XAxisLocation
	    {
		    get
		    {
			    return this._XAxisLocation;
		    }
		    set
		    {
			    if ((this._XAxisLocation != value))
			    {
				    this.OnXAxisLocationChanging(value);
				    this.SendPropertyChanging();
				    this._XAxisLocation = value;
				    this.SendPropertyChanged("XAxisLocation");
				    this.OnXAxisLocationChanged();
			    }
		    }
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YAxisLocation", DbType="TinyInt")]
        public System.Nullable<byte> YAxisLocation
        {
            get
            {
                return this._YAxisLocation;
            }
            set
            {
                if ((this._YAxisLocation != value))
                {
                    this.OnYAxisLocationChanging(value);
                    this.SendPropertyChanging();
                    this._YAxisLocation = value;
                    this.SendPropertyChanged("YAxisLocation");
                    this.OnYAxisLocationChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XTable", DbType="NVarChar(50)")]
        public string XTable
        {
            get
            {
                return this._XTable;
            }
            set
            {
                if ((this._XTable != value))
                {
                    this.OnXTableChanging(value);
                    this.SendPropertyChanging();
                    this._XTable = value;
                    this.SendPropertyChanged("XTable");
                    this.OnXTableChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YTable", DbType="NVarChar(50)")]
        public string YTable
        {
            get
            {
                return this._YTable;
            }
            set
            {
                if ((this._YTable != value))
                {
                    this.OnYTableChanging(value);
                    this.SendPropertyChanging();
                    this._YTable = value;
                    this.SendPropertyChanged("YTable");
                    this.OnYTableChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XValueFormat", DbType="TinyInt")]
		public System.Nullable<byte> XValueFormat
		{
			get
			{
				return this._XValueFormat;
			}
			set
			{
				if ((this._XValueFormat != value))
				{
					this.OnXValueFormatChanging(value);
					this.SendPropertyChanging();
					this._XValueFormat = value;
					this.SendPropertyChanged("XValueFormat");
					this.OnXValueFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YValueFormat", DbType="TinyInt")]
		public System.Nullable<byte> YValueFormat
		{
			get
			{
				return this._YValueFormat;
			}
			set
			{
				if ((this._YValueFormat != value))
				{
					this.OnYValueFormatChanging(value);
					this.SendPropertyChanging();
					this._YValueFormat = value;
					this.SendPropertyChanged("YValueFormat");
					this.OnYValueFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XTitle", DbType="NVarChar(50)")]
		public string XTitle
		{
			get
			{
				return this._XTitle;
			}
			set
			{
				if ((this._XTitle != value))
				{
					this.OnXTitleChanging(value);
					this.SendPropertyChanging();
					this._XTitle = value;
					this.SendPropertyChanged("XTitle");
					this.OnXTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YTitle", DbType="NVarChar(50)")]
		public string YTitle
		{
			get
			{
				return this._YTitle;
			}
			set
			{
				if ((this._YTitle != value))
				{
					this.OnYTitleChanging(value);
					this.SendPropertyChanging();
					this._YTitle = value;
					this.SendPropertyChanged("YTitle");
					this.OnYTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchartsery_tblfilter", Storage="_tblfilters", ThisKey="ChartID,Series", OtherKey="Chart_ID,Series")]
		public EntitySet<tblfilter> tblfilters
		{
			get
			{
				return this._tblfilters;
			}
			set
			{
				this._tblfilters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tblchart_tblchartsery", Storage="_tblchart", ThisKey="ChartID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.tblchartseries.Remove(this);
					}
					this._tblchart.Entity = value;
					if ((value != null))
					{
						value.tblchartseries.Add(this);
						this._ChartID = value.ID;
					}
					else
					{
						this._ChartID = default(int);
					}
					this.SendPropertyChanged("tblchart");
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
		
		private void attach_tblfilters(tblfilter entity)
		{
			this.SendPropertyChanging();
			entity.tblchartsery = this;
		}
		
		private void detach_tblfilters(tblfilter entity)
		{
			this.SendPropertyChanging();
			entity.tblchartsery = null;
		}
	}
}
#pragma warning restore 1591
