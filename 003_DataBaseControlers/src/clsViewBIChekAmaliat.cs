/*
 * Holds one row of values as plain fields behind get/set properties, with no validation,
 * conversion or logic between them, so whatever a caller assigns is returned unchanged. The D_p,
 * Doreh and Rdif_ch trio and the RecordID, DateTraking and TrakingNumber trio also appear in the
 * other BIChek classes of this namespace.
 */
namespace DataBaseControlers
{
    using System;

    public class clsViewBIChekAmaliat
    {
        private string _dP;
        private byte _doreh;
        private int _rdifCh;
        private byte _amaliat;
        private byte _radifAmaliat;
        private long _rowIndex;
        private long _userID;
        /// <summary>
        /// Time_Log and DateAmaliat are kept as raw strings, so no format is checked; only
        /// DateTraking holds a real DateTime.
        /// </summary>
        private string _timeLog;
        private string _dateAmaliat;
        private decimal _barat;
        /// <summary>
        /// This is the only nullable field here: null stays distinct from 0, so readers must check
        /// HasValue before using it as a byte.
        /// </summary>
        private byte? _idSubstation;
        private decimal _sanNo;
        private decimal _radifSanad;
        private Guid _recordID;
        private DateTime _dateTraking;
        private long _trakingNumber;

        public string D_p { get => _dP; set => _dP = value; }
        public byte Doreh { get => _doreh; set => _doreh = value; }
        public int Rdif_ch { get => _rdifCh; set => _rdifCh = value; }
        public byte Amaliat { get => _amaliat; set => _amaliat = value; }
        public byte RadifAmaliat { get => _radifAmaliat; set => _radifAmaliat = value; }
        public long RowIndex { get => _rowIndex; set => _rowIndex = value; }
        public long UserID { get => _userID; set => _userID = value; }
        public string Time_Log { get => _timeLog; set => _timeLog = value; }
        public string DateAmaliat { get => _dateAmaliat; set => _dateAmaliat = value; }
        public decimal Barat { get => _barat; set => _barat = value; }
        public byte? IDSubstation { get => _idSubstation; set => _idSubstation = value; }
        public decimal San_no { get => _sanNo; set => _sanNo = value; }
        public decimal RadifSanad { get => _radifSanad; set => _radifSanad = value; }

        public Guid RecordID { get => _recordID; set => _recordID = value; }
        public DateTime DateTraking { get => _dateTraking; set => _dateTraking = value; }
        public long TrakingNumber { get => _trakingNumber; set => _trakingNumber = value; }
    }
}
