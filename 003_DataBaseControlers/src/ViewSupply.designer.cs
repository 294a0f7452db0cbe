using System;
using System.Data;

namespace DataBaseControlers {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ViewSupply")]
	public partial class ViewSupply
	{
		
		private decimal _code_cala;
		
		private System.Nullable<decimal> _storeCode;
		
		private string _floatCode;
		
		private double _tedad;
		
		private System.Nullable<long> _TrakingNumber;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Oncode_calaChanging(decimal value);
		partial void Oncode_calaChanged();
		partial void OnstoreCodeChanging(System.Nullable<decimal> value);
		partial void OnstoreCodeChanged();
		partial void OnfloatCodeChanging(string value);
		partial void OnfloatCodeChanged();
		partial void OntedadChanging(double value);
		partial void OntedadChanged();
		partial void OnTrakingNumberChanging(System.Nullable<long> value);
		partial void OnTrakingNumberChanged();
		#endregion

		public ViewSupply()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code_cala", DbType="Decimal(8,0) NOT NULL")]
		public decimal code_cala
		{
			get
			{
				return this._code_cala;
			}
			set
			{
				if ((this._code_cala != value))
				{
					this.Oncode_calaChanging(value);
					this._code_cala = value;
					this.Oncode_calaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_storeCode", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> storeCode
		{
			get
			{
				return this._storeCode;
			}
			set
			{
				if ((this._storeCode != value))
				{
					this.OnstoreCodeChanging(value);
					this._storeCode = value;
					this.OnstoreCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_floatCode", DbType="NVarChar(50)")]
		public string floatCode
		{
			get
			{
				return this._floatCode;
			}
			set
			{
				if ((this._floatCode != value))
				{
					this.OnfloatCodeChanging(value);
					this._floatCode = value;
					this.OnfloatCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tedad", DbType="Float NOT NULL")]
		public double tedad
		{
			get
			{
				return this._tedad;
			}
			set
			{
				if ((this._tedad != value))
				{
					this.OntedadChanging(value);
					this._tedad = value;
					this.OntedadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt")]
		public System.Nullable<long> TrakingNumber
		{
			get
			{
				return this._TrakingNumber;
			}
			set
			{
				if ((this._TrakingNumber != value))
				{
					this.OnTrakingNumberChanging(value);
					this._TrakingNumber = value;
					this.OnTrakingNumberChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
