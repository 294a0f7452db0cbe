/*
 * Looks up an item's price for a client-club group from the price lists linked to that group, and
 * returns one price column picked by the requested price type. The constructor fixes the item,
 * price type, date and group. Each GetPrice call then runs a fresh query with those values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.OleDb;


namespace DataBaseControlers.Class.F_Factor.Price
{
    public class ClienteleClubPrice : IPrice
    {

        private readonly Utilities.EnTypePrice ETypePrice;

        private readonly decimal CodeKala;
        private readonly String CurrentDate;
        private readonly int GroupID;
        /// <summary>
        /// The values are stored read-only, so one instance answers for a single item, group, date
        /// and price type.
        /// </summary>
        public ClienteleClubPrice(decimal CodeKala, Utilities.EnTypePrice ETypePrice, String CurrentDate, int GroupID)
        {
            this.CodeKala = CodeKala;
            this.ETypePrice = ETypePrice;
            this.CurrentDate = CurrentDate;
            this.GroupID = GroupID;
        }

        /// <summary>
        /// The item's price in the price lists of the club group: a general list always applies,
        /// a date-range list only when CurrentDate falls inside it (date-range lists win over
        /// general ones). The column is the one ETypePrice selects, as in SavedPrice; 0 when the
        /// group has no price for the item.
        /// </summary>
        public double GetPrice()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null);
            byte GeneralList = clsMath.val_byteEnum(EnPriceList_ListType.به_صورت_کلی);
            byte DateRangeList = clsMath.val_byteEnum(EnPriceList_ListType.بازه_تاریخی);
            byte ListPrice = clsMath.val_byteEnum(EnPriceKala2_PriceType.لیست_قیمت);
            // Joins the group's links to price lists and then to their item rows; the (int?) cast
            // matches the nullable PriceList_ID, so rows without a list never join. Dates are
            // compared as strings, so FromDate, ToDate and CurrentDate need the same fixed-width
            // format for the range test to hold.
            pricekala2 row = (from g in db.clienteleclubgrouppricelists
                              join l in db.pricelists on g.PriceListID equals l.ID
                              join p in db.pricekala2s on (int?)l.ID equals p.PriceList_ID
                              where g.GroupID == GroupID && p.code_cala == CodeKala && p.PriceType == ListPrice
                                    && (l.ListType == GeneralList
                                        || (l.ListType == DateRangeList && l.FromDate.CompareTo(CurrentDate) <= 0 && l.ToDate.CompareTo(CurrentDate) >= 0))
                              orderby l.ListType descending
                              select p).FirstOrDefault();
            if (row == null)
                return 0;
            // Any price type not listed in the switch falls through to 0, the same value returned
            // when no row is found.
            switch (ETypePrice)
            {
                case EnTypePrice.قيمت_نقد_فروش: return (double)row.price_for;
                case EnTypePrice.قيمت_روال_فروش: return (double)row.price_for2;
                case EnTypePrice.قيمت_مدت_فروش: return (double)row.price_for3;
                case EnTypePrice.قيمت_دیگر_فروش: return (double)row.price_for4;
                case EnTypePrice.قیمت_مصرف_کننده: return (double)row.ConsumerPrice;
                case EnTypePrice.قیمت_مصرف_کننده2: return (double)row.ConsumerPrice2;
                case EnTypePrice.قیمت_مصرف_کننده3: return (double)row.ConsumerPrice3;
            }
            return 0;
        }
    }
}
