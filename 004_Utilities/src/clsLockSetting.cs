/*
 * Holds one process-wide lock-type setting as a public static field; it starts as
 * EnTypeLock.TArmSingle and any caller can reassign it.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Security.Cryptography;
using System.ServiceProcess;
using Utilities.FUT_Elleza;

namespace Utilities
{
    public static class clsLockSetting
    {
        public static EnTypeLock ETypeLock = EnTypeLock.TArmSingle;
    }
}
