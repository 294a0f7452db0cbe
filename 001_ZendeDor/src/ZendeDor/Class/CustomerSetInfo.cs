/*
 * Pairs a numeric customer ID with a string record ID.
 */
namespace ZendeDor.Class
{
    public class CustomerSetInfo
    {
        public long customerID { get; set; }

        public string recordID { get; set; }
    }
}
