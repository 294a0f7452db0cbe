/*
 * Contract for a price source, where GetPrice takes no arguments and returns one price as a
 * double.
 */
namespace DataBaseControlers.Class.F_Factor.Price
{
    interface IPrice
    {
        double GetPrice();
    }
}
