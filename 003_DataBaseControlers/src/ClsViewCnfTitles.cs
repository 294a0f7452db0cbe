/*
 * Holds one record as a plain mutable object. Each public property reads and writes its own
 * private field with no checks, so any value, including a null string, is stored as given and read
 * back unchanged.
 */
using System;

namespace DataBaseControlers
{
    public class ClsViewCnfTitles
    {
        private int Fid;

        public int ID
        {
            get { return Fid; }
            set { Fid = value; }
        }

        private decimal FTitleCode;

        public decimal TitleCode
        {
            get { return FTitleCode; }
            set { FTitleCode = value; }
        }

        private string FTitleName;

        public string TitleName
        {
            get { return FTitleName; }
            set { FTitleName = value; }
        }

        private string FOperationTypeName;

        public string OperationTypeName
        {
            get { return FOperationTypeName; }
            set { FOperationTypeName = value; }
        }

        private string FTypeName;

        public string TypeName
        {
            get { return FTypeName; }
            set { FTypeName = value; }
        }

        private byte FOperationType;

        public byte OperationType
        {
            get { return FOperationType; }
            set { FOperationType = value; }
        }

        private byte FType;

        /// <summary>
        /// Inside this class the simple name Type now resolves to this byte property, so code added
        /// here that needs System.Type must write it in full.
        /// </summary>
        public byte Type
        {
            get { return FType; }
            set { FType = value; }
        }

    }
}
