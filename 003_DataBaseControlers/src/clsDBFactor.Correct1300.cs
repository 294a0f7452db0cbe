namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        /// <summary>
        /// فیلد تاریخ دوم (Date2) فاکتور را برابر 13 میکند
        /// </summary>
        public void Correct1300Factor_Date2()
        {
            // Only 8-character dates get "13" in front ("99/01/05" becomes "1399/01/05"), so a
            // rerun changes nothing.
            clsDAL._DoCommand("update factor set Date2='13'+Date2 where len(Date2)=8 ");
        }

        /// <summary>
        /// فیلد تاریخ دوم (Date2) لاگ فاکتور را برابر 13 میکند
        /// </summary>
        public void Correct1300FactorLog_Date2()
        {
            clsDAL._DoCommand("update factorLog set Date2='13'+Date2 where len(Date2)=8 ");
        }
    }
}
