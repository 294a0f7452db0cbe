using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.viewhesab")]
	public partial class viewhesab
	{
		
		private decimal _code;
		
		private string _onvan;
		
		private decimal _kol;
		
		private System.Nullable<decimal> _moin;
		
		private System.Nullable<decimal> _tafsili;
		
		private string _nameKol;
		
		private string _nameMoin;
		
		private string _nameModir;
		
		private long _ID_Level1;
		
		private long _ID_Level2;
		
		private long _ID_Level3;
		
		private System.Nullable<int> _ClienteleClubGroupID;
		
		private System.Nullable<bool> _IsLockHesab;
		
		private string _DatePlight;
		
		private System.Nullable<byte> _ESetrr;
		
		private System.Nullable<byte> _EStatus;
		
		private System.Nullable<byte> _ETypeHS;
		
		private string _hozoori;
		
		private string _extra;
		
		private string _track;
		
		private string _vahed_moin;
		
		private string _vahed_kol;
		
		private string _markaz_hazine;
		
		private string _CodeShobe;
		
		private System.Nullable<int> _IDBank;
		
		private string _ShmHesab;
		
		private System.Nullable<byte> _TypeAccount;
		
		private string _AAddress;
		
		private string _PhoneNumber;
		
		private string _MobileNumber;
		
		private string _FaxNumber;
		
		private string _Email;
		
		private System.Nullable<byte> _ETypeForoshande;
		
		private System.Nullable<byte> _ECreditLimit;
		
		private System.Nullable<decimal> _CodeHazine;
		
		private System.Nullable<byte> _TypeRaste;
		
		private System.Nullable<byte> _TypeActive;
		
		private string _A1;
		
		private string _A2;
		
		private string _A3;
		
		private string _FixedNumber;
		
		private System.Nullable<byte> _EalamatMandeh2;
		
		private System.Nullable<byte> _EManfeatKasriByProfitrate;
		
		private System.Nullable<byte> _EStatusArzLast;
		
		private System.Nullable<byte> _ECaclTypeNerKhForosh;
		
		private System.Nullable<double> _NerkhForosh;
		
		private System.Nullable<double> _MaxKhaliMojoodi;
		
		private System.Nullable<long> _IDMarkaz_Kol;
		
		private System.Nullable<long> _IDMarkaz_Moin;
		
		private double _SumForosh;
		
		private double _SumKhaiedani;
		
		private double _SumKhales;
		
		private double _SumBank;
		
		private double _SumCashBox;
		
		private double _SumTankhah;
		
		private double _SumTankhahGardan;
		
		private double _SumCheckPardakhtDakheli;
		
		private double _SumCheckPardakhtKharej;
		
		private double _SumDaryafty;
		
		private double _SumPardakhty;
		
		private string _codeAgh;
		
		public viewhesab()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(18,0) NOT NULL")]
		public decimal code
		{
			get
			{
				return this._code;
			}
			set
			{
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvan", DbType="NVarChar(MAX)")]
		public string onvan
		{
			get
			{
				return this._onvan;
			}
			set
			{
				if ((this._onvan != value))
				{
					this._onvan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kol", DbType="Decimal(18,0) NOT NULL")]
		public decimal kol
		{
			get
			{
				return this._kol;
			}
			set
			{
				if ((this._kol != value))
				{
					this._kol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_moin", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> moin
		{
			get
			{
				return this._moin;
			}
			set
			{
				if ((this._moin != value))
				{
					this._moin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tafsili", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> tafsili
		{
			get
			{
				return this._tafsili;
			}
			set
			{
				if ((this._tafsili != value))
				{
					this._tafsili = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameKol", DbType="NVarChar(MAX)")]
		public string nameKol
		{
			get
			{
				return this._nameKol;
			}
			set
			{
				if ((this._nameKol != value))
				{
					this._nameKol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameMoin", DbType="NVarChar(MAX)")]
		public string nameMoin
		{
			get
			{
				return this._nameMoin;
			}
			set
			{
				if ((this._nameMoin != value))
				{
					this._nameMoin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameModir", DbType="NVarChar(MAX)")]
		public string nameModir
		{
			get
			{
				return this._nameModir;
			}
			set
			{
				if ((this._nameModir != value))
				{
					this._nameModir = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level1", DbType="BigInt NOT NULL")]
		public long ID_Level1
		{
			get
			{
				return this._ID_Level1;
			}
			set
			{
				if ((this._ID_Level1 != value))
				{
					this._ID_Level1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level2", DbType="BigInt NOT NULL")]
		public long ID_Level2
		{
			get
			{
				return this._ID_Level2;
			}
			set
			{
				if ((this._ID_Level2 != value))
				{
					this._ID_Level2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Level3", DbType="BigInt NOT NULL")]
		public long ID_Level3
		{
			get
			{
				return this._ID_Level3;
			}
			set
			{
				if ((this._ID_Level3 != value))
				{
					this._ID_Level3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClienteleClubGroupID", DbType="Int")]
		public System.Nullable<int> ClienteleClubGroupID
		{
			get
			{
				return this._ClienteleClubGroupID;
			}
			set
			{
				if ((this._ClienteleClubGroupID != value))
				{
					this._ClienteleClubGroupID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLockHesab", DbType="Bit")]
		public System.Nullable<bool> IsLockHesab
		{
			get
			{
				return this._IsLockHesab;
			}
			set
			{
				if ((this._IsLockHesab != value))
				{
					this._IsLockHesab = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePlight", DbType="NVarChar(MAX)")]
		public string DatePlight
		{
			get
			{
				return this._DatePlight;
			}
			set
			{
				if ((this._DatePlight != value))
				{
					this._DatePlight = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESetrr", DbType="TinyInt")]
		public System.Nullable<byte> ESetrr
		{
			get
			{
				return this._ESetrr;
			}
			set
			{
				if ((this._ESetrr != value))
				{
					this._ESetrr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EStatus", DbType="TinyInt")]
		public System.Nullable<byte> EStatus
		{
			get
			{
				return this._EStatus;
			}
			set
			{
				if ((this._EStatus != value))
				{
					this._EStatus = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeHS", DbType="TinyInt")]
		public System.Nullable<byte> ETypeHS
		{
			get
			{
				return this._ETypeHS;
			}
			set
			{
				if ((this._ETypeHS != value))
				{
					this._ETypeHS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hozoori", DbType="NVarChar(MAX)")]
		public string hozoori
		{
			get
			{
				return this._hozoori;
			}
			set
			{
				if ((this._hozoori != value))
				{
					this._hozoori = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_extra", DbType="NVarChar(MAX)")]
		public string extra
		{
			get
			{
				return this._extra;
			}
			set
			{
				if ((this._extra != value))
				{
					this._extra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_track", DbType="NVarChar(MAX)")]
		public string track
		{
			get
			{
				return this._track;
			}
			set
			{
				if ((this._track != value))
				{
					this._track = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed_moin", DbType="NVarChar(MAX)")]
		public string vahed_moin
		{
			get
			{
				return this._vahed_moin;
			}
			set
			{
				if ((this._vahed_moin != value))
				{
					this._vahed_moin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vahed_kol", DbType="NVarChar(MAX)")]
		public string vahed_kol
		{
			get
			{
				return this._vahed_kol;
			}
			set
			{
				if ((this._vahed_kol != value))
				{
					this._vahed_kol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_markaz_hazine", DbType="NVarChar(MAX)")]
		public string markaz_hazine
		{
			get
			{
				return this._markaz_hazine;
			}
			set
			{
				if ((this._markaz_hazine != value))
				{
					this._markaz_hazine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeShobe", DbType="NVarChar(MAX)")]
		public string CodeShobe
		{
			get
			{
				return this._CodeShobe;
			}
			set
			{
				if ((this._CodeShobe != value))
				{
					this._CodeShobe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDBank", DbType="Int")]
		public System.Nullable<int> IDBank
		{
			get
			{
				return this._IDBank;
			}
			set
			{
				if ((this._IDBank != value))
				{
					this._IDBank = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShmHesab", DbType="NVarChar(MAX)")]
		public string ShmHesab
		{
			get
			{
				return this._ShmHesab;
			}
			set
			{
				if ((this._ShmHesab != value))
				{
					this._ShmHesab = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeAccount", DbType="TinyInt")]
		public System.Nullable<byte> TypeAccount
		{
			get
			{
				return this._TypeAccount;
			}
			set
			{
				if ((this._TypeAccount != value))
				{
					this._TypeAccount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AAddress", DbType="NVarChar(MAX)")]
		public string AAddress
		{
			get
			{
				return this._AAddress;
			}
			set
			{
				if ((this._AAddress != value))
				{
					this._AAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneNumber", DbType="NVarChar(MAX)")]
		public string PhoneNumber
		{
			get
			{
				return this._PhoneNumber;
			}
			set
			{
				if ((this._PhoneNumber != value))
				{
					this._PhoneNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileNumber", DbType="NVarChar(MAX)")]
		public string MobileNumber
		{
			get
			{
				return this._MobileNumber;
			}
			set
			{
				if ((this._MobileNumber != value))
				{
					this._MobileNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxNumber", DbType="NVarChar(MAX)")]
		public string FaxNumber
		{
			get
			{
				return this._FaxNumber;
			}
			set
			{
				if ((this._FaxNumber != value))
				{
					this._FaxNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(MAX)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ETypeForoshande", DbType="TinyInt")]
		public System.Nullable<byte> ETypeForoshande
		{
			get
			{
				return this._ETypeForoshande;
			}
			set
			{
				if ((this._ETypeForoshande != value))
				{
					this._ETypeForoshande = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECreditLimit", DbType="TinyInt")]
		public System.Nullable<byte> ECreditLimit
		{
			get
			{
				return this._ECreditLimit;
			}
			set
			{
				if ((this._ECreditLimit != value))
				{
					this._ECreditLimit = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeHazine", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> CodeHazine
		{
			get
			{
				return this._CodeHazine;
			}
			set
			{
				if ((this._CodeHazine != value))
				{
					this._CodeHazine = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeRaste", DbType="TinyInt")]
		public System.Nullable<byte> TypeRaste
		{
			get
			{
				return this._TypeRaste;
			}
			set
			{
				if ((this._TypeRaste != value))
				{
					this._TypeRaste = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeActive", DbType="TinyInt")]
		public System.Nullable<byte> TypeActive
		{
			get
			{
				return this._TypeActive;
			}
			set
			{
				if ((this._TypeActive != value))
				{
					this._TypeActive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A1", DbType="NVarChar(MAX)")]
		public string A1
		{
			get
			{
				return this._A1;
			}
			set
			{
				if ((this._A1 != value))
				{
					this._A1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A2", DbType="NVarChar(MAX)")]
		public string A2
		{
			get
			{
				return this._A2;
			}
			set
			{
				if ((this._A2 != value))
				{
					this._A2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_A3", DbType="NVarChar(MAX)")]
		public string A3
		{
			get
			{
				return this._A3;
			}
			set
			{
				if ((this._A3 != value))
				{
					this._A3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedNumber", DbType="NVarChar(MAX)")]
		public string FixedNumber
		{
			get
			{
				return this._FixedNumber;
			}
			set
			{
				if ((this._FixedNumber != value))
				{
					this._FixedNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EalamatMandeh2", DbType="TinyInt")]
		public System.Nullable<byte> EalamatMandeh2
		{
			get
			{
				return this._EalamatMandeh2;
			}
			set
			{
				if ((this._EalamatMandeh2 != value))
				{
					this._EalamatMandeh2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EManfeatKasriByProfitrate", DbType="TinyInt")]
		public System.Nullable<byte> EManfeatKasriByProfitrate
		{
			get
			{
				return this._EManfeatKasriByProfitrate;
			}
			set
			{
				if ((this._EManfeatKasriByProfitrate != value))
				{
					this._EManfeatKasriByProfitrate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EStatusArzLast", DbType="TinyInt")]
		public System.Nullable<byte> EStatusArzLast
		{
			get
			{
				return this._EStatusArzLast;
			}
			set
			{
				if ((this._EStatusArzLast != value))
				{
					this._EStatusArzLast = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECaclTypeNerKhForosh", DbType="TinyInt")]
		public System.Nullable<byte> ECaclTypeNerKhForosh
		{
			get
			{
				return this._ECaclTypeNerKhForosh;
			}
			set
			{
				if ((this._ECaclTypeNerKhForosh != value))
				{
					this._ECaclTypeNerKhForosh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NerkhForosh", DbType="Float")]
		public System.Nullable<double> NerkhForosh
		{
			get
			{
				return this._NerkhForosh;
			}
			set
			{
				if ((this._NerkhForosh != value))
				{
					this._NerkhForosh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxKhaliMojoodi", DbType="Float")]
		public System.Nullable<double> MaxKhaliMojoodi
		{
			get
			{
				return this._MaxKhaliMojoodi;
			}
			set
			{
				if ((this._MaxKhaliMojoodi != value))
				{
					this._MaxKhaliMojoodi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMarkaz_Kol", DbType="BigInt")]
		public System.Nullable<long> IDMarkaz_Kol
		{
			get
			{
				return this._IDMarkaz_Kol;
			}
			set
			{
				if ((this._IDMarkaz_Kol != value))
				{
					this._IDMarkaz_Kol = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMarkaz_Moin", DbType="BigInt")]
		public System.Nullable<long> IDMarkaz_Moin
		{
			get
			{
				return this._IDMarkaz_Moin;
			}
			set
			{
				if ((this._IDMarkaz_Moin != value))
				{
					this._IDMarkaz_Moin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumForosh", DbType="Float NOT NULL")]
		public double SumForosh
		{
			get
			{
				return this._SumForosh;
			}
			set
			{
				if ((this._SumForosh != value))
				{
					this._SumForosh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumKhaiedani", DbType="Float NOT NULL")]
		public double SumKhaiedani
		{
			get
			{
				return this._SumKhaiedani;
			}
			set
			{
				if ((this._SumKhaiedani != value))
				{
					this._SumKhaiedani = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumKhales", DbType="Float NOT NULL")]
		public double SumKhales
		{
			get
			{
				return this._SumKhales;
			}
			set
			{
				if ((this._SumKhales != value))
				{
					this._SumKhales = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumBank", DbType="Float NOT NULL")]
		public double SumBank
		{
			get
			{
				return this._SumBank;
			}
			set
			{
				if ((this._SumBank != value))
				{
					this._SumBank = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumCashBox", DbType="Float NOT NULL")]
		public double SumCashBox
		{
			get
			{
				return this._SumCashBox;
			}
			set
			{
				if ((this._SumCashBox != value))
				{
					this._SumCashBox = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumTankhah", DbType="Float NOT NULL")]
		public double SumTankhah
		{
			get
			{
				return this._SumTankhah;
			}
			set
			{
				if ((this._SumTankhah != value))
				{
					this._SumTankhah = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumTankhahGardan", DbType="Float NOT NULL")]
		public double SumTankhahGardan
		{
			get
			{
				return this._SumTankhahGardan;
			}
			set
			{
				if ((this._SumTankhahGardan != value))
				{
					this._SumTankhahGardan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumCheckPardakhtDakheli", DbType="Float NOT NULL")]
		public double SumCheckPardakhtDakheli
		{
			get
			{
				return this._SumCheckPardakhtDakheli;
			}
			set
			{
				if ((this._SumCheckPardakhtDakheli != value))
				{
					this._SumCheckPardakhtDakheli = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumCheckPardakhtKharej", DbType="Float NOT NULL")]
		public double SumCheckPardakhtKharej
		{
			get
			{
				return this._SumCheckPardakhtKharej;
			}
			set
			{
				if ((this._SumCheckPardakhtKharej != value))
				{
					this._SumCheckPardakhtKharej = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumDaryafty", DbType="Float NOT NULL")]
		public double SumDaryafty
		{
			get
			{
				return this._SumDaryafty;
			}
			set
			{
				if ((this._SumDaryafty != value))
				{
					this._SumDaryafty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SumPardakhty", DbType="Float NOT NULL")]
		public double SumPardakhty
		{
			get
			{
				return this._SumPardakhty;
			}
			set
			{
				if ((this._SumPardakhty != value))
				{
					this._SumPardakhty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeAgh", DbType="NVarChar(12)")]
		public string codeAgh
		{
			get
			{
				return this._codeAgh;
			}
			set
			{
				if ((this._codeAgh != value))
				{
					this._codeAgh = value;
				}
			}
		}
	}
}
