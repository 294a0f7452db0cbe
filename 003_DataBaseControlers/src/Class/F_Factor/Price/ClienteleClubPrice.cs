using System;
using System.Windows.Forms;
using Utilities;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.OleDb;


namespace DataBaseControlers.Class.F_Factor.Price
{
    /// <summary>
    /// Holds the inputs for a club price of one item; the values are fixed at construction and are
    /// never changed afterwards.
    /// </summary>
    public class ClienteleClubPrice : IPrice
    {

        private readonly Utilities.EnTypePrice ETypePrice;

        private readonly decimal CodeKala;
        /// <summary>
        /// The date is kept as text exactly as passed in, with no parsing or check.
        /// </summary>
        private readonly String CurrentDate;
        private readonly int GroupID;
        public ClienteleClubPrice(decimal CodeKala, Utilities.EnTypePrice ETypePrice, String CurrentDate, int GroupID)
        {
            this.CodeKala = CodeKala;
            this.ETypePrice = ETypePrice;
            this.CurrentDate = CurrentDate;
            this.GroupID = GroupID;
        }
    }
}
