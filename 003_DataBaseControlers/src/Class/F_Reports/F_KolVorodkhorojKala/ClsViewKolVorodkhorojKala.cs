/*
 * Holds one record's values in public read-write auto-properties with no logic or checks, so any
 * consistency among them rests with the code that fills it.
 */
using System.Windows.Forms;

namespace DataBaseControlers.Class.F_Reports.F_KolVorodkhorojKala
{
    /// <summary>
    /// A new instance starts with every numeric property at zero and every string property at null.
    /// </summary>
    public class ClsViewKolVorodkhorojKala 
    {
        public int RowNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as decimal while CodeKala2 is an int, so an explicit cast between them truncates
        /// any fraction and throws OverflowException outside the int range.
        /// </summary>
        public decimal CodeKala
        {
            get;
            set;
        }
        public string NameKala
        {
            get;
            set;
        }
        public string Fanni
        {
            get;
            set;
        }
        public string vahed
        {
            get;
            set;
        }
        public int CodeKala2
        {
            get;
            set;
        }
        public string NameKala2
        {
            get;
            set;
        }
        public string Serial
        {
            get;
            set;
        }

        public long ID_Level1
        {
            get;
            set;
        }

        public long ID_Level2
        {
            get;
            set;
        }

        public long ID_Level3
        {
            get;
            set;
        }
        public string NameLevel1
        {
            get;
            set;
        }

        public string NameLevel2
        {
            get;
            set;
        }

        public string NameLevel3
        {
            get;
            set;
        }

        public decimal Tedad
        {
            get;
            set;
        }
        public decimal Kh_for
        {
            get;
            set;
        }
        public string NameKh_for
        {
            get;
            set;
        }
        public decimal Factor
        {
            get;
            set;
        }
        /// <summary>
        /// Kept as text, so no date format or range is enforced here.
        /// </summary>
        public string DateFactor
        {
            get;
            set;
        }

        public decimal priceKhales
        {
            get;
            set;
        }
        /// <summary>
        /// Not computed from other properties; it holds only what is assigned.
        /// </summary>
        public decimal PriceKol
        {
            get;
            set;
        }
    }
}
