namespace DataBaseControlers
{
    /// <summary>
    /// 仪器错误类
    /// </summary>
    public static class ClsArrmError
    {
        #region 操作仪器成功...失败--------------------------------------------------------------------------------------------------------------------------------------

        #region 操作成功---------
        /// <summary>
        /// 操作成功。
        /// </summary>
        public const byte Success = 100;
        #endregion

        #endregion
    }
}
