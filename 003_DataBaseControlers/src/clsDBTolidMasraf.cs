namespace DataBaseControlers
{
   /// <summary>
   /// This class has no members yet.
   /// </summary>
   public partial class clsDBTolidMasraf
    {
    }
}
