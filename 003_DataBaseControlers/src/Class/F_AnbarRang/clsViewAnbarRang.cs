using System;

namespace DataBaseControlers.Class.F_AnbarRang
{
    /// <summary>
    /// کلاس مشاهده موجودی انبار برون گزاری به صورت واحد رنگ به رنگ
    /// </summary>
    public class clsViewAnbarRang
    {
        /// <summary>
        /// کد کالا
        /// </summary>
        private decimal _code_cala;
        /// <summary>
        /// The item code is stored as decimal while the colour code is int. The setters store any
        /// value, including zero or negative, without checks.
        /// </summary>
        public decimal code_cala
        {
            get
            {
                return _code_cala;
            }

            set
            {
                _code_cala = value;
            }
        }

        /// <summary>
        /// کد رنگ کالا
        /// </summary>
        private int _code_rang;
        public int code_rang
        {
            get
            {
                return _code_rang;
            }

            set
            {
                _code_rang = value;
            }
        }

        /// <summary>
        /// نام کالا به فارسی
        /// </summary>
        private string _nameKala;
        /// <summary>
        /// Both name strings stay null until assigned, and nothing trims them or limits their
        /// length.
        /// </summary>
        public string nameKala
        {
            get
            {
                return _nameKala;
            }

            set
            {
                _nameKala = value;
            }
        }

        /// <summary>
        /// نام کالا به لاتین
        /// </summary>
        private string _nameKala2;
        public string nameKala2
        {
            get
            {
                return _nameKala2;
            }

            set
            {
                _nameKala2 = value;
            }
        }

        /// <summary>
        /// شماره شناسایی سطر
        /// </summary>
        private Guid _RecordID;
        /// <summary>
        /// Left unset, this stays Guid.Empty, so unassigned rows all share the same identifier.
        /// </summary>
        public Guid RecordID
        {
            get
            {
                return _RecordID;
            }

            set
            {
                _RecordID = value;
            }
        }

        /// <summary>
        /// شماره تغییرات (traking) سطر، برای همگام سازی با دستیارها
        /// </summary>
        public long TrakingNumber { get; set; }
    }
}
