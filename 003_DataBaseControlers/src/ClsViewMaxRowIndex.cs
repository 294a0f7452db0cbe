/*
 * Holds a MaxRowIndex value alongside the fields d_p, doreh and radif_ch as plain get/set
 * properties, with no query or logic of its own.
 */
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class ClsViewMaxRowIndex
    {
        private string _d_p;

        public string d_p
        {
            get { return _d_p; }
            set { _d_p = value; }
        }
        private byte _doreh;

        public byte doreh
        {
            get { return _doreh; }
            set { _doreh = value; }
        }
        private int _radif_ch;

        public int radif_ch
        {
            get { return _radif_ch; }
            set { _radif_ch = value; }
        }
        /// <summary>
        /// MaxRowIndex is a long, so indexes above the int maximum of 2,147,483,647 still fit.
        /// </summary>
        private long _MaxRowIndex;

        public long MaxRowIndex
        {
            get { return _MaxRowIndex; }
            set { _MaxRowIndex = value; }
        }

    }
}
