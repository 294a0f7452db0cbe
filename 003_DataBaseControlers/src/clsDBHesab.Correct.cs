namespace DataBaseControlers
{
    public partial class clsDBHesab
    {
        /// <summary>
        /// فیلد تاریخ DatePlight حساب را برابر 13 میکند
        /// </summary>
        public void Correct1300DatePlight()
        {
            // Only 8-character dates get "13" in front, so a rerun changes nothing.
            clsDAL._DoCommand("update hesab set DatePlight='13'+DatePlight where len(DatePlight)=8 ");
        }

        /// <summary>
        /// کد شعبه (Department) حساب را چهار رقمی میکند
        /// </summary>
        /// <remarks>
        /// Department holds a four-character branch code (NVarChar(4), the buyer's branch code of
        /// the tax records). A shorter code gets its leading zeros back ("12" becomes "0012"); an
        /// empty one stays empty, and a rerun changes nothing.
        /// </remarks>
        public void CorrectDepartment()
        {
            clsDAL._DoCommand("update hesab set Department=right('0000'+Department,4) where len(Department) between 1 and 3 ");
        }
    }
}
