/*
 * Holds one cost estimate row for a cost product and control account as a mutable data object,
 * with yearly, daily and per-time prices, work-time and capacity figures, and an EnDirectType
 * value. Every property passes straight through to its own field.
 */
using Utilities;

namespace DataBaseControlers.Class.F_Cost;

public class clsViewCostEstimateEdari
{
    /// <summary>
    /// The product ID is a decimal here, while clsViewCostProduct_CodeCala keeps CostProductID as a
    /// long, so copying this value into a long needs an explicit cast.
    /// </summary>
    private decimal _costProductID;

    private decimal _codeHesabControl;

    private string _onvanHesabControl;

    /// <summary>
    /// YearPrice, DailyPrice and TimePrice are not derived from one another or from the work-time
    /// fields; each holds whatever was assigned.
    /// </summary>
    private decimal _yearPrice;

    private decimal _dailyPrice;

    private decimal _timePrice;

    private decimal _dailyWorkTime;

    private decimal _countWorkDay;

    private decimal _yearlyWorkTime;

    private decimal _yearlyCapacity;

    /// <summary>
    /// A new instance starts with the enum's zero value until DirectType is set.
    /// </summary>
    private EnDirectType _directType;

    public decimal CostProduct_ID
    {
        get { return this._costProductID; }
        set { this._costProductID = value; }
    }

    public decimal CodeHesabControl
    {
        get { return this._codeHesabControl; }
        set { this._codeHesabControl = value; }
    }

    public string OnvanHesabControl
    {
        get { return this._onvanHesabControl; }
        set { this._onvanHesabControl = value; }
    }

    public decimal YearPrice
    {
        get { return this._yearPrice; }
        set { this._yearPrice = value; }
    }

    public decimal DailyPrice
    {
        get { return this._dailyPrice; }
        set { this._dailyPrice = value; }
    }

    public decimal TimePrice
    {
        get { return this._timePrice; }
        set { this._timePrice = value; }
    }

    public decimal DailyWorkTime
    {
        get { return this._dailyWorkTime; }
        set { this._dailyWorkTime = value; }
    }

    public decimal CountWorkDay
    {
        get { return this._countWorkDay; }
        set { this._countWorkDay = value; }
    }

    public decimal YearlyWorkTime
    {
        get { return this._yearlyWorkTime; }
        set { this._yearlyWorkTime = value; }
    }

    public decimal YearlyCapacity
    {
        get { return this._yearlyCapacity; }
        set { this._yearlyCapacity = value; }
    }

    public EnDirectType DirectType
    {
        get { return this._directType; }
        set { this._directType = value; }
    }
}
