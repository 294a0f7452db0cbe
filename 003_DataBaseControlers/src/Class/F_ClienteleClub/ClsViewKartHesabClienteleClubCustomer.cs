/*
 * Data holder for one line of a customer account listing. It stores a long record index, decimal
 * San_no, Factor, Code and Kh_for values, the amounts Bedeh, Bestan and Mandeh, and the text
 * fields Date, Sharh, Tash and Onvan. Each value is kept in a private field behind a get/set
 * property that only stores and returns it. Nothing here reads a database or runs any check.
 */
using System;
using System.Data.Linq;
using System.Windows.Forms;

using Utilities;

using System.Transactions;
using Newtonsoft.Json;

namespace DataBaseControlers.Class.F_ClienteleClub
{
    public class ClsViewKartHesabClienteleClubCustomer
    {

        /// <summary>
        /// Every numeric field starts at 0, so an instance that was never filled reads as zero, not
        /// as a missing value.
        /// </summary>
        private long _recIndex = 0;
        private decimal _San_no = 0;
        private decimal _Factor = 0;
        /// <summary>
        /// String fields start as empty strings rather than null, so callers can use a fresh
        /// instance's text without a null check.
        /// </summary>
        private string _Date = "";
        private string _sharh = "";
        private decimal _Bedeh = 0;
        private decimal _Bestan = 0;
        private decimal _Mandeh = 0;
        private string _tash = String.Empty;
        private decimal _Code = 0;
        private string _Onvan = String.Empty;
        private decimal _kh_for = 0;

        public long RecIndex
        {
            set { _recIndex = value; }
            get { return _recIndex; }
        }

        public decimal San_no
        {
            set { _San_no = value; }
            get { return _San_no; }
        }

        public decimal Factor
        {
            set { _Factor = value; }
            get { return _Factor; }
        }

        public string Date
        {
            set { _Date = value; }
            get { return _Date; }
        }
        public string Sharh
        {
            set { _sharh = value; }
            get { return _sharh; }
        }

        public decimal Bedeh
        {
            set { _Bedeh = value; }
            get { return _Bedeh; }
        }

        public decimal Bestan
        {
            set { _Bestan = value; }
            get { return _Bestan; }
        }

        /// <summary>
        /// Mandeh is stored as given; this class never derives it from Bedeh and Bestan, so whoever
        /// fills the row must keep the three consistent.
        /// </summary>
        public decimal Mandeh
        {
            set { _Mandeh = value; }
            get { return _Mandeh; }
        }

        public string Tash
        {
            set { _tash = value; }
            get { return _tash; }

        }

        public decimal Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        public string Onvan
        {
            get { return _Onvan; }
            set { _Onvan = value; }
        }

        public decimal Kh_for
        {
            get { return _kh_for; }
            set { _kh_for = value; }
        }
    }
}
