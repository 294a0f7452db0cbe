/*
 * Maps the dbo.serialimage table, storing a Serial string, an ImagePath string and a CodeCala
 * number under a database-generated integer key. It has no associations, so none of its setters
 * throw foreign-key exceptions. Each setter raises the changing and changed events only when the
 * value actually differs.
 */
using System;
using System.Data.SqlTypes;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.serialimage")]
	public partial class serialimage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Holds 0 on a new object until the row is inserted.
		/// </summary>
		private int _ID;
		
		private string _Serial;
		
		private string _ImagePath;
		
		private decimal _CodeCala;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public serialimage()
		{

			OnCreated();
		}
		
		/// <summary>
		/// IDENTITY with AutoSync.OnInsert means the database assigns the number and LINQ to SQL
		/// writes it back into this property after the insert is submitted.
		/// </summary>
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
		
		/// <summary>
		/// Marked non-null for the mapping; the setter itself does no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._Serial != value))
				{
					this.OnSerialChanging(value);
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
					this.OnSerialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImagePath", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string ImagePath
		{
			get
			{
				return this._ImagePath;
			}
			set
			{
				if ((this._ImagePath != value))
				{
					this.OnImagePathChanging(value);
					this.SendPropertyChanging();
					this._ImagePath = value;
					this.SendPropertyChanged("ImagePath");
					this.OnImagePathChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain Decimal(8,0) column with no mapped association, so changing it never throws and
		/// touches no other object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCala", DbType="Decimal(8,0) NOT NULL")]
		public decimal CodeCala
		{
			get
			{
				return this._CodeCala;
			}
			set
			{
				if ((this._CodeCala != value))
				{
					this.OnCodeCalaChanging(value);
					this.SendPropertyChanging();
					this._CodeCala = value;
					this.SendPropertyChanged("CodeCala");
					this.OnCodeCalaChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		    
		public event PropertyChangedEventHandler PropertyChanged;
		    

		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Optional hooks; calls to any that another part of the class does not implement are
		/// removed by the compiler.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnSerialChanging(string value);
		partial void OnSerialChanged();
		partial void OnImagePathChanging(string value);
		partial void OnImagePathChanged();
		partial void OnCodeCalaChanging(decimal value);
		partial void OnCodeCalaChanged();
	}
}
