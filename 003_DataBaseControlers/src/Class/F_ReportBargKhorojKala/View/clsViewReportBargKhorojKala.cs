/*
 * Holds one row of this report's listing: an int ID, a Date kept as a string, a decimal Code_ran
 * and its Onvan_ran text, each a plain settable property.
 */
namespace DataBaseControlers.Class.F_ReportBargKhorojKala.View
{
   public class ClsViewReportBargKhorojKala
    {
       int ID_;

       public int ID
       {
           get { return ID_; }
           set { ID_ = value; }
       }
       string Date_;

       public string Date
       {
           get { return Date_; }
           set { Date_ = value; }
       }
       decimal Code_ran_;
       public decimal Code_ran
       {
           get { return Code_ran_; }
           set { Code_ran_ = value; }
       }
       string Onvan_ran_;

       public string Onvan_ran
       {
           get { return Onvan_ran_; }
           set { Onvan_ran_ = value; }
       }
   }
}
