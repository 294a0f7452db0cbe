/*
 * Plain carrier of eight public settable properties with no logic or validation.
 */
using System.Windows.Forms;

namespace DataBaseControlers.Class.F_ClienteleClub
{
   public  class ClsViewClubCustomer
    {

        public long telId { set; get; }
        /// <summary>
        /// Nullable, so an absent value stays null rather than zero.
        /// </summary>
        public decimal? code { set; get; }
        public string name { set; get; }
        public int? ClienteleClubGroupID { set; get; }
        public string GroupName { set; get; }
        public string EnName { set; get; }
        public string codeMeli { set; get; }
        public string cardNumber { set; get; }
    }
}
