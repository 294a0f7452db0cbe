/*
 * Holds a Date string, a double Price and a long ID as plain read-write properties. Date is kept
 * as unparsed text, and the numbers read as 0 when never set.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewPriceRoozaneh
    {
        string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }
        long id;

        public long ID
        {
            get { return id; }
            set { id = value; }
        }
    }
}
