/*
 * Data holder pairing an SMS service number with its sim card type code and type name.
 */
namespace DataBaseControlers.Class.F_SMS
{
    public class clsViewSMSServiceNumber
    {
        public int ID { get; set; }
        public string Number { get; set; }
        public string SimCardTypeName { get; set; }
        public byte SimCardType { get; set; }
    }
}
