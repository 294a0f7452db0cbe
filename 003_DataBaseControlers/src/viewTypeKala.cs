/*
 * Holds one goods type record as plain properties with no loading or validation: code, name,
 * record id, tracking date and number, parent code, level, an image and a show flag. Code, Name,
 * RecordID, DateTraking, Img and TypeShow carry an ATT attribute with the type pair, while
 * TrakingNumber, Parent_Code and TypeLevel carry none.
 */
using System;
using Utilities;
using System.Data.Linq;

namespace DataBaseControlers
{
   public class viewTypeKala
    {
        [ATT("type", "type")]
        public Binary Img
        {
            // Img and TypeShow store the value directly without the equality check the other
            // tagged setters use, and the result is the same plain store.
            set { img = value; }
            get { return img; }
        }
        private int _Code;
        private string _Name;
        private Guid _RecordID;
        private DateTime _DateTraking;
        private long _TrakingNumber = 0;
        /// <summary>
        /// Parent_Code and TypeLevel start at 0 rather than null, so a new instance reads 0 and
        /// only an explicit null assignment makes them null.
        /// </summary>
        private decimal? _Parent_Code = 0;
        private byte? _TypeLevel = 0;
        private Binary img;
        private byte typeShow;

        /// <summary>
        /// The constructor assigns nothing, so RecordID reads Guid.Empty and DateTraking reads
        /// DateTime.MinValue until they are set.
        /// </summary>
        public viewTypeKala()
        { }

        [ATT("type", "type")]
        public int Code
        {
            get
            {
                return (_Code);
            }
            set
            {
                if (((_Code == value) == false))
                {
                    _Code = value;
                }
            }
        }
        [ATT("type", "type")]
        public string Name
        {
            get
            {
                return (_Name);
            }
            set
            {
                if ((_Name != value))
                {
                    _Name = value;
                }
            }
        }
        [ATT("type", "type")]
        public Guid RecordID
        {
            get
            {
                return (_RecordID);
            }
            set
            {
                if ((_RecordID != value))
                {
                    _RecordID = value;
                }
            }
        }
        [ATT("type", "type")]
        public DateTime DateTraking
        {
            get
            {
                return (_DateTraking);
            }
            set
            {
                if ((_DateTraking != value))
                {
                    _DateTraking = value;
                }
            }
        }
        /// <summary>
        /// TrakingNumber, Parent_Code and TypeLevel have untagged setters that assign without any
        /// check.
        /// </summary>
        public long TrakingNumber
        {
            get
            {
                return (_TrakingNumber);
            }
            set
            {
                _TrakingNumber = value;
            }
        }
        public decimal? Parent_Code
        {
            get
            {
                return (_Parent_Code);
            }
            set
            {
                _Parent_Code = value;
            }
        }
        public byte? TypeLevel
        {
            get
            {
                return (_TypeLevel);
            }
            set
            {
                _TypeLevel = value;
            }
        }

        [ATT("type", "type")]
        public byte TypeShow
        {
            get { return typeShow; }
            set { typeShow = value; }
        }
    }
}
