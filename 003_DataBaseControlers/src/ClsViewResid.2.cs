/*
 * Holds the values of one record in fourteen private fields. Each field is exposed unchanged by a
 * get/set property, with no validation or conversion. The full constructor fills every field, so
 * an instance can be built in one call or through an object initializer.
 */
using System;

namespace DataBaseControlers
{
    public class ClsViewResid
    {
        long _numberResid;
        decimal _radifResid;
        decimal _Type;
        string _date;
        decimal _Time;
        decimal _NumberChek;
        string _shobeChek;
        decimal _mablagChek;
        string _Babat;
        string _Tahvil;
        long _IdUser;
        string _date_ch;
        string _SayadNumber;
        decimal _San_no;

        /// <summary>
        /// Leaves every field at its default (0 or null), so the object can be filled afterwards
        /// through the property setters.
        /// </summary>
        public ClsViewResid()
        {

        }
        
        /// <summary>
        /// The first six arguments are required. The rest default to null for strings and 0 for
        /// numbers.
        /// </summary>
        public ClsViewResid(long numberResid, decimal radifResid, decimal type, string date, decimal time, decimal numberChek, string shobeChek = null, decimal mablagChek = 0, string babat = null, string tahvil = null, long idUser = 0, string date_ch = null, string sayadNumber = null, decimal San_no = 0)
        {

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
            // The parameter has the same name as the property, so this. is needed here. Without
            // it, the line would assign the parameter to itself and leave the field at 0.
            this.San_no = San_no;

        }


        /// <summary>
        /// date and date_ch are stored as plain strings with no format check, and Time is a
        /// decimal. Callers must keep these formats consistent themselves.
        /// </summary>
        public long numberResid { get => _numberResid; set => _numberResid = value; }
        public decimal radifResid { get => _radifResid; set => _radifResid = value; }
        public decimal Type { get => _Type; set => _Type = value; }
        public string date { get => _date; set => _date = value; }
        public decimal Time { get => _Time; set => _Time = value; }
        public decimal NumberChek { get => _NumberChek; set => _NumberChek = value; }
        public string shobeChek { get => _shobeChek; set => _shobeChek = value; }
        public decimal mablagChek { get => _mablagChek; set => _mablagChek = value; }
        public string Babat { get => _Babat; set => _Babat = value; }
        public string Tahvil { get => _Tahvil; set => _Tahvil = value; }
        public long IdUser { get => _IdUser; set => _IdUser = value; }
        public string date_ch { get => _date_ch; set => _date_ch = value; }
        public string SayadNumber { get => _SayadNumber; set => _SayadNumber = value; }
        public decimal San_no { get => _San_no; set => _San_no = value; }
    }
}
