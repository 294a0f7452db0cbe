/*
 * Holds a goods unit's numeric ID and its unit name as plain settable properties.
 */
namespace DataBaseControlers.Class.F_GoodsUnit
{
    public class clsViewGoodsUnit
    {
        private int _ID;
        private string _UnitName;

        public int ID { get => _ID; set => _ID = value; }
        public string UnitName { get => _UnitName; set => _UnitName = value; }
    }
}
