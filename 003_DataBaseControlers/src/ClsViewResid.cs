/*
 * Holds one row's values as a plain data object. Each public property wraps a private backing
 * field, and the constructor sets them all in one call. No property validates or converts its
 * value, so any value, including null strings and negative numbers, is stored and returned
 * unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Utilities;
using DataBaseControlers;

namespace DataBaseControlers
{
    public class ClsViewResid
    {

        /// <summary>
        /// Backing fields, read and written only through the matching properties below.
        /// </summary>
        private long _numberResid;
        private decimal _radifResid;
        private decimal _Type;
        private string _date;
        private decimal _Time;
        private decimal _NumberChek;
        private string _shobeChek;
        private decimal _mablagChek;
        private string _Babat;
        private string _Tahvil;
        private long _IdUser;
        private string _date_ch;
        private string _SayadNumber;
        private decimal _San_no;



        #region Constructors



        /// <summary>
        /// Leaves every string null and every number zero, so properties can be set afterwards, for
        /// example with an object initializer.
        /// </summary>
        public ClsViewResid() { }

        /// <summary>
        /// The first six values are required and the rest default to null or zero. A call giving
        /// only numberResid through numberChek leaves shobeChek, Babat, Tahvil, date_ch and
        /// SayadNumber null, and mablagChek, IdUser and San_no zero.
        /// </summary>
        public ClsViewResid(long numberResid
            , decimal radifResid
            , decimal type
            , string date
            , decimal time
            , decimal numberChek
            , string shobeChek = null
            , decimal mablagChek = 0
            , string babat = null
            , string tahvil = null
        , long idUser = 0
            , string date_ch = null
            , string sayadNumber = null
            , decimal San_no = 0)
        {
            // Assignments go through the properties rather than the fields, so each setter also
            // runs on construction.
            this.numberResid = numberResid;
            this.radifResid = radifResid;
            this.Type = type;
            this.date = date;
            this.Time = time;
            this.NumberChek = numberChek;
            this.shobeChek = shobeChek;
            this.mablagChek = mablagChek;
            this.Babat = babat;
            this.Tahvil = tahvil;
            this.IdUser = idUser;
            this.date_ch = date_ch;
            this.SayadNumber = sayadNumber;
            this.San_no = San_no;
        }
        #endregion
        #region Properties




        #region Key member

        /// <summary>
        /// Grouped with radifResid under the key members; this class does not check that the pair
        /// is unique.
        /// </summary>
        public long numberResid
        {

            get
            {
                return _numberResid;
            }
            set
            {

                _numberResid = value;
            }

        }

        public decimal radifResid
        {

            get
            {
                return _radifResid;
            }
            set
            {

                _radifResid = value;
            }

        }

        #endregion

        public decimal Type
        {

            get
            {
                return _Type;
            }
            set
            {

                _Type = value;
            }

        }
        /// <summary>
        /// date and date_ch are kept as strings and Time as a decimal, so no format or range is
        /// checked when they are assigned.
        /// </summary>
        public string date
        {

            get
            {
                return _date;
            }
            set
            {

                _date = value;
            }

        }

        public decimal Time
        {

            get
            {
                return _Time;
            }
            set
            {

                _Time = value;
            }

        }

        public decimal NumberChek
        {

            get
            {
                return _NumberChek;
            }
            set
            {

                _NumberChek = value;
            }

        }

        public string shobeChek
        {

            get
            {
                return _shobeChek;
            }
            set
            {

                _shobeChek = value;
            }

        }
        /// <summary>
        /// Stored as decimal, so the value keeps its exact digits without binary floating-point
        /// rounding.
        /// </summary>
        public decimal mablagChek
        {

            get
            {
                return _mablagChek;
            }
            set
            {

                _mablagChek = value;
            }

        }

        public string Babat
        {

            get
            {
                return _Babat;
            }
            set
            {

                _Babat = value;
            }

        }

        public string Tahvil
        {

            get
            {
                return _Tahvil;
            }
            set
            {

                _Tahvil = value;
            }

        }

        public long IdUser
        {

            get
            {
                return _IdUser;
            }
            set
            {

                _IdUser = value;
            }

        }

        public string date_ch
        {

            get
            {
                return _date_ch;
            }
            set
            {

                _date_ch = value;
            }

        }

        public string SayadNumber
        {

            get
            {
                return _SayadNumber;
            }
            set
            {

                _SayadNumber = value;
            }

        }

        /// <summary>
        /// Named with the same casing as its constructor parameter, which is why the constructor
        /// writes this.San_no explicitly.
        /// </summary>
        public decimal San_no
        {

            get
            {
                return _San_no;
            }
            set
            {

                _San_no = value;
            }

        }
        #endregion
    }
}
