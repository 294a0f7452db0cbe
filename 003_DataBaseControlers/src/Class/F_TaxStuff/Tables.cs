/*
 * Two plain, changeable data holders: one is named as the header view and one as the body view of
 * an invoice sent to a tax service, with one object per row. Each public property reads and writes
 * exactly one private field, with no checks, conversion or side effects, so a value you assign
 * comes back unchanged. Neither class holds a reference to the other, and nothing here ties a body
 * object to its header. Callers fill the members themselves, in any order. Members never set keep
 * the type defaults: zero for int and decimal, and null for string and Nullable.
 */
#region using

using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.Sql;
using System.Data.SqlClient;

#endregion

namespace DataBaseControlers.Class.F_TaxStuff
{
	/// <summary>
	/// Header object. All its properties are independent, so setting one never changes another, and
	/// nothing is derived or recalculated on assignment.
	/// </summary>
	public class ViewHeadreSendInvoiceToGovTax
	{

		/// <summary>
		/// A plain int rather than a Nullable, so an ID that was never assigned reads as 0 and
		/// cannot be told apart from a stored 0. Compare ParentFactorHeaderGovTaxID, which can be
		/// null.
		/// </summary>
		private int _factorHeadreGovTaxID;
		public int FactorHeadreGovTaxID
		{
			get { return this._factorHeadreGovTaxID; }
			set { this._factorHeadreGovTaxID = value; }
		}

		/// <summary>
		/// This date and the two below are kept as text, so nothing parses or checks the format on
		/// assignment. Sorting these values compares characters, not calendar order, unless every
		/// value uses the same fixed-width layout.
		/// </summary>
		private string _factorHeadreDate;
		public string FactorHeadreDate
		{
			get { return this._factorHeadreDate; }
			set { this._factorHeadreDate = value; }
		}

		private string _dateEdit;
		public string DateEdit
		{
			get { return this._dateEdit; }
			set { this._dateEdit = value; }
		}

		private string _date;
		public string Date
		{
			get { return this._date; }
			set { this._date = value; }
		}

		/// <summary>
		/// Held as a decimal, so a code assigned here keeps any fractional part the caller passes;
		/// nothing rounds it to a whole number.
		/// </summary>
		private decimal _code_kf;
		public decimal Code_kf
		{
			get { return this._code_kf; }
			set { this._code_kf = value; }
		}

		private string _onvanCode_kf;
		public string OnvanCode_kf
		{
			get { return this._onvanCode_kf; }
			set { this._onvanCode_kf = value; }
		}

		/// <summary>
		/// The lowercase name is the public member name exactly as written. Code that looks up
		/// properties by exact name must use this spelling, and renaming it breaks every caller
		/// compiled against it.
		/// </summary>
		private decimal _factor;
		public decimal factor
		{
			get { return this._factor; }
			set { this._factor = value; }
		}

		private string _namekh_for;
		public string Namekh_for
		{
			get { return this._namekh_for; }
			set { this._namekh_for = value; }
		}

		private decimal _kh_for;
		public decimal kh_for
		{
			get { return this._kh_for; }
			set { this._kh_for = value; }
		}

		private string _taxid;
		public string Taxid
		{
			get { return this._taxid; }
			set { this._taxid = value; }
		}

		private int _inty;
		public int Inty
		{
			get { return this._inty; }
			set { this._inty = value; }
		}

		private string _inno;
		public string Inno
		{
			get { return this._inno; }
			set { this._inno = value; }
		}

		private string _irtaxid;
		public string Irtaxid
		{
			get { return this._irtaxid; }
			set { this._irtaxid = value; }
		}

		/// <summary>
		/// Ins and StrIns are separate fields with no link between them, so setting the number
		/// leaves the text unchanged and a caller that reads both must fill both. The same holds
		/// for Inp/strInp, Setm/StrSetm and Insr/StrInsr.
		/// </summary>
		private int _ins;
		public int Ins
		{
			get { return this._ins; }
			set { this._ins = value; }
		}

		private string _strIns;
		public string StrIns
		{
			get { return this._strIns; }
			set { this._strIns = value; }
		}

