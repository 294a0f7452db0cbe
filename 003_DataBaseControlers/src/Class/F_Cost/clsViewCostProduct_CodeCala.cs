/*
 * Pairs a long cost product ID with a decimal cala code; both properties simply pass through to
 * their fields.
 */
namespace DataBaseControlers.Class.F_Cost;

public class clsViewCostProduct_CodeCala
{
    private long _costProductID;

    private decimal _codeCala;

    public long CostProductID
    {
        get { return this._costProductID; }
        set { this._costProductID = value; }
    }

    public decimal CodeCala
    {
        get { return this._codeCala; }
        set { this._codeCala = value; }
    }
}
