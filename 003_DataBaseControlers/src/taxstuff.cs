/*
 * Maps one row of dbo.taxstuff to a change-tracked LINQ to SQL entity with a decimal key, three
 * required text columns and a TinyInt value. Each setter skips a value equal to the stored one.
 * Otherwise it calls the partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls the Changed hook. The row is the parent of anbar rows whose TaxStuffID
 * holds its ID. Callbacks on the anbars collection set or clear each anbar's taxstuff reference as
 * rows join or leave it.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Data.Linq.SqlClient;
using System.Data.Common;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.taxstuff")]
	public partial class taxstuff : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name args, so PropertyChanging never names the member that is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;

		private string _DescriptionOfID;

		private string _Date;

		private string _Type;

		private byte _Vat;

		/// <summary>
		/// Holds the anbar rows linked through TaxStuffID. attach_anbars and detach_anbars keep
		/// each row's back-reference in step with this set.
		/// </summary>
		private EntitySet<anbar> _anbars;

		#region Extensibility Method Definitions
		partial void OnIDChanging(decimal value);
		partial void OnIDChanged();
		partial void OnDescriptionOfIDChanging(string value);
		partial void OnDescriptionOfIDChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		partial void OnTypeChanging(string value);
		partial void OnTypeChanged();
		partial void OnVatChanging(byte value);
		partial void OnVatChanged();
		#endregion
		
		public taxstuff()
		{
			this._anbars = new EntitySet<anbar>(new Action<anbar>(this.attach_anbars), new Action<anbar>(this.detach_anbars));

		}
		
		/// <summary>
		/// Decimal(13,0) holds whole numbers of up to 13 digits, for example 1234567890123. The key
		/// is not database-generated, so the value set here is the one inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Decimal(13,0) NOT NULL", IsPrimaryKey=true)]
		public decimal ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionOfID", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string DescriptionOfID
		{
			get
			{
				return this._DescriptionOfID;
			}
			set
			{
				if ((this._DescriptionOfID != value))
				{
					this.OnDescriptionOfIDChanging(value);
					this.SendPropertyChanging();
					this._DescriptionOfID = value;
					this.SendPropertyChanged("DescriptionOfID");
					this.OnDescriptionOfIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Date is plain text of at most 10 characters. This class applies no date type or format
		/// check to it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt is held as a byte, which limits Vat to 0 through 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vat", DbType="TinyInt NOT NULL")]
		public byte Vat
		{
			get
			{
				return this._Vat;
			}
			set
			{
				if ((this._Vat != value))
				{
					this.OnVatChanging(value);
					this.SendPropertyChanging();
					this._Vat = value;
					this.SendPropertyChanged("Vat");
					this.OnVatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="taxstuff_anbar", Storage="_anbars", ThisKey="ID", OtherKey="TaxStuffID")]
		public EntitySet<anbar> anbars
		{
			get
			{
				return this._anbars;
			}
			set
			{
				// Replaces the contents via Assign, so attach_anbars and detach_anbars run for
				// each anbar that is added or removed.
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
		/// Runs when an anbar is added to anbars. It announces this entity as changing, then points
		/// the anbar's taxstuff back at this row.
		/// </summary>
		private void attach_anbars(anbar entity)
		{
			this.SendPropertyChanging();
			entity.taxstuff = this;
		}
		
		private void detach_anbars(anbar entity)
		{
			this.SendPropertyChanging();
			entity.taxstuff = null;
		}
	}
}
#pragma warning restore 1591
