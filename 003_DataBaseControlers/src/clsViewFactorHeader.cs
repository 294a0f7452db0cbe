/*
 * Carries the header fields of one record as a plain data object. The fields are decimals,
 * strings, ints, longs, one double, two nullable values, a Guid and a DateTime, each exposed
 * through a get/set property over a private field. Setters store whatever they are given with no
 * checks, and no property derives from another. The object is therefore only as consistent as the
 * code that fills it, and it has only the implicit constructor.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewFactorHeader
    {
        private decimal kh_for;

        public decimal Kh_for
        {
            get { return kh_for; }
            set { kh_for = value; }
        }
        private decimal factor;

        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }
        /// <summary>
        /// Kept as a string and never parsed here, unlike DateTraking below, so its format and
        /// validity depend entirely on the caller.
        /// </summary>
        private string date;

        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private decimal factorRooz;

        public decimal FactorRooz
        {
            get { return factorRooz; }
            set { factorRooz = value; }
        }
        /// <summary>
        /// RowIndex and UserID are long, while most numeric values here are decimal. Assigning a
        /// decimal to them needs an explicit cast, which throws OverflowException when the value is
        /// outside the long range.
        /// </summary>
        private long rowIndex;

        public long RowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }
        private long userID;

        public long UserID
        {
            get { return userID; }
            set { userID = value; }
        }
        private decimal code_kf;

        public decimal Code_kf
        {
            get { return code_kf; }
            set { code_kf = value; }
        }
        private int modat;

        public int Modat
        {
            get { return modat; }
            set { modat = value; }
        }
        private decimal barname;

        public decimal Barname
        {
            get { return barname; }
            set { barname = value; }
        }
        private string kamun;

        public string Kamun
        {
            get { return kamun; }
            set { kamun = value; }
        }
        private decimal baskul;

        public decimal Baskul
        {
            get { return baskul; }
            set { baskul = value; }
        }
        private decimal cod_rann;

        public decimal Cod_rann
        {
            get { return cod_rann; }
            set { cod_rann = value; }
        }
        private string cod_rannonvan;

        public string Cod_rannonvan
        {
            get { return cod_rannonvan; }
            set { cod_rannonvan = value; }
        }
        private decimal madan;

        public decimal Madan
        {
            get { return madan; }
            set { madan = value; }
        }
        /// <summary>
        /// The only double in this class. Converting it to decimal for use with the decimal fields
        /// needs an explicit cast, which throws OverflowException for NaN, infinity or magnitudes
        /// beyond the decimal range.
        /// </summary>
        private double fi_ker;

        public double Fi_ker
        {
            get { return fi_ker; }
            set { fi_ker = value; }
        }
        private decimal anam;

        public decimal Anam
        {
            get { return anam; }
            set { anam = value; }
        }
        private int synehKar;

        public int SynehKar
        {
            get { return synehKar; }
            set { synehKar = value; }
        }
        private string sh_san_f;

        public string Sh_san_f
        {
            get { return sh_san_f; }
            set { sh_san_f = value; }
        }
        private decimal taraf;

        public decimal Taraf
        {
            get { return taraf; }
            set { taraf = value; }
        }
        private string sharh;

        public string Sharh
        {
            get { return sharh; }
            set { sharh = value; }
        }
        private string sharh2;

        public string Sharh2
        {
            get { return sharh2; }
            set { sharh2 = value; }
        }
        private int code_ser;

        public int Code_ser
        {
            get { return code_ser; }
            set { code_ser = value; }
        }
        private int miz;

        public int Miz
        {
            get { return miz; }
            set { miz = value; }
        }
        /// <summary>
        /// Nullable byte: null means no value was assigned, distinct from 0, and stored values
        /// range from 0 to 255.
        /// </summary>
        private byte? iDSubstation;

        public byte? IDSubstation
        {
            get { return iDSubstation; }
            set { iDSubstation = value; }
        }
         
        /// <summary>
        /// Three states: true, false and null. A caller testing IsInput == true treats null the
        /// same as false.
        /// </summary>
        private bool? isInput;

        public bool? IsInput
        {
            get { return isInput; }
            set { isInput = value; }
        }

        private Guid recordID;

        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
        /// <summary>
        /// DateTime is a value type, so this reads DateTime.MinValue when never set, rather than
        /// null.
        /// </summary>
        private DateTime dateTraking;

        public DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }
        private long trakingNumber;

        public long TrakingNumber
        {
            get { return trakingNumber; }
            set { trakingNumber = value; }
        }

    }
}
