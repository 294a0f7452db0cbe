/*
 * Looks up a last purchase price for one item as an IPrice implementation. The constructor
 * captures the item codes, three ViewLevelAfloat filters and an optional end date. GetPrice then
 * builds a default title list from four configuration flags, asks ClsDBSelects.GetDtLastPrice to
 * fill a table, and returns the first nonzero price found in it, or 0.
 */
using Utilities;

namespace DataBaseControlers.Class.F_Factor.Price;

public class LastPurchasePrice : IPrice
{
    private readonly decimal CodeKala;

    private readonly string Code_Cala2;

    private readonly string TaTarikh;

    private readonly ViewLevelAfloat vLevelAfloat1;

    private readonly ViewLevelAfloat vLevelAfloat2;

    private readonly ViewLevelAfloat vLevelAfloat3;

    /// <summary>
    /// TaTarikh defaults to an empty string when no end date is given; all arguments are kept
    /// readonly, so every GetPrice call on one instance runs the same query.
    /// </summary>
    public LastPurchasePrice(decimal CodeKala, string Code_Cala2, ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, string TaTarikh = "")
    {
        this.CodeKala = CodeKala;
        this.Code_Cala2 = Code_Cala2;
        this.vLevelAfloat1 = vLevelAfloat1;
        this.vLevelAfloat2 = vLevelAfloat2;
        this.vLevelAfloat3 = vLevelAfloat3;
        this.TaTarikh = TaTarikh;
    }

    public double GetPrice()
    {
        System.Data.DataTable dataTable = new System.Data.DataTable();
        long num = 0L;
        // New query helper objects are created on each call; nothing is cached between calls.
        ClsDBSelects clsDBSelects = new ClsDBSelects();
        clsDBTitle clsDBTitle = new clsDBTitle();
        ClsDBSelects clsDBSelects2 = clsDBSelects;
        string value = TaTarikh;
        ClsDBSelects clsDBSelects3 = clsDBSelects2;
        decimal code_Kala = CodeKala;
        clsDBTitle clsDBTitle2 = clsDBTitle;
        bool val_AnbarMoadel = Utilities.clsCnf.___KMAMND;
        bool val_Estan = Utilities.clsCnf.___KPF;
        bool val_Moadel = Utilities.clsCnf.___EMADNM;
        bool val_Emadnm = Utilities.clsCnf.___EPKH;
        LinqDataBaseDataContext val_AnbarMojudi = null;
        System.Collections.Generic.List<int> defaultMojudiTitle = clsDBTitle2.GetDefaultMojudiTitle(val_AnbarMoadel, val_Estan, val_Moadel, val_Emadnm, val_AnbarMojudi);
        // The decimal CodeKala is cast to int, which drops any fraction and throws
        // OverflowException outside the int range.
        clsDBSelects3.GetDtLastPrice(ref dataTable, (int)code_Kala, Utilities.clsMath.val_int(Code_Cala2), 0, "", false, defaultMojudiTitle, vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, false, true, value);
        // Rows are checked in the order the table was filled; for example, prices 0, 0, 1500, 1200
        // give 1500, while an empty table or all-zero prices leave num at 0.
        foreach (System.Data.DataRow row in dataTable.Rows)
        {
            if (Utilities.clsMath.val_long(row["price"].ToString().Trim()) != 0)
            {
                num = Utilities.clsMath.val_long(row["price"].ToString().Trim());
                break;
            }
        }

        // The long result widens implicitly to the method's double return type.
        return num;
    }
}
