using System;

namespace ZendeDor.Sync
{
    public enum ResultCodes
    {
        SUCCESS,
        ERROR
    }

    /// <summary>
    /// Result of one call to the shop: Success, Message (the reply's body or the error) and Code
    /// (the HTTP status); a result built from a ResultCode carries the record, its time and the
    /// returned data, and is a success when the code is SUCCESS.
    /// </summary>
    public class BaseResult
    {
        public BaseResult()
        {
        }

        public BaseResult(Guid RecordID, DateTime Date, ResultCodes ResultCode, object ReData)
        {
            this.RecordID = RecordID;
            this.Date = Date;
            this.ResultCode = ResultCode;
            this.ReData = ReData;
            Success = ResultCode == ResultCodes.SUCCESS;
        }

        public bool Success { get; set; }
        public string Message { get; set; }
        public int Code { get; set; }

        public Guid RecordID { get; set; }
        public DateTime Date { get; set; }
        public ResultCodes ResultCode { get; set; }
        public object ReData { get; set; }
    }

    /// <summary>
    /// A result for one channel's view type T.
    /// </summary>
    public class BaseResult<T> : BaseResult
    {
    }
}
