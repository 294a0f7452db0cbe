/*
 * Maps each row of the database table dbo.raschek to one raschek object, with one property per
 * column and the column attributes telling LINQ to SQL how to read and write it. Every property
 * setter follows the same steps: it compares the new value with the stored field, and on a real
 * change it calls the matching partial Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged with the property name, and calls the Changed hook. Listeners such as a
 * DataContext can use the two events to learn, before and after each write, that the object has
 * changed.
 */
namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.raschek")]
	public partial class raschek : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, static instance is reused for every PropertyChanging event, so each setter
		/// allocates nothing for it; the argument carries no property name, so listeners learn only
		/// that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private decimal _PrimaryKey;
		private System.Nullable<decimal> _RadifChek;
		private string _Date_ch;
		private System.Nullable<decimal> _Mablagh;
		private System.Nullable<decimal> _NumberChek;
		private string _Onvan;
		private System.Nullable<decimal> _San_no;
		private System.Nullable<decimal> _Day;
		private string _Name;
		private string _DateMabna;
		private string _shobe;
		private decimal _point;
		private string _sh_hesab;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial methods with no body in another part of the class do nothing, so the calls in the
    /// setters only have an effect if some other part of raschek implements them; a Changing hook
    /// receives the new value while the field still holds the old one.
    /// </summary>
    partial void OnPrimaryKeyChanging(decimal value);
    partial void OnPrimaryKeyChanged();
    partial void OnRadifChekChanging(System.Nullable<decimal> value);
    partial void OnRadifChekChanged();
    partial void OnDate_chChanging(string value);
    partial void OnDate_chChanged();
    partial void OnMablaghChanging(System.Nullable<decimal> value);
    partial void OnMablaghChanged();
    partial void OnNumberChekChanging(System.Nullable<decimal> value);
    partial void OnNumberChekChanged();
    partial void OnOnvanChanging(string value);
    partial void OnOnvanChanged();
    partial void OnSan_noChanging(System.Nullable<decimal> value);
    partial void OnSan_noChanged();
    partial void OnDayChanging(System.Nullable<decimal> value);
    partial void OnDayChanged();
    partial void OnNameChanging(string value);
    partial void OnNameChanged();
    partial void OnDateMabnaChanging(string value);
    partial void OnDateMabnaChanged();
    partial void OnshobeChanging(string value);
    partial void OnshobeChanged();
    partial void OnpointChanging(decimal value);
    partial void OnpointChanged();
    partial void Onsh_hesabChanging(string value);
    partial void Onsh_hesabChanged();
    #endregion
		
    /// <summary>
    /// Leaves every field at its default: the decimals are 0, the nullable decimals are null and
    /// the strings are null, including sh_hesab.
    /// </summary>
    public raschek()
    {
    }

		/// <summary>
		/// The database assigns this IDENTITY value itself, and AutoSync.OnInsert makes LINQ to SQL
		/// copy the generated key back into _PrimaryKey after an insert, so a new object holds 0
		/// until it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryKey", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal PrimaryKey
		{
			get
			{
				return this._PrimaryKey;
			}
			set
			{
				// Decimal equality is numeric, so storing 1.00 over 1.0 counts as no change: no
				// events are raised and the old scale is kept.
				if ((this._PrimaryKey != value))
				{
					this.OnPrimaryKeyChanging(value);
					// PropertyChanging is raised before the field is overwritten, so a listener
					// can still read the old value at that moment.
					this.SendPropertyChanging();
					this._PrimaryKey = value;
					this.SendPropertyChanged("PrimaryKey");
					this.OnPrimaryKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RadifChek", DbType="Decimal(6,0)")]
		public System.Nullable<decimal> RadifChek
		{
			get
			{
				return this._RadifChek;
			}
			set
			{
				// Comparing nullable decimals treats null and null as equal, so no events fire;
				// null against 5 counts as a change, and so does 5 against null.
				if ((this._RadifChek != value))
				{
					this.OnRadifChekChanging(value);
					this.SendPropertyChanging();
					this._RadifChek = value;
					this.SendPropertyChanged("RadifChek");
					this.OnRadifChekChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 10 characters rather than as a date, so the setter accepts any
		/// string without parsing it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_ch", DbType="NVarChar(10)")]
		public string Date_ch
		{
			get
			{
				return this._Date_ch;
			}
			set
			{
				// String != compares the contents, not the references, so a new string with the
				// same text raises nothing; null and the empty string count as different values.
				if ((this._Date_ch != value))
				{
					this.OnDate_chChanging(value);
					this.SendPropertyChanging();
					this._Date_ch = value;
					this.SendPropertyChanged("Date_ch");
					this.OnDate_chChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mablagh", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> Mablagh
		{
			get
			{
				return this._Mablagh;
			}
			set
			{
				if ((this._Mablagh != value))
				{
					this.OnMablaghChanging(value);
					this.SendPropertyChanging();
					this._Mablagh = value;
					this.SendPropertyChanged("Mablagh");
					this.OnMablaghChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberChek", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> NumberChek
		{
			get
			{
				return this._NumberChek;
			}
			set
			{
				if ((this._NumberChek != value))
				{
					this.OnNumberChekChanging(value);
					this.SendPropertyChanging();
					this._NumberChek = value;
					this.SendPropertyChanged("NumberChek");
					this.OnNumberChekChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Onvan", DbType="NVarChar(60)")]
		public string Onvan
		{
			get
			{
				return this._Onvan;
			}
			set
			{
				if ((this._Onvan != value))
				{
					this.OnOnvanChanging(value);
					this.SendPropertyChanging();
					this._Onvan = value;
					this.SendPropertyChanged("Onvan");
					this.OnOnvanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_San_no", DbType="Decimal(7,0)")]
		public System.Nullable<decimal> San_no
		{
			get
			{
				return this._San_no;
			}
			set
			{
				if ((this._San_no != value))
				{
					this.OnSan_noChanging(value);
					this.SendPropertyChanging();
					this._San_no = value;
					this.SendPropertyChanged("San_no");
					this.OnSan_noChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Day", DbType="Decimal(6,0)")]
		public System.Nullable<decimal> Day
		{
			get
			{
				return this._Day;
			}
			set
			{
				if ((this._Day != value))
				{
					this.OnDayChanging(value);
					this.SendPropertyChanging();
					this._Day = value;
					this.SendPropertyChanged("Day");
					this.OnDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(25)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateMabna", DbType="NVarChar(10)")]
		public string DateMabna
		{
			get
			{
				return this._DateMabna;
			}
			set
			{
				if ((this._DateMabna != value))
				{
					this.OnDateMabnaChanging(value);
					this.SendPropertyChanging();
					this._DateMabna = value;
					this.SendPropertyChanged("DateMabna");
					this.OnDateMabnaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_shobe", DbType="NVarChar(60)")]
		public string shobe
		{
			get
			{
				return this._shobe;
			}
			set
			{
				if ((this._shobe != value))
				{
					this.OnshobeChanging(value);
					this.SendPropertyChanging();
					this._shobe = value;
					this.SendPropertyChanged("shobe");
					this.OnshobeChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL with no fraction digits and room for two digits, so values run from
		/// -99 to 99; the setter itself does not check this range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_point", DbType="Decimal(2,0) NOT NULL")]
		public decimal point
		{
			get
			{
				return this._point;
			}
			set
			{
				if ((this._point != value))
				{
					this.OnpointChanging(value);
					this.SendPropertyChanging();
					this._point = value;
					this.SendPropertyChanged("point");
					this.OnpointChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this column as required, but the setter stores whatever it is
		/// given without checking it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sh_hesab", DbType="NVarChar(24) NOT NULL", CanBeNull=false)]
		public string sh_hesab
		{
			get
			{
				return this._sh_hesab;
			}
			set
			{
				if ((this._sh_hesab != value))
				{
					this.Onsh_hesabChanging(value);
					this.SendPropertyChanging();
					this._sh_hesab = value;
					this.SendPropertyChanged("sh_hesab");
					this.Onsh_hesabChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can change how the event is raised; if no handler is attached,
		/// nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call builds new event arguments carrying the property name as written in the
		/// setter, for example "RadifChek", so handlers can filter on that exact string.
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
#pragma warning restore 1591
