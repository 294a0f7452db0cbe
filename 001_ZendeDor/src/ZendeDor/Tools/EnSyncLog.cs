namespace ZendeDor.Tools
{
    /// <summary>
    /// The sync logs.
    /// </summary>
    public enum EnSyncLog
    {
        SyncWeb
    }
}
