namespace DataBaseControlers
{
    public partial class clsDBFactorHeader
    {
        /// <summary>
        /// فیلد تاریخ سرفاکتور را برابر 13 میکند
        /// </summary>
        public void Correct1300FactorHeader_Date()
        {
            // Only 8-character dates get "13" in front, so a rerun changes nothing.
            clsDAL._DoCommand("update factorHeader set date='13'+date where len(date)=8 ");
        }

        /// <summary>
        /// فیلد تاریخ لاگ سرفاکتور را برابر 13 میکند
        /// </summary>
        public void Correct1300FactorHeaderLog_Date()
        {
            clsDAL._DoCommand("update factorHeaderLog set date='13'+date where len(date)=8 ");
        }
    }
}
