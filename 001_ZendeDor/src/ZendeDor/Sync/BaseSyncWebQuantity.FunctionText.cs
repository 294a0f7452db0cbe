namespace ZendeDor.Sync
{
    public partial class BaseSyncWebQuantity<T>
    {
        public ViewBase<T> viewBase { get; } = new ViewBase<T>();

        /// <summary>
        /// "function/e", prefixed with "CurrentClass/" unless CurrentClass is non: the path of the
        /// call, and with the reply's text as e, the message of a failed call.
        /// </summary>
        private string GetFunctionText(EnFunction EnFunction, string e = "")
        {
            string temp = EnFunction.ToString() + "/" + e;

            if (CurrentClass == EnClass.non)
                return temp;
            else return CurrentClass.ToString() + "/" + temp;
        }
    }
}
