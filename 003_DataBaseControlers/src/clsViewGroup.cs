/*
 * Declares three data carriers: an SMS pattern with id, name and type, a goods group with a
 * decimal code and a name, and one invoice line for a club credit calculation. That line holds
 * identifiers, an item code, a quantity and a unit price. None has logic beyond storing values,
 * and the empty constructors leave every member at its default until set.
 */
using System;

namespace DataBaseControlers
{
     public class clsViewSMSPatterng
     {
         public clsViewSMSPatterng()
         {
             
         }

         private int _SMSPatternID;
         public int SMSPatternID
         {
             get { return _SMSPatternID; }
             set { _SMSPatternID = value; }
         }
         private string _Name;
         /// <summary>
         /// نام
         /// </summary>
         public string Name
         {
             get { return _Name; }
             set { _Name = value; }
         }

         private string _PatternTypeName;
         /// <summary>
         /// نام نوع متن
         /// </summary>
         public string PatternTypeName
         {
             get { return _PatternTypeName; }
             set { _PatternTypeName = value; }
         }

         /// <summary>
         /// PatternType and PatternTypeName are separate fields, so setting one does not update the
         /// other and the two can disagree.
         /// </summary>
         private byte _PatternType;

         public byte PatternType
         {
             get { return _PatternType; }
             set { _PatternType = value; }
         }
     }
    public class clsViewGroup
    {
        public clsViewGroup()
        {
        }
        private decimal _Code;
        /// <summary>
        /// کد 
        /// </summary>
        public decimal Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private string _GroupName;
        /// <summary>
        /// نام گروه کالا
        /// </summary>
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
    }

    public class clsViewListFactorForCalculateEtbarClub
    {
        public clsViewListFactorForCalculateEtbarClub()
        {
        }
        /// <summary>
        /// Kh_for, Factor and radif are decimals, the same types clsViewprestigefactor takes in its
        /// constructor for kh_for, factor and radif, so values can be passed across without
        /// conversion.
        /// </summary>
        private decimal _Kh_for;
        /// <summary>
        /// شماره فاکتور
        /// </summary>
        public decimal Kh_for
        {
            get { return _Kh_for; }
            set { _Kh_for = value; }
        }

        private decimal _Factor;
        /// <summary>
        /// فاکتور
        /// </summary>
        public decimal Factor
        {
            get { return _Factor; }
            set { _Factor = value; }
        }

        private decimal _radif;
        /// <summary>
        /// ردیف ها
        /// </summary>
        public decimal radif
        {
            get { return _radif; }
            set { _radif = value; }
        }
        /// <summary>
        /// Fields without an access modifier are private by default, so these behave the same as
        /// the other backing fields.
        /// </summary>
        decimal _codeKalaFactor;
        /// <summary>
        /// کد سند
        /// </summary>
        public decimal codeKalaFactor
        {
            get { return _codeKalaFactor; }
            set { _codeKalaFactor = value; }
        }
        /// <summary>
        /// Quantity and unit price are double while the identifiers are decimal, so mixing them in
        /// one expression needs an explicit cast in either direction.
        /// </summary>
        Double _tedadFactor;
        /// <summary>
        /// تعداد
        /// </summary>
        public Double tedadFactor
        {
            get { return _tedadFactor; }
            set { _tedadFactor = value; }
        }

        Double _priceVahedFactor;
        /// <summary>
        /// قیمت واحد
        /// </summary>
        public Double priceVahedFactor
        {
            get { return _priceVahedFactor; }
            set { _priceVahedFactor = value; }
        }
    }
}
