/*
 * Holds category data as plain settable properties, with no checks or logic.
 */
namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    public class Category
    {
      public string code { get; set; }
      /// <summary>
      /// Typed as int, unlike the string code property above.
      /// </summary>
      public int  parent_code { get; set; }
      public string name { get; set; }
      public string image { get; set; }
      public string typeLevel { get; set; }
      public byte typeShow { get; set; }
      public string recordID { get; set; }
      
    }
}
