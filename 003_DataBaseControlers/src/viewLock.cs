/*
 * Holds four values. san_no, factor and maxEventID each have a field of the same name, while
 * kh_for reads and writes the field _san_code, which no other member uses. Setters write only when
 * the new value differs.
 */
using System.Data.Entity;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;

namespace DataBaseControlers
{
    public class viewLock
    {
        private decimal _san_no;
        /// <summary>
        /// This field backs the kh_for property. No san_code property exists, so a rename must keep
        /// the two in step.
        /// </summary>
        private decimal _san_code;
        private decimal _factor;
        private long _maxEventID;


        public viewLock()
        {

        }


        public decimal san_no
        {
            get { return this._san_no; }
            set
            {
                if ((this._san_no != value))
                    this._san_no = value;
            }
        }
        public decimal kh_for
        {
            get { return this._san_code; }
            set
            {
                if ((this._san_code != value))
                    this._san_code = value;
            }
        }
        public decimal factor
        {
            get { return this._factor; }
            set
            {
                if ((this._factor != value))
                    this._factor = value;
            }
        }
        /// <summary>
        /// maxEventID is a long, while the other three values are decimals, so copying between them
        /// needs a cast that truncates fractions.
        /// </summary>
        public long maxEventID
        {
            get { return this._maxEventID; }
            set
            {
                if ((this._maxEventID != value))
                    this._maxEventID = value;
            }
        }
    }
}
