using DAL;
using EN;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Security.Cryptography;
using System.ServiceProcess;
using Utilities.FUT_Elleza;
using mColorPkChek;
using FUT;

namespace Utilities
{
    public static class clsLockSetting
    {
        public static EN.EnTypeLock ETypeLock = EnTypeLock.TArmSingle;
    }
}
