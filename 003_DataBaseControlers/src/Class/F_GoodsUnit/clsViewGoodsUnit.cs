/*
 * Carries a goods unit's ID and UnitName as a plain settable pair, with no checks or logic.
 */
namespace DataBaseControlers.Class.F_GoodsUnit
{
  public  class clsViewGoodsUnit
    {
      int ID_;

      public int ID
      {
          get { return ID_; }
          set { ID_ = value; }
      }
      string UnitName_;

      public string UnitName
      {
          get { return UnitName_; }
          set { UnitName_ = value; }
      }
    }
}
