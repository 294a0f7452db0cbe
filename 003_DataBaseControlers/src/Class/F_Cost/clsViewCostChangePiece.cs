/*
 * Carries one row of cost change-piece data as a plain mutable object; each property only reads or
 * writes its own backing field, with no validation, conversion or shared state, so a value comes
 * back exactly as it was set.
 */
namespace DataBaseControlers.Class.F_Cost;

public class clsViewCostChangePiece
{
    private long _id;

    /// <summary>
    /// Install and uninstall dates are kept as strings, so nothing here parses them or checks that
    /// the uninstall date falls after the install date.
    /// </summary>
    private string _installDate;

    private string _unInstallDate;

    /// <summary>
    /// CostDomainID and WorkStationID are nullable, so a row with no cost domain or work station
    /// can hold null instead of a made-up ID.
    /// </summary>
    private long? _costDomainID;

    private string _costDomainName;

    private decimal _codeCala;

    private string _calaName;

    private long? _workStationID;

    private string _workStationName;

    private int _defaultUse;

    /// <summary>
    /// Difference is stored as given and is not computed here from DefaultUse and RealUse; RealUse
    /// and Difference may be null, while DefaultUse is an int that starts at 0.
    /// </summary>
    private double? _realUse;

    private double? _difference;

    public long ID
    {
        get { return this._id; }
        set { this._id = value; }
    }


    public string InstallDate
    {
        get { return this._installDate; }
        set { this._installDate = value; }
    }

    public string UnInstallDate
    {
        get { return this._unInstallDate; }
        set { this._unInstallDate = value; }
    }

    public long? CostDomainID
    {
        get { return this._costDomainID; }
        set { this._costDomainID = value; }
    }

    public string CostDomainName
    {
        get { return this._costDomainName; }
        set { this._costDomainName = value; }
    }

    public decimal Code_cala
    {
        get { return this._codeCala; }
        set { this._codeCala = value; }
    }

    public string calaName
    {
        get { return this._calaName; }
        set { this._calaName = value; }
    }

    public long? WorkStationID
    {
        get { return this._workStationID; }
        set { this._workStationID = value; }
    }

    public string WorkStationName
    {
        get { return this._workStationName; }
        set { this._workStationName = value; }
    }

    public int DefaultUse
    {
        get { return this._defaultUse; }
        set { this._defaultUse = value; }
    }

    public double? RealUse
    {
        get { return this._realUse; }
        set { this._realUse = value; }
    }

    public double? Difference
    {
        get { return this._difference; }
        set { this._difference = value; }
    }
}
