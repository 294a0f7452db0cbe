/*
 * Holds one record of identifiers, names, amounts and flags as read-write properties, each a
 * pass-through to a private field with no validation. Amounts mix double and decimal, so
 * arithmetic across them needs explicit casts. Unset numbers read as 0 and unset strings read as
 * null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
    public class clsViewSudBTafkikFactor
    {
        long radif;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        /// <summary>
        /// Kh_for (decimal) and NameKh_for (string) are separate fields. Nothing keeps the name
        /// matched to the code.
        /// </summary>
        decimal khFor;

        public decimal Kh_for
        {
            get { return khFor; }
            set { khFor = value; }
        }
        string nameKhFor;

        public string NameKh_for
        {
            get { return nameKhFor; }
            set { nameKhFor = value; }
        }
        decimal factor;

        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }
        string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        string onvanKharidar;

        public string OnvanKharidar
        {
            get { return onvanKharidar; }
            set { onvanKharidar = value; }
        }
        string onvanVisitor;

        public string OnvanVisitor
        {
            get { return onvanVisitor; }
            set { onvanVisitor = value; }
        }
        /// <summary>
        /// PriceKol is a double while Takhfif and Sud are decimals. For example, PriceKol -
        /// (double)Takhfif needs the cast and leaves the result in binary floating point.
        /// </summary>
        double priceKol;

        public double PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }
        decimal takhfif;

        public decimal Takhfif
        {
            get { return takhfif; }
            set { takhfif = value; }
        }
        decimal sud;

        public decimal Sud
        {
            get { return sud; }
            set { sud = value; }
        }
        string ssett;

        public string Ssett
        {
            get { return ssett; }
            set { ssett = value; }
        }
        string nFactor;

        public string N_factor
        {
            get { return nFactor; }
            set { nFactor = value; }
        }
        /// <summary>
        /// TypeGotr is a byte, so it can only hold 0 to 255. Assigning an int needs a cast:
        /// (byte)300 gives 44 in an unchecked context and throws OverflowException in a checked
        /// one.
        /// </summary>
        byte typeGotr;

        public byte TypeGotr
        {
            get { return typeGotr; }
            set { typeGotr = value; }
        }
        /// <summary>
        /// RowIndex is stored separately from Radif, and nothing here keeps the two values
        /// consistent.
        /// </summary>
        long rowIndex;

        public long RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }
        decimal bargg;

        public decimal Bargg
        {
            get { return bargg; }
            set { bargg = value; }
        }
    }
}
