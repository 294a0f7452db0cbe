using Newtonsoft.Json;
using System.Collections.Generic;

namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    /// <summary>
    /// A shop customer: its record id and the shop's user id; the shop's reply of new customers
    /// holds them in data.result.
    /// </summary>
    public class ViewCustomer
    {
        public string RecordID { get; set; }
        public long User_id { get; set; }
        public DataCustomer data { get; set; }

        /// <summary>
        /// This customer as the system's type T: the fields of the same names are copied.
        /// </summary>
        public T GetForSys<T>()
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(this));
        }
    }

    public class DataCustomer
    {
        public int status { get; set; }
        public List<NewCustomer> result { get; set; }
    }
}
