/*
 * Holds one row of feeding, food and fish figures as a plain mutable object, with a public get/set
 * property over each private field. No member computes, checks or links any value to another, so
 * every figure holds exactly what a caller last assigned, or the type default if it was never set.
 * Any code that fills or reads it must keep related figures consistent itself.
 */
namespace DataBaseControlers.Class.F_Elleza
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so a new instance starts with zero
    /// numbers, null strings and a null WaterHeat until each property is assigned.
    /// </summary>
    public class clsViewFeedingStructure
    {
        private int _ID;
        /// <summary>
        /// Codes are stored as decimal while the matching IDs are int; these are separate values,
        /// and nothing here ties a code to its ID.
        /// </summary>
        private decimal _codeAnbar;
        private string _NameAnbar;
        /// <summary>
        /// Kept as text that nothing here parses or checks, so any ordering or comparison on this
        /// property is by string, not by calendar date.
        /// </summary>
        private string _Date;
        private double _FeedingCount;
        private double _FeedingWeight;
        private double _SumWeightFood;
        private int _IDFood;
        private decimal _codeFood;
        private string _NameFood;
        private double _FCR1;
        /// <summary>
        /// Unlike codeAnbar, codeFood and codeFish, this code is an int rather than a decimal.
        /// </summary>
        private int _CodeKala2;
        private string _NameKala2;
        private double _FishWeight;
        private double _GrowValue;
        /// <summary>
        /// Stored independently of FishWeight and GrowValue; changing either of them leaves this
        /// value unchanged.
        /// </summary>
        private double _FishWeightWithGrow;
        /// <summary>
        /// Counts are held as double, so fractional values are accepted without rounding.
        /// </summary>
        private double _FishCount;
        private double _SaydFishCount;
        private double _TalafatFishCount;
        /// <summary>
        /// Not derived from FishCount, SaydFishCount or TalafatFishCount; a caller must set it, and
        /// it can disagree with them.
        /// </summary>
        private double _RemainFish;
        private double _TotalWeight;
        private int _IDFish;
        private decimal _codeFish;
        private string _NameFish;
        /// <summary>
        /// The only nullable number in the class, so a missing value stays null instead of becoming
        /// 0.
        /// </summary>
        private double? _WaterHeat;

        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        public decimal codeAnbar
        {
            get { return this._codeAnbar; }
            set { this._codeAnbar = value; }
        }

        public string NameAnbar
        {
            get { return this._NameAnbar; }
            set { this._NameAnbar = value; }
        }

        public string Date
        {
            get { return this._Date; }
            set { this._Date = value; }
        }

        public double FeedingCount
        {
            get { return this._FeedingCount; }
            set { this._FeedingCount = value; }
        }

        public double FeedingWeight
        {
            get { return this._FeedingWeight; }
            set { this._FeedingWeight = value; }
        }

        public double SumWeightFood
        {
            get { return this._SumWeightFood; }
            set { this._SumWeightFood = value; }
        }

        public int IDFood
        {
            get { return this._IDFood; }
            set { this._IDFood = value; }
        }

        public decimal codeFood
        {
            get { return this._codeFood; }
            set { this._codeFood = value; }
        }

        public string NameFood
        {
            get { return this._NameFood; }
            set { this._NameFood = value; }
        }

        public double FCR1
        {
            get { return this._FCR1; }
            set { this._FCR1 = value; }
        }

        public int CodeKala2
        {
            get { return this._CodeKala2; }
            set { this._CodeKala2 = value; }
        }

        public string NameKala2
        {
            get { return this._NameKala2; }
            set { this._NameKala2 = value; }
        }

        public double FishWeight
        {
            get { return this._FishWeight; }
            set { this._FishWeight = value; }
        }

        public double GrowValue
        {
            get { return this._GrowValue; }
            set { this._GrowValue = value; }
        }

        public double FishWeightWithGrow
        {
            get { return this._FishWeightWithGrow; }
            set { this._FishWeightWithGrow = value; }
        }

        public double FishCount
        {
            get { return this._FishCount; }
            set { this._FishCount = value; }
        }

        public double SaydFishCount
        {
            get { return this._SaydFishCount; }
            set { this._SaydFishCount = value; }
        }

        public double TalafatFishCount
        {
            get { return this._TalafatFishCount; }
            set { this._TalafatFishCount = value; }
        }

        public double RemainFish
        {
            get { return this._RemainFish; }
            set { this._RemainFish = value; }
        }

        public double TotalWeight
        {
            get { return this._TotalWeight; }
            set { this._TotalWeight = value; }
        }

        public int IDFish
        {
            get { return this._IDFish; }
            set { this._IDFish = value; }
        }

        public decimal codeFish
        {
            get { return this._codeFish; }
            set { this._codeFish = value; }
        }

        public string NameFish
        {
            get { return this._NameFish; }
            set { this._NameFish = value; }
        }

        /// <summary>
        /// Readers must handle null, for example by checking HasValue, before using the number.
        /// </summary>
        public double? WaterHeat
        {
            get { return this._WaterHeat; }
            set { this._WaterHeat = value; }
        }
    }
}
