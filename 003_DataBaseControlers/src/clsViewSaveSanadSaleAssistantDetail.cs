/*
 * One line of a sale document: record ID, document ID, row number, code, Bedeh and Bestan amounts,
 * and two texts. Most setters compare before assigning, which only skips rewriting an equal value.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewSaveSanadSaleAssistantDetail
    {
        /// <summary>
        /// Defaults to Guid.Empty. The inequality test guards the assignment, but no event or other
        /// side effect follows, so it behaves like a plain setter.
        /// </summary>
        private Guid _RecordID;
        public Guid RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this._RecordID = value;
                }
            }
        }

        /// <summary>
        /// A plain setter without the compare-before-assign pattern the other members use.
        /// </summary>
        private long ordersDocID = 0;
        public long OrdersDocID
        {
            get { return ordersDocID; }
            set { ordersDocID = value; }
        }

        private int radif;
        public int Radif
        {
            get
            {
                return this.radif;
            }
            set
            {
                if ((this.radif != value))
                {
                    this.radif = value;
                }
            }
        }

        private decimal code;
        public decimal Code
        {
            get
            {
                return this.code;
            }
            set
            {
                if ((this.code != value))
                {
                    this.code = value;
                }
            }
        }

        /// <summary>
        /// Bedeh and Bestan are separate decimals that both start at 0. Nothing here stops both
        /// from being nonzero on the same line.
        /// </summary>
        private decimal bedeh;
        public decimal Bedeh
        {
            get
            {
                return this.bedeh;
            }
            set
            {
                if ((this.bedeh != value))
                {
                    this.bedeh = value;
                }
            }
        }

        private decimal bestan;
        public decimal Bestan
        {
            get
            {
                return this.bestan;
            }
            set
            {
                if ((this.bestan != value))
                {
                    this.bestan = value;
                }
            }
        }

        /// <summary>
        /// For strings, != compares contents, so assigning an equal text is skipped. Sharh and
        /// Onvan start null.
        /// </summary>
        private string sharh;
        public string Sharh
        {
            get
            {
                return this.sharh;
            }
            set
            {
                if ((this.sharh != value))
                {
                    this.sharh = value;
                }
            }
        }

        private string _Onvan;
        public string Onvan
        {
            get
            {
                return this._Onvan;
            }
            set
            {
                if ((this._Onvan != value))
                {
                    this._Onvan = value;
                }
            }
        }
    }
}
