// System Namespace

namespace DataBaseControlers.Class.F_WooCommerce._01.View
{
    //存取 客戶 會員 記錄

    public class ViewClubID
    {
        #region set get

        /// <summary>
        /// 會員記錄ID
        /// </summary>  
        public string recordID { get; set; }

        /// <summary>
        /// 客戶ID
        /// </summary>  
        public string customerID { get; set; }

        /// <summary>
        /// 版本(Update用)
        /// </summary>  
        public long RowVersion { get; set; }

        /// <summary>
        /// 狀態碼:200正常,404錯誤
        /// </summary>  
        public long StatusCode { get; set; }

        /// <summary>
        /// 訊息
        /// </summary>  
        public string ReasonPhrase { get; set; }

        #endregion //set get 
    }
}
