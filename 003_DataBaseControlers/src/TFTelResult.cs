/*
 * Carries one row of a LINQ to SQL result that pairs identity values (row number, record index,
 * tel id, code) with many text columns for names, numbers, addresses and extra settings. Each
 * ColumnAttribute names the private field in Storage, so LINQ to SQL writes the fields straight
 * while materializing, and the setters run only when callers use them. Every column after the
 * first four is NVarChar(MAX) and maps to a string that is null when the database value is NULL.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	public partial class TFTelResult
	{
		
		/// <summary>
		/// Int NOT NULL maps to a plain int with no null state.
		/// </summary>
		private int _RowNumber;
		
		/// <summary>
		/// recIndex and telID are BigInt NOT NULL held as long, so values beyond int range, such as
		/// 3000000000, arrive intact.
		/// </summary>
		private long _recIndex;
		
		private long _telID;
		
		/// <summary>
		/// code is Decimal(18,0) without NOT NULL, so it may have no value; it is the only nullable
		/// value type in this class.
		/// </summary>
		private System.Nullable<decimal> _code;
		
		/// <summary>
		/// codeGroup is NVarChar(MAX) text, unlike the decimal code above, so callers get a string
		/// and must parse it for any numeric use.
		/// </summary>
		private string _codeGroup;
		
		private string _person;
		
		private string _title;
		
		/// <summary>
		/// fname and lname are separate columns beside person and title; this class never combines
		/// them.
		/// </summary>
		private string _fname;
		
		private string _lname;
		
		/// <summary>
		/// tel, mobile and fax are single text values kept apart from the numbered Mobile1..3,
		/// phone1..3 and Fax1 columns further down; no setter keeps them in step.
		/// </summary>
		private string _tel;
		
		private string _mobile;
		
		private string _fax;
		
		/// <summary>
		/// CodeNaghshVoroodFaaliat and TozihatNaghshVoroodFaaliat are two independent strings;
		/// nothing here checks that one is set when the other is.
		/// </summary>
		private string _CodeNaghshVoroodFaaliat;
		
		private string _TozihatNaghshVoroodFaaliat;
		
		private string _telwork;
		
		private string _website;
		
		private string _email;
		
		private string _optional;
		
		/// <summary>
		/// country, state, city, post and postalCode are five separate columns; none is derived
		/// from another.
		/// </summary>
		private string _country;
		
		private string _state;
		
		private string _city;
		
		private string _post;
		
		private string _postalCode;
		
		private string _Array;
		
		/// <summary>
		/// CountGrid and HeightGrid are text columns, so a caller that needs numbers must parse
		/// them and handle null or non-numeric text.
		/// </summary>
		private string _CountGrid;
		
		private string _HeightGrid;
		
		private string _HardWord;
		
		private string _Bodget;
		
		private string _MarkazDaramad;
		
		private string _Mobile1;
		
		private string _Mobile2;
		
		private string _Mobile3;
		
		/// <summary>
		/// onvanMobile1 to onvanMobile3 share their suffixes with Mobile1 to Mobile3, but the link
		/// exists only in the names; each is its own column.
		/// </summary>
		private string _onvanMobile1;
		
		private string _onvanMobile2;
		
		private string _onvanMobile3;
		
		private string _phone1;
		
		private string _phone2;
		
		private string _phone3;
		
		/// <summary>
		/// CodeCity1 to CodeCity3 match phone1 to phone3 by suffix in the same name-only way.
		/// </summary>
		private string _CodeCity1;
		
		private string _CodeCity2;
		
		private string _CodeCity3;
		
		private string _Fax1;
		
		/// <summary>
		/// CodeCityFax1 likewise sits beside Fax1 with no check between them.
		/// </summary>
		private string _CodeCityFax1;
		
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create an instance before filling the
		/// fields; strings and code start null, and the other numbers start at zero.
		/// </summary>
		public TFTelResult()
		{
		}
		
		/// <summary>
		/// Storage points at _RowNumber, so rows read from the database bypass this setter. With no
		/// Name given, the column name defaults to the property name, so renaming a property
		/// rebinds it to a different column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNumber", DbType="Int NOT NULL")]
		public int RowNumber
		{
			get
			{
				return this._RowNumber;
			}
			set
			{
				// The guard skips the store when the value is unchanged. No event or flag follows
				// either way, so the effect equals a direct assignment.
				if ((this._RowNumber != value))
				{
					this._RowNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recIndex", DbType="BigInt NOT NULL")]
		public long recIndex
		{
			get
			{
				return this._recIndex;
			}
			set
			{
				if ((this._recIndex != value))
				{
					this._recIndex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telID", DbType="BigInt NOT NULL")]
		public long telID
		{
			get
			{
				return this._telID;
			}
			set
			{
				if ((this._telID != value))
				{
					this._telID = value;
				}
			}
		}
		
		/// <summary>
		/// Scale 0 means the database holds whole numbers of up to 18 digits, which decimal reads
		/// without loss.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_code", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> code
		{
			get
			{
				return this._code;
			}
			set
			{
				// Lifted !=: null against null is equal and skips the store, while null against 7
				// is unequal and assigns.
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no length limit on the mapped string, and this class neither
		/// truncates nor checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeGroup", DbType="NVarChar(MAX)")]
		public string codeGroup
		{
			get
			{
				return this._codeGroup;
			}
			set
			{
				// String != compares content, so assigning an equal but separate string instance
				// keeps the old reference.
				if ((this._codeGroup != value))
				{
					this._codeGroup = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_person", DbType="NVarChar(MAX)")]
		public string person
		{
			get
			{
				return this._person;
			}
			set
			{
				// Null and empty differ here: changing null to "" passes the check and stores the
				// empty string.
				if ((this._person != value))
				{
					this._person = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(MAX)")]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this._title = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fname", DbType="NVarChar(MAX)")]
		public string fname
		{
			get
			{
				return this._fname;
			}
			set
			{
				if ((this._fname != value))
				{
					this._fname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lname", DbType="NVarChar(MAX)")]
		public string lname
		{
			get
			{
				return this._lname;
			}
			set
			{
				if ((this._lname != value))
				{
					this._lname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tel", DbType="NVarChar(MAX)")]
		public string tel
		{
			get
			{
				return this._tel;
			}
			set
			{
				if ((this._tel != value))
				{
					this._tel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mobile", DbType="NVarChar(MAX)")]
		public string mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				if ((this._mobile != value))
				{
					this._mobile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fax", DbType="NVarChar(MAX)")]
		public string fax
		{
			get
			{
				return this._fax;
			}
			set
			{
				if ((this._fax != value))
				{
					this._fax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeNaghshVoroodFaaliat", DbType="NVarChar(MAX)")]
		public string CodeNaghshVoroodFaaliat
		{
			get
			{
				return this._CodeNaghshVoroodFaaliat;
			}
			set
			{
				if ((this._CodeNaghshVoroodFaaliat != value))
				{
					this._CodeNaghshVoroodFaaliat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TozihatNaghshVoroodFaaliat", DbType="NVarChar(MAX)")]
		public string TozihatNaghshVoroodFaaliat
		{
			get
			{
				return this._TozihatNaghshVoroodFaaliat;
			}
			set
			{
				if ((this._TozihatNaghshVoroodFaaliat != value))
				{
					this._TozihatNaghshVoroodFaaliat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telwork", DbType="NVarChar(MAX)")]
		public string telwork
		{
			get
			{
				return this._telwork;
			}
			set
			{
				if ((this._telwork != value))
				{
					this._telwork = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_website", DbType="NVarChar(MAX)")]
		public string website
		{
			get
			{
				return this._website;
			}
			set
			{
				if ((this._website != value))
				{
					this._website = value;
				}
			}
		}
		
		/// <summary>
		/// website and email are plain strings, with no format check anywhere in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="NVarChar(MAX)")]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this._email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_optional", DbType="NVarChar(MAX)")]
		public string optional
		{
			get
			{
				return this._optional;
			}
			set
			{
				if ((this._optional != value))
				{
					this._optional = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_country", DbType="NVarChar(MAX)")]
		public string country
		{
			get
			{
				return this._country;
			}
			set
			{
				if ((this._country != value))
				{
					this._country = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state", DbType="NVarChar(MAX)")]
		public string state
		{
			get
			{
				return this._state;
			}
			set
			{
				if ((this._state != value))
				{
					this._state = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", DbType="NVarChar(MAX)")]
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				if ((this._city != value))
				{
					this._city = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_post", DbType="NVarChar(MAX)")]
		public string post
		{
			get
			{
				return this._post;
			}
			set
			{
				if ((this._post != value))
				{
					this._post = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalCode", DbType="NVarChar(MAX)")]
		public string postalCode
		{
			get
			{
				return this._postalCode;
			}
			set
			{
				if ((this._postalCode != value))
				{
					this._postalCode = value;
				}
			}
		}
		
		/// <summary>
		/// Array is only a column name here; the property holds a string, not an array.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Array", DbType="NVarChar(MAX)")]
		public string Array
		{
			get
			{
				return this._Array;
			}
			set
			{
				if ((this._Array != value))
				{
					this._Array = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountGrid", DbType="NVarChar(MAX)")]
		public string CountGrid
		{
			get
			{
				return this._CountGrid;
			}
			set
			{
				if ((this._CountGrid != value))
				{
					this._CountGrid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeightGrid", DbType="NVarChar(MAX)")]
		public string HeightGrid
		{
			get
			{
				return this._HeightGrid;
			}
			set
			{
				if ((this._HeightGrid != value))
				{
					this._HeightGrid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HardWord", DbType="NVarChar(MAX)")]
		public string HardWord
		{
			get
			{
				return this._HardWord;
			}
			set
			{
				if ((this._HardWord != value))
				{
					this._HardWord = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bodget", DbType="NVarChar(MAX)")]
		public string Bodget
		{
			get
			{
				return this._Bodget;
			}
			set
			{
				if ((this._Bodget != value))
				{
					this._Bodget = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkazDaramad", DbType="NVarChar(MAX)")]
		public string MarkazDaramad
		{
			get
			{
				return this._MarkazDaramad;
			}
			set
			{
				if ((this._MarkazDaramad != value))
				{
					this._MarkazDaramad = value;
				}
			}
		}
		
		/// <summary>
		/// Mobile1 differs from mobile above by case and suffix; each maps to its own column, and
		/// writing one leaves the other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile1", DbType="NVarChar(MAX)")]
		public string Mobile1
		{
			get
			{
				return this._Mobile1;
			}
			set
			{
				if ((this._Mobile1 != value))
				{
					this._Mobile1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile2", DbType="NVarChar(MAX)")]
		public string Mobile2
		{
			get
			{
				return this._Mobile2;
			}
			set
			{
				if ((this._Mobile2 != value))
				{
					this._Mobile2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile3", DbType="NVarChar(MAX)")]
		public string Mobile3
		{
			get
			{
				return this._Mobile3;
			}
			set
			{
				if ((this._Mobile3 != value))
				{
					this._Mobile3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanMobile1", DbType="NVarChar(MAX)")]
		public string onvanMobile1
		{
			get
			{
				return this._onvanMobile1;
			}
			set
			{
				if ((this._onvanMobile1 != value))
				{
					this._onvanMobile1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanMobile2", DbType="NVarChar(MAX)")]
		public string onvanMobile2
		{
			get
			{
				return this._onvanMobile2;
			}
			set
			{
				if ((this._onvanMobile2 != value))
				{
					this._onvanMobile2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_onvanMobile3", DbType="NVarChar(MAX)")]
		public string onvanMobile3
		{
			get
			{
				return this._onvanMobile3;
			}
			set
			{
				if ((this._onvanMobile3 != value))
				{
					this._onvanMobile3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phone1", DbType="NVarChar(MAX)")]
		public string phone1
		{
			get
			{
				return this._phone1;
			}
			set
			{
				if ((this._phone1 != value))
				{
					this._phone1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phone2", DbType="NVarChar(MAX)")]
		public string phone2
		{
			get
			{
				return this._phone2;
			}
			set
			{
				if ((this._phone2 != value))
				{
					this._phone2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phone3", DbType="NVarChar(MAX)")]
		public string phone3
		{
			get
			{
				return this._phone3;
			}
			set
			{
				if ((this._phone3 != value))
				{
					this._phone3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCity1", DbType="NVarChar(MAX)")]
		public string CodeCity1
		{
			get
			{
				return this._CodeCity1;
			}
			set
			{
				if ((this._CodeCity1 != value))
				{
					this._CodeCity1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCity2", DbType="NVarChar(MAX)")]
		public string CodeCity2
		{
			get
			{
				return this._CodeCity2;
			}
			set
			{
				if ((this._CodeCity2 != value))
				{
					this._CodeCity2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCity3", DbType="NVarChar(MAX)")]
		public string CodeCity3
		{
			get
			{
				return this._CodeCity3;
			}
			set
			{
				if ((this._CodeCity3 != value))
				{
					this._CodeCity3 = value;
				}
			}
		}
		
		/// <summary>
		/// Fax1 is independent of fax above; both may hold different numbers at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax1", DbType="NVarChar(MAX)")]
		public string Fax1
		{
			get
			{
				return this._Fax1;
			}
			set
			{
				if ((this._Fax1 != value))
				{
					this._Fax1 = value;
				}
			}
		}
		
		/// <summary>
		/// To add a column, add a field, a property whose attribute names that field in Storage,
		/// and the same guarded setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCityFax1", DbType="NVarChar(MAX)")]
		public string CodeCityFax1
		{
			get
			{
				return this._CodeCityFax1;
			}
			set
			{
				if ((this._CodeCityFax1 != value))
				{
					this._CodeCityFax1 = value;
				}
			}
		}
		
	}
}
