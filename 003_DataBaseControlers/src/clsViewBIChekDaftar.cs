/*
 * Stores one row of plain values behind pass-through properties, with no logic or validation.
 */
namespace DataBaseControlers
{
    using System;

    public class clsViewBIChekDaftar
    {
        private string _dP;
        private byte _doreh;
        private string _onvan;
        /// <summary>
        /// Nothing ties AzRadif to TaRadif: the class accepts a TaRadif smaller than AzRadif, so
        /// any range check is left to callers.
        /// </summary>
        private int _azRadif;
        private int _taRadif;
        private Guid _recordID;
        private DateTime _dateTraking;
        private long _trakingNumber;

        /// <summary>
        /// Spelled D_P here, unlike D_p in the other BIChek classes, so code that matches members
        /// by exact name must treat this class apart.
        /// </summary>
        public string D_P { get => _dP; set => _dP = value; }
        public byte Doreh { get => _doreh; set => _doreh = value; }
        public string Onvan { get => _onvan; set => _onvan = value; }
        public int AzRadif { get => _azRadif; set => _azRadif = value; }
        public int TaRadif { get => _taRadif; set => _taRadif = value; }

        public Guid RecordID { get => _recordID; set => _recordID = value; }
        public DateTime DateTraking { get => _dateTraking; set => _dateTraking = value; }
        public long TrakingNumber { get => _trakingNumber; set => _trakingNumber = value; }
    }
}