		private int _inp;
		public int Inp
		{
			get { return this._inp; }
			set { this._inp = value; }
		}

		private string _strInp;
		public string strInp
		{
			get { return this._strInp; }
			set { this._strInp = value; }
		}

		private string _tins;
		public string Tins
		{
			get { return this._tins; }
			set { this._tins = value; }
		}

		private int _tob;
		public int Tob
		{
			get { return this._tob; }
			set { this._tob = value; }
		}

		private string _bid;
		public string Bid
		{
			get { return this._bid; }
			set { this._bid = value; }
		}

		private string _tinb;
		public string Tinb
		{
			get { return this._tinb; }
			set { this._tinb = value; }
		}

		private string _bpc;
		public string Bpc
		{
			get { return this._bpc; }
			set { this._bpc = value; }
		}

		private string _billid;
		public string Billid
		{
			get { return this._billid; }
			set { this._billid = value; }
		}

		/// <summary>
		/// This decimal and the ones that follow are stored as given. No member sums them or checks
		/// them against the body objects' decimals, so any agreement between them depends entirely
		/// on the code that fills both.
		/// </summary>
		private decimal _tprdis;
		public decimal Tprdis
		{
			get { return this._tprdis; }
			set { this._tprdis = value; }
		}

		private decimal _tdis;
		public decimal Tdis
		{
			get { return this._tdis; }
			set { this._tdis = value; }
		}

		private decimal _tadis;
		public decimal Tadis
		{
			get { return this._tadis; }
			set { this._tadis = value; }
		}

		private decimal _tvam;
		public decimal Tvam
		{
			get { return this._tvam; }
			set { this._tvam = value; }
		}

		private decimal _todam;
		public decimal Todam
		{
			get { return this._todam; }
			set { this._todam = value; }
		}

		private decimal _tbill;
		public decimal Tbill
		{
			get { return this._tbill; }
			set { this._tbill = value; }
		}

		private int _setm;
		public int Setm
		{
			get { return this._setm; }
			set { this._setm = value; }
		}

		private string _strSetm;
		public string StrSetm
		{
			get { return this._strSetm; }
			set { this._strSetm = value; }
		}

		private decimal _cap;
		public decimal Cap
		{
			get { return this._cap; }
			set { this._cap = value; }
		}

		private decimal _insp;
		public decimal Insp
		{
			get { return this._insp; }
			set { this._insp = value; }
		}

		private string _myID;
		public string MyID
		{
			get { return this._myID; }
			set { this._myID = value; }
		}

		private string _taxBillStatus;
		public string TaxBillStatus
		{
			get { return this._taxBillStatus; }
			set { this._taxBillStatus = value; }
		}

		private string _taxBillParentID;
		public string TaxBillParentID
		{
			get { return this._taxBillParentID; }
			set { this._taxBillParentID = value; }
		}

		private string _alphabeticCode;
		public string AlphabeticCode
		{
			get { return this._alphabeticCode; }
			set { this._alphabeticCode = value; }
		}

		private string _numericCode;
		public string NumericCode
		{
			get { return this._numericCode; }
			set { this._numericCode = value; }
		}

		/// <summary>
		/// Defaults to 0 when never set, so a reader cannot tell an unset rate from an assigned
		/// zero.
		/// </summary>
		private decimal _exchangeRate;
		public decimal ExchangeRate
		{
			get { return this._exchangeRate; }
			set { this._exchangeRate = value; }
		}

		private int _insr;
		public int Insr
		{
			get { return this._insr; }
			set { this._insr = value; }
		}

		private string _strInsr;
		public string StrInsr
		{
			get { return this._strInsr; }
			set { this._strInsr = value; }
		}

		/// <summary>
		/// Unlike FactorHeadreGovTaxID this is Nullable, so null stays distinct from 0. Check
		/// HasValue before reading Value, because Value throws InvalidOperationException when the
		/// field is null.
		/// </summary>
		private Nullable<int> _parentFactorHeaderGovTaxID;
		public Nullable<int> ParentFactorHeaderGovTaxID
		{
			get { return this._parentFactorHeaderGovTaxID; }
			set { this._parentFactorHeaderGovTaxID = value; }
		}
	}


