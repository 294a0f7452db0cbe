namespace DataBaseControlers
{
    /// <summary>
    /// Holds one change-history row as text only. Every property is a string, so nothing here
    /// parses, checks or orders the values, and an unset property stays null.
    /// </summary>
    public class clsViewChangeHistory
    {
        /// <summary>
        /// Date and Time are separate strings, so sorting on them follows text order rather than
        /// calendar order.
        /// </summary>
        private string date;
        /// <summary>
        /// تاریخ ایجاد ردیف
        /// </summary>
        public string Date
        {
            get { return date; }
            set { date = value; }
        }
        private string time;
        /// <summary>
        /// زمان ایجاد ردیف
        /// </summary>
        public string Time
        {
            get { return time; }
            set { time = value; }
        }
        private string code;
        /// <summary>
        /// کد تغییر نسبت به دفعات قبلی
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        private string name;
        /// <summary>
        /// نام و نام خانوادگی کاربر 
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string describtionUser;
        /// <summary>
        /// شرح تغییرات نقطه نظر کاربر
        /// </summary>
        public string DescribtionUser
        {
            get { return describtionUser; }
            set { describtionUser = value; }
        }
        private string describtionBacker;
        /// <summary>
        /// شرح تغییرات نقطه نظر بکر
        /// </summary>
        public string DescribtionBacker
        {
            get { return describtionBacker; }
            set { describtionBacker = value; }
        }

        private string describtionProgrammer;
        /// <summary>
        /// شرح تغییرات نقطه نظر برنامه نویس
        /// </summary>
        public string DescribtionProgrammer
        {
            get { return describtionProgrammer; }
            set { describtionProgrammer = value; }
        }
        /// <summary>
        /// Version fields are strings, so they compare as text: "10" sorts before "9".
        /// </summary>
        private string svnVersion;
        /// <summary>
        /// نسخه مخزن
        /// </summary>
        public string SvnVersion
        {
            get { return svnVersion; }
            set { svnVersion = value; }
        }
        private string pageNumber;
        /// <summary>
        ///   شماره صفحات تغییر یافته
        /// </summary>
        public string PageNumber
        {
            get { return pageNumber; }
            set { pageNumber = value; }
        }
        private string programmer;
        /// <summary>
        /// نام برنامه نویس
        /// </summary>
        public string Programmer
        {
            get { return programmer; }
            set { programmer = value; }
        }
        /// <summary>
        /// This is a string, not a bool. Any text is accepted, and nothing here maps it to shown or
        /// hidden.
        /// </summary>
        private string rowVisible;
        /// <summary>
        /// نمایش
        /// </summary>
        public string RowVisible
        {
            get { return rowVisible; }
            set { rowVisible = value; }
        }

        private string exeBuildNumber;
        /// <summary>
        /// شماره ساخت فایل اجرایی
        /// </summary>
        public string ExeBuildNumber
        {
            get { return exeBuildNumber; }
            set { exeBuildNumber = value; }
        }

        private string productVersion;
        /// <summary>
        /// نسخه محصول
        /// </summary>
        public string ProductVersion
        {
            get { return productVersion; }
            set { productVersion = value; }
        }

        private string causeChange;
        /// <summary>
        /// علت تغییرات
        /// </summary>
        public string CauseChange
        {
            get { return causeChange; }
            set { causeChange = value; }
        }

    }
}
