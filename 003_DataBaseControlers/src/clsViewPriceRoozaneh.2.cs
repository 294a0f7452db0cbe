/*
 * Holds a string Date, a double Price and a long ID as get/set properties with no validation. Date
 * is kept as text, so no date parsing happens here.
 */
namespace DataBaseControlers
{
    public class clsViewPriceRoozaneh
    {
        private string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }


        private double price;

        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private long id;

        public long ID
        {
            get { return id; }
            set { id = value; }
        }

    }
}
