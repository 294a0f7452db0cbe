/*
 * Holds one record of five integer keys, a double total and three integer values as a plain object
 * with read/write properties and no other behaviour.
 */
using System;
using System.Data.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers
{
    public class ListFactorLevelAFloat
    {
        private int _Factor, _Kh_For, _ID_Level1, _ID_Level2, _ID_Level3;
        private Double _SumPorsant;
        private int _TAfloat1,_TAfloat2,_TAfloat3;

        /// <summary>
        /// Sets nothing, so every int starts at 0 and SumPorsant at 0.0 until a caller assigns
        /// them.
        /// </summary>
        public ListFactorLevelAFloat()
        {
        }
        public int Factor
        {
            get { return _Factor; }
            set
            {
                // Returns early when the new value equals the stored one, so assigning the same
                // number changes nothing.
                if (_Factor == value) return;
                _Factor = value;
            }
        }
        public int Kh_For
        {
            get { return _Kh_For; }
            set
            {
                if (_Kh_For == value) return;
                _Kh_For = value;
            }
        }
        public int ID_Level1
        {
            get { return _ID_Level1; }
            set
            {
                if (_ID_Level1 == value) return;
                _ID_Level1 = value;
            }
        }
        public int ID_Level2
        {
            get { return _ID_Level2; }
            set
            {
                if (_ID_Level2 == value) return;
                _ID_Level2 = value;
            }
        }
        public int ID_Level3
        {
            get { return _ID_Level3; }
            set
            {
                if (_ID_Level3 == value) return;
                _ID_Level3 = value;
            }
        }
        public Double SumPorsant
        {
            get { return _SumPorsant; }
            set
            {
                // Uses exact floating-point equality, so 0.1 + 0.2 does not match a stored 0.3 and
                // is written through.
                if (_SumPorsant == value) return;
                _SumPorsant = value;
            }
        }
        public int TAfloat1
        {
            get { return _TAfloat1; }
            // Assigns without the equality check the other setters use, which leaves the same
            // stored value either way.
            set { _TAfloat1 = value; }
        }
        public int TAfloat2
        {
            get { return _TAfloat2; }
            set { _TAfloat2 = value; }
        }
        public int TAfloat3
        {
            get { return _TAfloat3; }
            set { _TAfloat3 = value; }
        }
     }
}
