/*
 * Holds one club customer as a plain settable data object with no logic, pairing identity and
 * contact fields with group and guild names.
 */
using System;

namespace DataBaseControlers.Class.F_ClienteleClub {
    public class ClsViewClubCustomer {
        public Int64 telId { get; set; }
        /// <summary>
        /// Nullable, so a missing code stays null rather than zero.
        /// </summary>
        public decimal? code { get; set; }
        public String name { get; set; }

        public int? ClienteleClubGroupID { get; set; }
        public String GroupName { get; set; }
        public String EnName { get; set; }
        public String codeMeli { get; set; }
        public string cardNumber { get; set; }
        public String Mobile1 { get; set; }
        public String FatherName { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when never set.
        /// </summary>
        public int WebPayType { get; set; }
        public int WebReportStatus { get; set; }
        public String GuildName { get; set; }

    }
}
