/*
 * Holds one order line as a plain data object: thirteen private fields, each read and written
 * through a matching public property, with no checks or conversion.
 */
namespace DataBaseControlers.Class.F_WooCommerce.View.orders
{
    public class OrderProducts
    {
        /// <summary>
        /// String fields stay null and int fields stay 0 until a caller sets them, since nothing
        /// here assigns defaults.
        /// </summary>
        private string _recordID;
        /// <summary>
        /// price, dues and taxation are kept as text while their percent fields are ints, so
        /// callers must parse them before doing arithmetic.
        /// </summary>
        private string _price;
        private string _itemCode;
        private int _total;
        private int _discount;
        private int _discountPercent;
        private string _dues;
        private int _duesPercent;
        private string _taxation;
        private int _taxPercent;
        private int _itemCode2;
        private int _typePrice;
        private int _packet;


        /// <summary>
        /// Each property passes values straight through, so any value, including null or negative
        /// numbers, is stored as given.
        /// </summary>
        public string recordID { get => _recordID; set => _recordID = value; }
        public string price { get => _price; set => _price = value; }
        public string itemCode { get => _itemCode; set => _itemCode = value; }
        public int total { get => _total; set => _total = value; }
        public int discount { get => _discount; set => _discount = value; }
        public int discountPercent { get => _discountPercent; set => _discountPercent = value; }
        public string dues { get => _dues; set => _dues = value; }
        public int duesPercent { get => _duesPercent; set => _duesPercent = value; }
        public string taxation { get => _taxation; set => _taxation = value; }
        public int taxPercent { get => _taxPercent; set => _taxPercent = value; }
        public int itemCode2 { get => _itemCode2; set => _itemCode2 = value; }
        public int typePrice { get => _typePrice; set => _typePrice = value; }
        public int packet { get => _packet; set => _packet = value; }
    }
}
