/*
 * Describes one line item of a record as a plain data object grouped in a single region. It holds
 * int codes, decimal amounts, double measurements, a nullable double total, and a Guid, a DateTime
 * and a long for tracking. Every property is a direct read/write over its private field with no
 * validation and no computed values. Totals or derived quantities are therefore never recalculated
 * here when their inputs change, and keeping them consistent falls to whoever sets them.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewFactorItems
    {
        #region Properties 
        
        private decimal kh_for;

        public decimal Kh_for
        {
            get { return kh_for; }
            set { kh_for = value; }
        }

        private decimal factor;

        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }

        private int radif;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        private int code_cala;

        public int Code_cala
        {
            get { return code_cala; }
            set { code_cala = value; }
        }

        private int anbar;

        public int Anbar
        {
            get { return anbar; }
            set { anbar = value; }
        }

        /// <summary>
        /// The three int levels are stored independently, and nothing here ties them to each other
        /// or requires any of them to be nonzero.
        /// </summary>
        private int iD_Level1;

        public int ID_Level1
        {
            get { return iD_Level1; }
            set { iD_Level1 = value; }
        }

        private int iD_Level2;

        public int ID_Level2
        {
            get { return iD_Level2; }
            set { iD_Level2 = value; }
        }

        private int iD_Level3;

        public int ID_Level3
        {
            get { return iD_Level3; }
            set { iD_Level3 = value; }
        }

        private int code_kkk;
        public int Code_kkk
        {
            get { return code_kkk; }
            set { code_kkk = value; }
        }

        private int reval;
        public int Reval
        {
            get { return reval; }
            set { reval = value; }
        }

        /// <summary>
        /// Price is double while Maliat, Avarez, Takkh and TakkhHF are decimal, so combining them
        /// needs an explicit cast. For example, (decimal)Price turns 12.5 into 12.5m but throws
        /// OverflowException for NaN or infinity.
        /// </summary>
        private double price;
        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private decimal maliat;
        public decimal Maliat
        {
            get { return maliat; }
            set { maliat = value; }
        }

        private decimal avarez;
        public decimal Avarez
        {
            get { return avarez; }
            set { avarez = value; }
        }

        private decimal takkh;
        public decimal Takkh
        {
            get { return takkh; }
            set { takkh = value; }
        }

        private decimal takkhHF;
        public decimal TakkhHF
        {
            get { return takkhHF; }
            set { takkhHF = value; }
        }

        /// <summary>
        /// The public name starts lower-case and the field carries the underscore, unlike the
        /// neighbouring properties, so anything matching by property name sees "porsant".
        /// </summary>
        private double _porsant;
        public double porsant
        {
            get { return _porsant; }
            set { _porsant = value; }
        }

        private decimal dars_bas;
        public decimal Dars_bas
        {
            get { return dars_bas; }
            set { dars_bas = value; }
        }

        /// <summary>
        /// Tedad and the measurement fields after it are double, so results follow binary
        /// floating-point rounding. For example, 0.1 + 0.2 evaluates to 0.30000000000000004 rather
        /// than exactly 0.3.
        /// </summary>
        private double tedad;
        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }

        private double baste;
        public double Baste
        {
            get { return baste; }
            set { baste = value; }
        }

        private double gotr;
        public double Gotr
        {
            get { return gotr; }
            set { gotr = value; }
        }

        private double tull;
        public double Tull
        {
            get { return tull; }
            set { tull = value; }
        }

        private double arzz;
        public double Arzz
        {
            get { return arzz; }
            set { arzz = value; }
        }

        private double mass;
        public double Mass
        {
            get { return mass; }
            set { mass = value; }
        }

        private double gatee;
        public double Gatee
        {
            get { return gatee; }
            set { gatee = value; }
        }

        private double zaribGotr;
        public double ZaribGotr
        {
            get { return zaribGotr; }
            set { zaribGotr = value; }
        }

        /// <summary>
        /// The only nullable number here: null means no total was supplied, distinct from 0.0.
        /// Lifted arithmetic with null yields null, so 3.0 + Total_Tedad is null while it is unset.
        /// </summary>
        private double? total_Tedad;
        public double? Total_Tedad
        {
            get { return total_Tedad; }
            set { total_Tedad = value; }
        }
        
        private Guid recordID;

        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
        private DateTime dateTraking;

        public DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }
        private long trakingNumber;

        public long TrakingNumber
        {
            get { return trakingNumber; }
            set { trakingNumber = value; }
        }

        #endregion
         
    }
}
