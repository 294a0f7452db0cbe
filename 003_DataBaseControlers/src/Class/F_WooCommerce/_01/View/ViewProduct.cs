/*
 * Extends Product with a row version, a status code and a reason phrase.
 */
namespace DataBaseControlers.Class.F_WooCommerce._01.View
{
    public class ViewProduct : Product
    {
        public long RowVersion { get; set; }
        public long StatusCode { get; set; }
        public string ReasonPhrase { get; set; }
    }
}
