/*
 * Carries one row of plain values through get/set properties that store and return exactly what is
 * assigned, with no checks. It repeats the D_p, Doreh, Rdif_ch, Amaliat and RadifAmaliat fields of
 * clsViewBIChekAmaliat and adds TypeRadif and CodeHesab.
 */
namespace DataBaseControlers
{
    using System;

    public class clsViewBIChekAmaliatHesab
    {
        private string _dP;
        private byte _doreh;
        private int _rdifCh;
        private byte _amaliat;
        private byte _radifAmaliat;
        /// <summary>
        /// As a byte, TypeRadif holds 0 to 255; an int cast into it wraps in an unchecked context,
        /// so (byte)256 stores 0.
        /// </summary>
        private byte _typeRadif;
        private decimal _codeHesab;
        private Guid _recordID;
        private DateTime _dateTraking;
        private long _trakingNumber;

        public string D_p { get => _dP; set => _dP = value; }
        public byte Doreh { get => _doreh; set => _doreh = value; }
        public int Rdif_ch { get => _rdifCh; set => _rdifCh = value; }
        public byte Amaliat { get => _amaliat; set => _amaliat = value; }
        public byte RadifAmaliat { get => _radifAmaliat; set => _radifAmaliat = value; }
        public byte TypeRadif { get => _typeRadif; set => _typeRadif = value; }
        public decimal CodeHesab { get => _codeHesab; set => _codeHesab = value; }

        public Guid RecordID { get => _recordID; set => _recordID = value; }
        public DateTime DateTraking { get => _dateTraking; set => _dateTraking = value; }
        public long TrakingNumber { get => _trakingNumber; set => _trakingNumber = value; }
    }
}
