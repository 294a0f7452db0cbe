/*
 * Holds a supply record's Code_Cala, tedad, R_Version and optional ID_WC; the values can be set
 * only within this assembly.
 */
namespace DataBaseControlers.Class.F_WooCommerce.View
{
    public class ClsViewSupply
    {
        public decimal Code_Cala
        {
            get;
            internal set;
        }
        public double tedad
        {
            get;
            internal set;
        }
        public long R_Version
        {
            get;
            internal set;
        }
        public int? ID_WC
        {
            get;
            internal set;
        }

    }
}
