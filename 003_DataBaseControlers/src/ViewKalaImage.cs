/*
 * Carries one image record as a bag of get/set properties with no logic beyond storage: an int and
 * a decimal identifier, image bytes, a Guid, and a DateTime plus long pair. Every property carries
 * an ATT attribute. Four share the "calaimage" arguments and the last two share
 * "traking_calaimage", so any code that reads those attributes sees two groups.
 */
namespace DataBaseControlers
{
    using System;
    using System.Data.Linq;
    using Utilities;

    public class ViewKalaImage
    {
        /// <summary>
        /// Left unassigned, DateTraking reads as DateTime.MinValue and RecordID reads as
        /// Guid.Empty.
        /// </summary>
        private DateTime _DateTraking;
        private Guid _RecordID;
        private long _TrakingNumber = 0L;
        private int _ID;
        private decimal _code_cala;
        /// <summary>
        /// Binary from System.Data.Linq wraps a byte array, and this field is null until Img is
        /// set.
        /// </summary>
        private Binary _img;

        [ATT("calaimage", "calaimage", ColumnFormat.GENERAL, 0)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                this._ID = value;
            }
        }

        [ATT("calaimage", "calaimage", ColumnFormat.GENERAL, 0)]
        public decimal Code_cala
        {
            get
            {
                return this._code_cala;
            }
            set
            {
                this._code_cala = value;
            }
        }

        [ATT("calaimage", "calaimage", ColumnFormat.GENERAL, 0)]
        public Binary Img
        {
            get
            {
                return this._img;
            }
            set
            {
                this._img = value;
            }
        }

        [ATT("calaimage", "calaimage", ColumnFormat.GENERAL, 0)]
        public Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // The setter writes only when the new value differs, so setting the same Guid
                // again leaves the field untouched; the stored result matches a plain assignment.
                if (this._RecordID != value)
                {
                    this._RecordID = value;
                }
            }
        }

        [ATT("traking_calaimage", "traking_calaimage", ColumnFormat.GENERAL, 0)]
        public DateTime DateTraking
        {
            get
            {
                return this._DateTraking;
            }
            set
            {
                if (this._DateTraking != value)
                {
                    this._DateTraking = value;
                }
            }
        }

        [ATT("traking_calaimage", "traking_calaimage", ColumnFormat.GENERAL, 0)]
        public long TrakingNumber
        {
            get
            {
                return this._TrakingNumber;
            }
            set
            {
                this._TrakingNumber = value;
            }
        }
    }
}
