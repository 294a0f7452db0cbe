/*
 * Contract for any type that can report a price as a double.
 */
namespace DataBaseControlers.Class.F_Factor.Price
{
    public interface IPrice
    {
        double GetPrice();
    }
}
