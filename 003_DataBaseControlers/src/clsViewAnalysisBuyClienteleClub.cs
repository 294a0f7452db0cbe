/*
 * Holds one result row of a buy analysis for a club member: contact fields, an item, purchase
 * totals, five integer Cap values and an optional group. The properties are plain get/set pairs
 * with no logic. Every getter returns its backing field and every setter stores the value
 * unchanged, so no range, null or format check happens here.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewAnalysisBuyClienteleClub
    {

        /// <summary>
        /// The constructor sets nothing, so a new instance starts with strings and nullable members
        /// at null and non-nullable numbers at zero until a caller fills them.
        /// </summary>
        public clsViewAnalysisBuyClienteleClub()
        {
        }
        private long _Index;
        public long Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
        private long _telId;

        public long telId
        {
            get { return _telId; }
            set { _telId = value; }
        }
        /// <summary>
        /// CodHesab is a nullable decimal, unlike code_cala, so a row can lack it, while code_cala
        /// always reads as a number, zero when never set.
        /// </summary>
        private decimal? _CodHesab;

        public decimal? CodHesab
        {
            get { return _CodHesab; }
            set { _CodHesab = value; }
        }
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private string _Mobile1;

        public string Mobile1
        {
            get { return _Mobile1; }
            set { _Mobile1 = value; }
        }
        private decimal _code_cala;

        public decimal code_cala
        {
            get { return _code_cala; }
            set { _code_cala = value; }
        }
        private string _NameKala;

        public string NameKala
        {
            get { return _NameKala; }
            set { _NameKala = value; }
        }
        private int _CountBuy;

        /// <summary>
        /// CountBuy is a plain int, but SumTedad and Sumprice are nullable doubles. A missing total
        /// reads as null rather than zero, so callers must check HasValue before doing arithmetic
        /// with it.
        /// </summary>
        public int CountBuy
        {
            get { return _CountBuy; }
            set { _CountBuy = value; }
        }
        private Double ? _SumTedad;

        public Double? SumTedad
        {
            get { return _SumTedad; }
            set { _SumTedad = value; }
        }
        private Double? _Sumprice;

        public Double? Sumprice
        {
            get { return _Sumprice; }
            set { _Sumprice = value; }
        }

        /// <summary>
        /// Cap1 to Cap5 are non-nullable, so an unset value cannot be told apart from a stored
        /// zero.
        /// </summary>
        private int _Cap1;

        public int Cap1
        {
            get { return _Cap1; }
            set { _Cap1 = value; }
        }
        private int _Cap2;

        public int Cap2
        {
            get { return _Cap2; }
            set { _Cap2 = value; }
        }
        private int _Cap3;

        public int Cap3
        {
            get { return _Cap3; }
            set { _Cap3 = value; }
        }
        private int _Cap4;

        public int Cap4
        {
            get { return _Cap4; }
            set { _Cap4 = value; }
        }
        private int _Cap5;

        public int Cap5
        {
            get { return _Cap5; }
            set { _Cap5 = value; }
        }

        private string  _Mobile2;

        public string  Mobile2
        {
            get { return _Mobile2; }
            set { _Mobile2 = value; }
        }
        private string  _Mobile3;

        public string  Mobile3
        {
            get { return _Mobile3; }
            set { _Mobile3 = value; }
        }

        /// <summary>
        /// The group id and name are set independently and nothing keeps them consistent, so a row
        /// can carry a name with a null id or the reverse.
        /// </summary>
        private int? _ClienteleClubGroupID;

        public int? ClienteleClubGroupID
        {
            get { return _ClienteleClubGroupID; }
            set { _ClienteleClubGroupID = value; }
        }
        private string _ClienteleClubGroupName;

        public string ClienteleClubGroupName
        {
            get { return _ClienteleClubGroupName; }
            set { _ClienteleClubGroupName = value; }
        }
        
    }
}
