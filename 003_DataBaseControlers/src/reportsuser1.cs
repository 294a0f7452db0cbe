/*
 * Maps one row of dbo.reportsuser1 for LINQ to SQL, holding a named report's settings in nullable
 * Bit flags, text columns and one required Bit. NameReport, not the identity column, is the
 * primary key, so the DataContext identifies and updates a row by that name. Each setter raises
 * PropertyChanging, stores the value and raises PropertyChanged, but only when the value differs.
 * The class has no associations, so it needs no callbacks and its constructor is empty.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.reportsuser1")]
	public class reportsuser1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is reused for every changing notification and names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _PrimaryKey;
		
		private string _NameReport;
		
		private System.Nullable<bool> _AsTarikhTaTarikh;
		
		private System.Nullable<bool> _AzSanadTaSanad;
		
		private System.Nullable<bool> _TarikhRooz;
		
		private System.Nullable<bool> _SumColA;
		
		private System.Nullable<bool> _SumColB;
		
		private System.Nullable<bool> _SumColC;
		
		private System.Nullable<bool> _SumColD;
		
		private string _NameColA;
		
		private string _NameColB;
		
		private string _NameColC;
		
		private string _NameColD;
		
		private string _Creator;
		
		private string _NotReader;
		
		private string _NotEditor;
		
		private string _chapSetting;
		
		private bool _MarkazHazinh;
		
		private string _FullRptName;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Nothing needs setting up: there are no child collections, and the fields start at their
		/// defaults of 0, false and null.
		/// </summary>
		public reportsuser1()
		{
		}
		
		/// <summary>
		/// This identity column is not the key. The database fills it, and AutoSync.Always
		/// refreshes this field from the row after each insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryKey", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal PrimaryKey
		{
			get
			{
				return this._PrimaryKey;
			}
			set
			{
				// Decimal comparison goes by value, so assigning 1.0 over 1 counts as equal and
				// raises nothing.
				if ((this._PrimaryKey != value))
				{
					this.SendPropertyChanging();
					this._PrimaryKey = value;
					this.SendPropertyChanged("PrimaryKey");
				}
			}
		}
		
		/// <summary>
		/// This is the primary key LINQ to SQL uses for identity and updates, limited to 50
		/// characters and never null. LINQ to SQL does not accept a changed key on an object it
		/// already tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameReport", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string NameReport
		{
			get
			{
				return this._NameReport;
			}
			set
			{
				if ((this._NameReport != value))
				{
					this.SendPropertyChanging();
					this._NameReport = value;
					this.SendPropertyChanged("NameReport");
				}
			}
		}
		
		/// <summary>
		/// Because the field is nullable, null stands for a NULL in the Bit column, a third state
		/// beside true and false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AsTarikhTaTarikh", DbType="Bit")]
		public System.Nullable<bool> AsTarikhTaTarikh
		{
			get
			{
				return this._AsTarikhTaTarikh;
			}
			set
			{
				// The comparison is lifted: null against false counts as different, so going from
				// null to false raises both events, while null to null raises none.
				if ((this._AsTarikhTaTarikh != value))
				{
					this.SendPropertyChanging();
					this._AsTarikhTaTarikh = value;
					this.SendPropertyChanged("AsTarikhTaTarikh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzSanadTaSanad", DbType="Bit")]
		public System.Nullable<bool> AzSanadTaSanad
		{
			get
			{
				return this._AzSanadTaSanad;
			}
			set
			{
				if ((this._AzSanadTaSanad != value))
				{
					this.SendPropertyChanging();
					this._AzSanadTaSanad = value;
					this.SendPropertyChanged("AzSanadTaSanad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TarikhRooz", DbType="Bit")]
		public System.Nullable<bool> TarikhRooz
		{
			get
			{
				return this._TarikhRooz;
			}
			set
			{
				if ((this._TarikhRooz != value))
				{
					this.SendPropertyChanging();
					this._TarikhRooz = value;
					this.SendPropertyChanged("TarikhRooz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumColA", DbType="Bit")]
		public System.Nullable<bool> SumColA
		{
			get
			{
				return this._SumColA;
			}
			set
			{
				if ((this._SumColA != value))
				{
					this.SendPropertyChanging();
					this._SumColA = value;
					this.SendPropertyChanged("SumColA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumColB", DbType="Bit")]
		public System.Nullable<bool> SumColB
		{
			get
			{
				return this._SumColB;
			}
			set
			{
				if ((this._SumColB != value))
				{
					this.SendPropertyChanging();
					this._SumColB = value;
					this.SendPropertyChanged("SumColB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumColC", DbType="Bit")]
		public System.Nullable<bool> SumColC
		{
			get
			{
				return this._SumColC;
			}
			set
			{
				if ((this._SumColC != value))
				{
					this.SendPropertyChanging();
					this._SumColC = value;
					this.SendPropertyChanged("SumColC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumColD", DbType="Bit")]
		public System.Nullable<bool> SumColD
		{
			get
			{
				return this._SumColD;
			}
			set
			{
				if ((this._SumColD != value))
				{
					this.SendPropertyChanging();
					this._SumColD = value;
					this.SendPropertyChanged("SumColD");
				}
			}
		}
		
		/// <summary>
		/// Holds up to 50 characters and allows null. Like the other text setters it compares
		/// strings by value, so assigning an equal string from elsewhere raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameColA", DbType="NVarChar(50)")]
		public string NameColA
		{
			get
			{
				return this._NameColA;
			}
			set
			{
				if ((this._NameColA != value))
				{
					this.SendPropertyChanging();
					this._NameColA = value;
					this.SendPropertyChanged("NameColA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameColB", DbType="NVarChar(50)")]
		public string NameColB
		{
			get
			{
				return this._NameColB;
			}
			set
			{
				if ((this._NameColB != value))
				{
					this.SendPropertyChanging();
					this._NameColB = value;
					this.SendPropertyChanged("NameColB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameColC", DbType="NVarChar(50)")]
		public string NameColC
		{
			get
			{
				return this._NameColC;
			}
			set
			{
				if ((this._NameColC != value))
				{
					this.SendPropertyChanging();
					this._NameColC = value;
					this.SendPropertyChanged("NameColC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameColD", DbType="NVarChar(50)")]
		public string NameColD
		{
			get
			{
				return this._NameColD;
			}
			set
			{
				if ((this._NameColD != value))
				{
					this.SendPropertyChanging();
					this._NameColD = value;
					this.SendPropertyChanged("NameColD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Creator", DbType="NVarChar(50)")]
		public string Creator
		{
			get
			{
				return this._Creator;
			}
			set
			{
				if ((this._Creator != value))
				{
					this.SendPropertyChanging();
					this._Creator = value;
					this.SendPropertyChanged("Creator");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotReader", DbType="NVarChar(50)")]
		public string NotReader
		{
			get
			{
				return this._NotReader;
			}
			set
			{
				if ((this._NotReader != value))
				{
					this.SendPropertyChanging();
					this._NotReader = value;
					this.SendPropertyChanged("NotReader");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotEditor", DbType="NVarChar(50)")]
		public string NotEditor
		{
			get
			{
				return this._NotEditor;
			}
			set
			{
				if ((this._NotEditor != value))
				{
					this.SendPropertyChanging();
					this._NotEditor = value;
					this.SendPropertyChanged("NotEditor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_chapSetting", DbType="NVarChar(50)")]
		public string chapSetting
		{
			get
			{
				return this._chapSetting;
			}
			set
			{
				if ((this._chapSetting != value))
				{
					this.SendPropertyChanging();
					this._chapSetting = value;
					this.SendPropertyChanged("chapSetting");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other flags, this is a plain bool on a NOT NULL column, so a new object
		/// stores false unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkazHazinh", DbType="Bit NOT NULL")]
		public bool MarkazHazinh
		{
			get
			{
				return this._MarkazHazinh;
			}
			set
			{
				if ((this._MarkazHazinh != value))
				{
					this.SendPropertyChanging();
					this._MarkazHazinh = value;
					this.SendPropertyChanged("MarkazHazinh");
				}
			}
		}
		
		/// <summary>
		/// Required text of up to 70 characters, wider than NameReport's 50. A new object leaves it
		/// null, which this NOT NULL column will not accept, so it must be set before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullRptName", DbType="NVarChar(70) NOT NULL", CanBeNull=false)]
		public string FullRptName
		{
			get
			{
				return this._FullRptName;
			}
			set
			{
				if ((this._FullRptName != value))
				{
					this.SendPropertyChanging();
					this._FullRptName = value;
					this.SendPropertyChanged("FullRptName");
				}
			}
		}
		
		/// <summary>
		/// Every setter calls this before changing a field, which is when a tracking DataContext
		/// can record the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new argument per call that carries the exact property name the setter passed.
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
