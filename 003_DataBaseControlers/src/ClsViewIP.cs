/*
 * Row shape pairing a row number with an IP string, with display labels for bound views.
 */
using System.ComponentModel;

namespace DataBaseControlers
{
    public class ClsViewIP
    {
        [DisplayName("ردیف")]
        public long radif { get; set; }
        [DisplayName("ای پی")]
        public string IP { get; set; }
    }
}
