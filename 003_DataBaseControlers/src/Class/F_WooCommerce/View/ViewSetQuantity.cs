/*
 * Extends SetQuantity with a row version, a status code and a reason phrase, each kept in a
 * private field and read or stored as given, with no checks.
 */
namespace DataBaseControlers.Class.F_WooCommerce.View
{
    public class ViewSetQuantity:SetQuantity
    {
        private long _RowVersion;
        private long _StatusCode;
        private string _ReasonPhrase;       
        public long RowVersion
        {
            get { return _RowVersion; }
            set
            {

                _RowVersion = value;
            }
        }
        public long StatusCode
        {
            get { return _StatusCode; }
            set
            {

                _StatusCode = value;
            }
        }
        public string ReasonPhrase
        {
            get { return _ReasonPhrase; }
            set
            {

                _ReasonPhrase = value;
            }
        }
        /// <summary>
        /// Only runs the base constructor, so the three added values start as 0, 0 and null.
        /// </summary>
        public ViewSetQuantity() : base()
        {
            
        }
    }
}
