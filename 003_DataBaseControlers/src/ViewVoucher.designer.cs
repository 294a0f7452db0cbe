using System;
using System.ComponentModel;
using System.Data;

namespace DataBaseControlers {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ViewVoucher")]
	public partial class ViewVoucher
	{
		
		private decimal _VoucherNumber;
		
		private string _VoucherDate;
		
		private decimal _AccountCode;
		
		private decimal _debtor;
		
		private decimal _creditor;
		
		private string _Description;
		
		private string _star_Description;
		
		private System.Guid _RecordID;
		
		private long _TrakingNumber;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnVoucherNumberChanging(decimal value);
		partial void OnVoucherNumberChanged();
		partial void OnVoucherDateChanging(string value);
		partial void OnVoucherDateChanged();
		partial void OnAccountCodeChanging(decimal value);
		partial void OnAccountCodeChanged();
		partial void OndebtorChanging(decimal value);
		partial void OndebtorChanged();
		partial void OncreditorChanging(decimal value);
		partial void OncreditorChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void Onstar_DescriptionChanging(string value);
		partial void Onstar_DescriptionChanged();
		partial void OnRecordIDChanging(System.Guid value);
		partial void OnRecordIDChanged();
		partial void OnTrakingNumberChanging(long value);
		partial void OnTrakingNumberChanged();
		#endregion

		public ViewVoucher()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="Decimal(7,0) NOT NULL")]
		public decimal VoucherNumber
		{
			get
			{
				return this._VoucherNumber;
			}
			set
			{
				if ((this._VoucherNumber != value))
				{
					this.OnVoucherNumberChanging(value);
					this._VoucherNumber = value;
					this.OnVoucherNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string VoucherDate
		{
			get
			{
				return this._VoucherDate;
			}
			set
			{
				if ((this._VoucherDate != value))
				{
					this.OnVoucherDateChanging(value);
					this._VoucherDate = value;
					this.OnVoucherDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountCode", DbType="Decimal(10,0) NOT NULL")]
		public decimal AccountCode
		{
			get
			{
				return this._AccountCode;
			}
			set
			{
				if ((this._AccountCode != value))
				{
					this.OnAccountCodeChanging(value);
					this._AccountCode = value;
					this.OnAccountCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_debtor", DbType="Decimal(15,0) NOT NULL")]
		public decimal debtor
		{
			get
			{
				return this._debtor;
			}
			set
			{
				if ((this._debtor != value))
				{
					this.OndebtorChanging(value);
					this._debtor = value;
					this.OndebtorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditor", DbType="Decimal(15,0) NOT NULL")]
		public decimal creditor
		{
			get
			{
				return this._creditor;
			}
			set
			{
				if ((this._creditor != value))
				{
					this.OncreditorChanging(value);
					this._creditor = value;
					this.OncreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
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
					this.OnDescriptionChanging(value);
					this._Description = value;
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_star_Description", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string star_Description
		{
			get
			{
				return this._star_Description;
			}
			set
			{
				if ((this._star_Description != value))
				{
					this.Onstar_DescriptionChanging(value);
					this._star_Description = value;
					this.Onstar_DescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="UniqueIdentifier NOT NULL")]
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
					this.OnRecordIDChanging(value);
					this._RecordID = value;
					this.OnRecordIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrakingNumber", DbType="BigInt NOT NULL")]
		public long TrakingNumber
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
