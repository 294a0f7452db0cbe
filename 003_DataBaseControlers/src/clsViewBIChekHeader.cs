/*
 * Holds one row of plain values behind get/set properties that return exactly what was stored,
 * with no parsing or checks; a new instance has null strings and zero numbers.
 */
namespace DataBaseControlers
{
    using System;

    public class clsViewBIChekHeader
    {
        private string _dP;
        private byte _doreh;
        private int _rdifCh;
        /// <summary>
        /// Number is a decimal while Rdif_ch is an int, so the two can hold different ranges, and
        /// nothing in this class compares or syncs them.
        /// </summary>
        private decimal _number;
        private string _shHesab;
        private string _shekSerial;
        private string _shobe;
        /// <summary>
        /// Date_ch is a raw string with no date format enforced, unlike DateTraking, which is a
        /// DateTime.
        /// </summary>
        private string _dateCh;
        private decimal _mablag;
        private string _mem;
        private Guid _recordID;
        private DateTime _dateTraking;
        private long _trakingNumber;

        public string D_p { get => _dP; set => _dP = value; }
        public byte Doreh { get => _doreh; set => _doreh = value; }
        public int Rdif_ch { get => _rdifCh; set => _rdifCh = value; }
        public decimal Number { get => _number; set => _number = value; }
        public string Sh_hesab { get => _shHesab; set => _shHesab = value; }
        public string Shek_Serial { get => _shekSerial; set => _shekSerial = value; }
        public string Shobe { get => _shobe; set => _shobe = value; }
        public string Date_ch { get => _dateCh; set => _dateCh = value; }
        public decimal Mablag { get => _mablag; set => _mablag = value; }
        public string Mem { get => _mem; set => _mem = value; }

        public Guid RecordID { get => _recordID; set => _recordID = value; }
        public DateTime DateTraking { get => _dateTraking; set => _dateTraking = value; }
        public long TrakingNumber { get => _trakingNumber; set => _trakingNumber = value; }
    }
}
