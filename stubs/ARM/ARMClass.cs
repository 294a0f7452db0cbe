// Stand-in for the ARM dongle's ActiveX object (COM library "ARM": ARMClass, IWhichData), which
// comes with the device and cannot be had here. It behaves as a machine with NO dongle attached and
// no network lock server: every call answers with the status "ARM not found" (101), as the control
// does when it finds no device. It holds no key, serial or licence value.
namespace ARM
{
    /// <summary>The data slots of the dongle that clsArmDongle reads and writes.</summary>
    public enum IWhichData
    {
        Data1 = 1,
        Data2 = 2,
        Data4 = 4,
        Data5 = 5,
        Data6 = 6,
        Data8 = 8,
        Data9 = 9,
        Data10 = 10,
        Data11 = 11,
        Data12 = 12,
        Data13 = 13,
        Data14 = 14,
        Data15 = 15,
    }

    public class ARMClass
    {
        /// <summary>Status the control gives when no dongle answers.</summary>
        private const byte NotFound = 101;

        private byte lastError = NotFound;

        /// <summary>Local authentication: no dongle on this machine.</summary>
        public object Authenticate(uint nonce)
        {
            lastError = NotFound;
            return lastError;
        }

        /// <summary>Network authentication against the lock server at IPServer: no dongle there.</summary>
        public object NetAuthenticate(string IPServer, uint nonce)
        {
            lastError = NotFound;
            return lastError;
        }

        public void FindFirstARM(byte[] userKey, string strKey1, string strKey2)
        {
            lastError = NotFound;
        }

        public void FindNetARM(byte[] userKey)
        {
            lastError = NotFound;
        }

        /// <summary>The result of the last find.</summary>
        public object GetARMErrorCode(byte[] devtest)
        {
            return lastError;
        }

        /// <summary>No dongle: no data, only the status.</summary>
        public object GetARMData(IWhichData which, uint nonce)
        {
            return lastError;
        }

        /// <summary>No dongle: nothing is written.</summary>
        public void SetARMData(IWhichData which, object data)
        {
            lastError = NotFound;
        }

        /// <summary>No lock server: no user online.</summary>
        public int GetOnlineUser()
        {
            return 0;
        }
    }
}
