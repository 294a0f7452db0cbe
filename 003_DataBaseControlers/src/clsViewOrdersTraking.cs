/*
 * Holds a small serializable record of a Guid, a status byte, two decimals, a name string, a
 * tracking number and a DateTime, with no logic between them.
 */
namespace DataBaseControlers
{
    using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;



	[Serializable]
	public  class clsViewOrdersTraking
    {
        public clsViewOrdersTraking()
        {

        }
		
		private System.Guid _RecordID= Guid.Empty;
		
		/// <summary>
		/// _StatusApproved and _TrakingNumber have no initializer and start at 0.
		/// </summary>
		private byte _StatusApproved;
		
		private decimal _factor=0;

        private decimal _kh_for = 0;

        private string nameKhFor = string.Empty;
		
		private long _TrakingNumber;

        /// <summary>
        /// DateTime.Now is evaluated when each instance is constructed, so an unassigned
        /// DateTraking holds the creating machine's local time, with Kind set to Local.
        /// </summary>
        private DateTime dateTraking=DateTime.Now;
		
		
		public System.Guid RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				this._RecordID = value;
			}
		}

		public byte StatusApproved
		{
			get
			{
				return this._StatusApproved;
			}
			set
			{
				this._StatusApproved = value;
			}
		}

		public decimal Factor
		{
			get
			{
				return this._factor;
			}
			set
			{
				this._factor = value;
			}
		}

        public decimal Kh_for
        {
            get
            {
                return this._kh_for;
            }
            set
            {
                this._kh_for = value;
            }
        }

        public string NameKhFor
        {
            get
            {
                return this.nameKhFor;
            }
            set
            {
                this.nameKhFor = value;
            }
        }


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
        public DateTime DateTraking
        {
            get
            {
                return this.dateTraking;
            }
            set
            {
                this.dateTraking = value;
            }
        }
    }
}
