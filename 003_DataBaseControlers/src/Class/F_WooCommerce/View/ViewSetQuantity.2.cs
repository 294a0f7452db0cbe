/*
 * Adds a row version, a status code and a reason phrase to the inherited SetQuantity members, with
 * no logic.
 */
using System;

namespace DataBaseControlers.Class.F_WooCommerce.View
{
    public class ViewSetQuantity : SetQuantity
    {
        public long RowVersion { get; set; }
        public long StatusCode { get; set; }
        public String ReasonPhrase { get; set; }
    }
}
