/*
 * Holds one record as plain get/set properties with no validation and no derived values. It stores
 * a main and a premium entry, each as a decimal code and a name, along with a numeric value range,
 * a date range kept as strings, and a period type with a separate display name. It also holds
 * optional account and path fields. Nothing links these values to each other, so no setter keeps
 * one member consistent with another.
 */
namespace DataBaseControlers
{
    using Utilities;

    public class ViewPremium
    {
        /// <summary>
        /// None of the string fields has an initializer, so each starts as null rather than empty.
        /// </summary>
        private string codeConcatPath;
        /// <summary>
        /// FromValue and ToValue are doubles with no ordering check, so a caller can store
        /// FromValue 10 and ToValue 5 and both are kept unchanged.
        /// </summary>
        private double fromValue;
        /// <summary>
        /// FromDate and ToDate are plain strings that the class never parses, so any format, or
        /// null, is accepted as given.
        /// </summary>
        private string fromDate;
        /// <summary>
        /// This is a nullable code, so null means no value was set, which is different from 0.
        /// iDLevelPath below follows the same rule.
        /// </summary>
        private decimal? codeHesab;
        private int iD;
        private long? iDLevelPath;
        private decimal mainCode_Cala;
        private string mainName_Cala;
        private string nameHesab;
        private string namePath;
        /// <summary>
        /// Both enum fields default to the member whose underlying value is 0, or to an unnamed 0
        /// if the enum has no such member.
        /// </summary>
        private EnPeriodType periodType;
        /// <summary>
        /// PeriodTypeName is stored apart from PeriodType, and changing one leaves the other as it
        /// was, so a caller that sets both must keep them matched.
        /// </summary>
        private string periodTypeName;
        /// <summary>
        /// The codes are decimals, so leading zeros are not kept: a code written as 00123 is stored
        /// and read back as 123.
        /// </summary>
        private decimal premiumCode_Cala;
        private string premiumName_Cala;
        /// <summary>
        /// PremiumValue is a double, so sums of it can carry binary rounding error; for example,
        /// 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double premiumValue;
        private EnTypeKala premiumTypeKala;
        private double toValue;
        private string toDate;

        public string CodeConcatPath
        {
            get
            {
                return this.codeConcatPath;
            }
            set
            {
                this.codeConcatPath = value;
            }
        }

        public double FromValue
        {
            get
            {
                return this.fromValue;
            }
            set
            {
                this.fromValue = value;
            }
        }
        public decimal? CodeHesab
        {
            get
            {
                return this.codeHesab;
            }
            set
            {
                this.codeHesab = value;
            }
        }

        public string FromDate
        {
            get
            {
                return this.fromDate;
            }
            set
            {
                this.fromDate = value;
            }
        }

        public int ID
        {
            get
            {
                return this.iD;
            }
            set
            {
                this.iD = value;
            }
        }

        public long? IDLevelPath
        {
            get
            {
                return this.iDLevelPath;
            }
            set
            {
                this.iDLevelPath = value;
            }
        }

        public decimal MainCode_Cala
        {
            get
            {
                return this.mainCode_Cala;
            }
            set
            {
                this.mainCode_Cala = value;
            }
        }

        public string MainName_Cala
        {
            get
            {
                return this.mainName_Cala;
            }
            set
            {
                this.mainName_Cala = value;
            }
        }

        public string NameHesab
        {
            get
            {
                return this.nameHesab;
            }
            set
            {
                this.nameHesab = value;
            }
        }

        public string NamePath
        {
            get
            {
                return this.namePath;
            }
            set
            {
                this.namePath = value;
            }
        }

        public EnPeriodType PeriodType
        {
            get
            {
                return this.periodType;
            }
            set
            {
                this.periodType = value;
            }
        }

        public string PeriodTypeName
        {
            get
            {
                return this.periodTypeName;
            }
            set
            {
                this.periodTypeName = value;
            }
        }

        public decimal PremiumCode_Cala
        {
            get
            {
                return this.premiumCode_Cala;
            }
            set
            {
                this.premiumCode_Cala = value;
            }
        }

        public string PremiumName_Cala
        {
            get
            {
                return this.premiumName_Cala;
            }
            set
            {
                this.premiumName_Cala = value;
            }
        }

        public double PremiumValue
        {
            get
            {
                return this.premiumValue;
            }
            set
            {
                this.premiumValue = value;
            }
        }

        public EnTypeKala PremiumTypeKala
        {
            get
            {
                return this.premiumTypeKala;
            }
            set
            {
                this.premiumTypeKala = value;
            }
        }

        public double ToValue
        {
            get
            {
                return this.toValue;
            }
            set
            {
                this.toValue = value;
            }
        }

        public string ToDate
        {
            get
            {
                return this.toDate;
            }
            set
            {
                this.toDate = value;
            }
        }

    }
}
