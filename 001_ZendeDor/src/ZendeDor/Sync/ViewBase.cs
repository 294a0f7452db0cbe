namespace ZendeDor.Sync
{
    /// <summary>
    /// The last result routed to a channel (SyncWeb.SetResult).
    /// </summary>
    public class ViewBase<T>
    {
        public BaseResult<T> Result { get; private set; }

        public void SetResult(BaseResult<T> result)
        {
            Result = result;
        }
    }
}
