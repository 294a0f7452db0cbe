/*
 * Holds one cost domain record as a plain mutable data object: its name, date range, base time and
 * day counts, a default flag, an end marker and a set of decimal totals and averages. Each
 * property only gets or sets its own private field, so nothing is derived, validated or kept in
 * step here, and any relation between the totals must be kept by whoever fills the object.
 */
using Utilities;

namespace DataBaseControlers.Class.F_Cost;

public class clsViewCostDomain
{
    private long _id;

    private string _domainName;

    /// <summary>
    /// The range bounds are strings; nothing here parses them or checks that AzTarikh comes before
    /// TaTarikh.
    /// </summary>
    private string _azTarikh;

    private string _taTarikh;

    private decimal _baseTime;

    private decimal _numberDay;

    private bool _defaultDomain;

    /// <summary>
    /// EndDomain is a byte rather than a bool, so it can carry any value from 0 to 255, unlike the
    /// true/false DefaultDomain above.
    /// </summary>
    private byte _endDomain;

    /// <summary>
    /// The Sum fields are stored totals; SumSang through SumSang4 are independent and are not added
    /// to one another or to SumKup.
    /// </summary>
    private decimal _sumKup;

    private decimal _sumSang;

    private decimal _sumSang2;

    private decimal _sumSang3;

    private decimal _sumSang4;

    private decimal _domainDayCount;

    private decimal _domainTimeCount;

    /// <summary>
    /// SangFromKup and MoadelGateKup are stored as given and are not calculated here from SumSang,
    /// SumKup or CountSeriallKup.
    /// </summary>
    private decimal _sangFromKup;

    private decimal _countSeriallKup;

    private decimal _moadelGateKup;

    /// <summary>
    /// kh_for is a decimal code whose display text is kept separately in kh_forName; the two are
    /// not linked, so changing one leaves the other as it was.
    /// </summary>
    private decimal _khFor;

    private string _khForName;

    private decimal _factor;

    public long ID
    {
        get { return this._id; }
        set { this._id = value; }
    }
    public string DomainName
    {
        get { return this._domainName; }
        set { this._domainName = value; }
    }

    public string AzTarikh
    {
        get { return this._azTarikh; }
        set { this._azTarikh = value; }
    }

    public string TaTarikh
    {
        get { return this._taTarikh; }
        set { this._taTarikh = value; }
    }

    public decimal BaseTime
    {
        get { return this._baseTime; }
        set { this._baseTime = value; }
    }

    public decimal NumberDay
    {
        get { return this._numberDay; }
        set { this._numberDay = value; }
    }

    public bool DefaultDomain
    {
        get { return this._defaultDomain; }
        set { this._defaultDomain = value; }
    }

    public byte EndDomain
    {
        get { return this._endDomain; }
        set { this._endDomain = value; }
    }

    public decimal SumKup
    {
        get { return this._sumKup; }
        set { this._sumKup = value; }
    }

    public decimal SumSang
    {
        get { return this._sumSang; }
        set { this._sumSang = value; }
    }

    public decimal SumSang2
    {
        get { return this._sumSang2; }
        set { this._sumSang2 = value; }
    }

    public decimal SumSang3
    {
        get { return this._sumSang3; }
        set { this._sumSang3 = value; }
    }

    public decimal SumSang4
    {
        get { return this._sumSang4; }
        set { this._sumSang4 = value; }
    }

    public decimal DomainDayCount
    {
        get { return this._domainDayCount; }
        set { this._domainDayCount = value; }
    }

    public decimal DomainTimeCount
    {
        get { return this._domainTimeCount; }
        set { this._domainTimeCount = value; }
    }

    public decimal SangFromKup
    {
        get { return this._sangFromKup; }
        set { this._sangFromKup = value; }
    }

    public decimal CountSeriallKup
    {
        get { return this._countSeriallKup; }
        set { this._countSeriallKup = value; }
    }

    public decimal MoadelGateKup
    {
        get { return this._moadelGateKup; }
        set { this._moadelGateKup = value; }
    }
    public decimal kh_for
    {
        get { return this._khFor; }
        set { this._khFor = value; }
    }

    public string kh_forName
    {
        get { return this._khForName; }
        set { this._khForName = value; }
    }

    public decimal factor
    {
        get { return this._factor; }
        set { this._factor = value; }
    }
}
