/*
 * Keeps one row of plain values through pass-through properties with no validation. Its leading
 * fields match clsViewBIChekAmaliatHesab, with Level and ID_level taking the place of CodeHesab.
 */
namespace DataBaseControlers
{
    using System;

    public class clsViewBIChekLevel
    {
        private string _dP;
        private byte _doreh;
        private int _rdifCh;
        private byte _amaliat;
        private byte _radifAmaliat;
        private byte _typeRadif;
        /// <summary>
        /// Level is a byte (0 to 255) while ID_level is a long; the class never checks that the two
        /// agree with each other or with TypeRadif.
        /// </summary>
        private byte _level;
        private long _idLevel;
        private Guid _recordID;
        private DateTime _dateTraking;
        private long _trakingNumber;

        public string D_p { get => _dP; set => _dP = value; }
        public byte Doreh { get => _doreh; set => _doreh = value; }
        public int Rdif_ch { get => _rdifCh; set => _rdifCh = value; }
        public byte Amaliat { get => _amaliat; set => _amaliat = value; }
        public byte RadifAmaliat { get => _radifAmaliat; set => _radifAmaliat = value; }
        public byte TypeRadif { get => _typeRadif; set => _typeRadif = value; }
        public byte Level { get => _level; set => _level = value; }
        public long ID_level { get => _idLevel; set => _idLevel = value; }

        public Guid RecordID { get => _recordID; set => _recordID = value; }
        public DateTime DateTraking { get => _dateTraking; set => _dateTraking = value; }
        public long TrakingNumber { get => _trakingNumber; set => _trakingNumber = value; }
    }
}