	/// <summary>
	/// Body object, one per line row. Most members are plain decimals that read 0 when unset, mixed
	/// with a few string and int members.
	/// </summary>
	public class ViewBodySendInvoiceToGovTax
	{

		private decimal _code_cala;
		public decimal	Code_cala
		{
			get { return this._code_cala; }
			set { this._code_cala = value; }
		}

		private string _nameCode_cala;
		public string NameCode_cala
		{
			get { return this._nameCode_cala; }
			set { this._nameCode_cala = value; }
		}

		private string _sstid;
		public string Sstid
		{
			get { return this._sstid; }
			set { this._sstid = value; }
		}

		private string _sstt;
		public string Sstt
		{
			get { return this._sstt; }
			set { this._sstt = value; }
		}

		private int _sIDVat;
		public int SIDVat
		{
			get { return this._sIDVat; }
			set { this._sIDVat = value; }
		}

		/// <summary>
		/// The only nullable member of this class, so a null here stays distinct from 0, while
		/// every other decimal in the class reads 0 when unset.
		/// </summary>
		private Nullable<decimal> _darsMal;
		public Nullable<decimal> DarsMal
		{
			get { return this._darsMal; }
			set { this._darsMal = value; }
		}

		private decimal _am;
		public decimal	Am
		{
			get { return this._am; }
			set { this._am = value; }
		}

		private string _unitName;
		public string UnitName
		{
			get { return this._unitName; }
			set { this._unitName = value; }
		}

		private decimal _fee;
		public decimal	Fee
		{
			get { return this._fee; }
			set { this._fee = value; }
		}

		private decimal _prdis;
		public decimal	Prdis
		{
			get { return this._prdis; }
			set { this._prdis = value; }
		}

		private decimal _dis;
		public decimal	Dis
		{
			get { return this._dis; }
			set { this._dis = value; }
		}

		private decimal _adis;
		public decimal	Adis
		{
			get { return this._adis; }
			set { this._adis = value; }
		}

		private decimal _vra;
		public decimal	Vra
		{
			get { return this._vra; }
			set { this._vra = value; }
		}

		private decimal _vam;
		public decimal	Vam
		{
			get { return this._vam; }
			set { this._vam = value; }
		}

		private decimal _odr;
		public decimal	Odr
		{
			get { return this._odr; }
			set { this._odr = value; }
		}

		private decimal _odam;
		public decimal	Odam
		{
			get { return this._odam; }
			set { this._odam = value; }
		}

		private decimal _tsstam;
		public decimal	Tsstam
		{
			get { return this._tsstam; }
			set { this._tsstam = value; }
		}

		/// <summary>
		/// A string like the header's MyID, and null rather than empty when never assigned, so
		/// callers that compare or concatenate it must allow for null.
		/// </summary>
		private string _myID;
		public string MyID
		{
			get { return this._myID; }
			set { this._myID = value; }
		}

		private decimal _netWeight;
		public decimal NetWeight
		{
			get { return this._netWeight; }
			set { this._netWeight = value; }
		}

		private decimal _currencyValue;
		public decimal	CurrencyValue
		{
			get { return this._currencyValue; }
			set { this._currencyValue = value; }
		}

		private decimal _rialValue;
		public decimal	RialValue
		{
			get { return this._rialValue; }
			set { this._rialValue = value; }
		}

		/// <summary>
		/// kh_for, factor and Namekh_for repeat header members by name and type but are separate
		/// fields filled on their own. Changing a header object does not update them, and nothing
		/// checks that the two agree.
		/// </summary>
		private decimal _kh_for;
		public decimal	kh_for
		{
			get { return this._kh_for; }
			set { this._kh_for = value; }
		}

		private decimal _factor;
		public decimal	factor
		{
			get { return this._factor; }
			set { this._factor = value; }
		}

		private string _namekh_for;
		public string Namekh_for
		{
			get { return this._namekh_for; }
			set { this._namekh_for = value; }
		}
	}

}
