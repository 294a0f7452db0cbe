namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// کلاس نمایش عملیات کالاها در فرآیند هایی که مشخصات مربوط به آن ها در فاکتور خاصی ثبت شده باشد
    /// </summary>
    public class clsViewCostEstimateDetails
    {
        #region

        /// <summary>
        /// کد کالا
        /// </summary>
        private decimal _Code;
        /// <summary>
        /// Non-nullable, unlike the measures below, so an unassigned instance reports code 0.
        /// </summary>
        public decimal Code
        {
            get
            {
                return _Code;
            }

            set
            {
                _Code = value;
            }
        }

        /// <summary>
        /// نام کالا
        /// </summary>
        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// قیمت روزانه در واحد مصرف جزء
        /// </summary>
        private decimal? _DailyPrice;
        /// <summary>
        /// Nullable, so a missing price stays null instead of becoming zero. C# arithmetic with a
        /// null decimal? yields null, so any cost built from it is also null.
        /// </summary>
        public decimal? DailyPrice
        {
            get
            {
                return _DailyPrice;
            }

            set
            {
                _DailyPrice = value;
            }
        }

        /// <summary>
        /// قیمت درصد سود
        /// </summary>
        private decimal? _Price;
        /// <summary>
        /// Profit-percentage price, kept apart from DailyPrice; nothing here derives either one
        /// from the other.
        /// </summary>
        public decimal? Price
        {
            get
            {
                return _Price;
            }

            set
            {
                _Price = value;
            }
        }

        /// <summary>
        /// مقدار مصرف کالا در واحد کالا 2
        /// </summary>
        private decimal? _TotalUseCala2ForVahed;
        /// <summary>
        /// Setters do no validation, so zero or negative consumption values pass through unchanged.
        /// </summary>
        public decimal? TotalUseCala2ForVahed
        {
            get
            {
                return _TotalUseCala2ForVahed;
            }

            set
            {
                _TotalUseCala2ForVahed = value;
            }
        }

        /// <summary>
        /// کالای صرف شده در روز
        /// </summary>
        private decimal? _DailyConsume;
        public decimal? DailyConsume
        {
            get
            {
                return _DailyConsume;
            }

            set
            {
                _DailyConsume = value;
            }
        }

        /// <summary>
        /// زمان مصرف گیری
        /// </summary>
        private decimal? _TimeConsume;
        public decimal? TimeConsume
        {
            get
            {
                return _TimeConsume;
            }

            set
            {
                _TimeConsume = value;
            }
        }
        #endregion
    }
}
