using System;

namespace DataBaseControlers
{
    /// <summary>
    /// خطای برنامه با پیامی برای کاربر (مانند پایان محدودیت نسخه آزمایشی در clsDemo)
    /// </summary>
    public class FennotroException : Exception
    {
        public FennotroException(string message) : base(message)
        {
        }
    }
}
