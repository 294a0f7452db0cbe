namespace DataBaseControlers.Class.F_WooCommerce._02.View
{
    /// <summary>
    /// Contract shared by every view exchanged with the shop service: each view carries a row
    /// version plus two separate status pairs, one from the HTTP response line and one from the
    /// JSON body, which can disagree.
    /// </summary>
    public interface IViewBase
    {
        /// <summary>
        /// Row version used for change tracking on the view's record.
        /// </summary>
        long RowVersion { get; set; }

        /// <summary>
        /// The query that selected this view (an IF_WooCommerce_02_Q_* type).
        /// </summary>
        object QuerySelect { get; set; }

        #region 回應訊息
        /// <summary>
        /// 回應訊息-狀態碼
        /// [200]:OK：一切正常。
        /// [201]:已建立：新的資源已成功建立。
        /// [202]:已接受：該請求已被接受去完成，但處理尚未完成。
        /// [204]:無內容：伺服器收到請求，沒有回應訊息。
        /// 
        /// [304]:未更改：客戶端已經執行了GET請求，允許伺服器返回具有304狀態碼的響應，以表明自從上次請求以來響應未更改。
        /// 
        /// [400]:壞請求：請求格式不正確。
        /// [401]:未經授權：所請求的資源需要身份驗證。
        /// [403]:禁止：客戶端擁有訪問權限，但不允許存取。
        /// [404]:找不到：找不到請求的資源（或URL）。
        /// [405]:不允許的方法：對指定的URL不允許所請求的HTTP方法。


        /// [500]:內部伺服器錯誤：該請求由於某種意外情況而無法完成。
        /// [502]:錯誤的網關：偵聽在不同TCP /IP端口上的一些應用程序的連接失敗的指示。
        /// [503]:服務不可用：伺服器無法處理該請求。通常這意味著服務器已經超載或關閉進行維護。
        /// </summary>
        string ResponseMessageStatusCode { get; set; }
        /// <summary>
        /// 回應訊息-字串
        /// </summary>
        string ResponseMessageReasonPhrase { get; set; }

        /// <summary>
        /// JSON資料-狀態碼
        /// </summary>
        string ContentStatusCode { get; set; }
        /// <summary>
        /// JSON資料-訊息
        /// </summary>
        string ContentMessage { get; set; }


        #endregion
    }
}
