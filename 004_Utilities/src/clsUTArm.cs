using System;
using System.Security.Cryptography;

namespace Utilities
{
    /// <summary>
    /// Helper of the ARM dongle (clsArmDongle): nonces, the checks of the dongle's answers and the
    /// coding of its data slots. A bare status byte from the control is the control's own failure
    /// status (101 no dongle, 106 no server, ...) and is returned as it is; a coded answer, the keys
    /// and the coding of data belong to the dongle vendor's kit (ARM.ARMKit).
    /// </summary>
    public class clsUTArm
    {
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        public string KeyAES { get { return ARM.ARMKit.KeyAES; } }
        public string UserKey { get { return ARM.ARMKit.UserKey; } }
        public string StrKey1 { get { return ARM.ARMKit.StrKey1; } }
        public string StrKey2 { get { return ARM.ARMKit.StrKey2; } }

        /// <summary>
        /// A fresh nonce for one round trip to the dongle.
        /// </summary>
        public uint GetRandom()
        {
            byte[] bytes = new byte[4];
            random.GetBytes(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }

        /// <summary>
        /// Fills the buffer with random bytes.
        /// </summary>
        public void GetRandom(byte[] buffer)
        {
            random.GetBytes(buffer);
        }

        /// <summary>
        /// 1 when the dongle's answer to the nonce checks out. A bare status never counts as that
        /// success: only the kit can check a coded answer.
        /// </summary>
        public byte CheckAuthenticate(object answer, uint nonce)
        {
            if (answer is byte && (byte)answer != 1)
                return (byte)answer;
            return ARM.ARMKit.CheckAuthenticate(answer, nonce);
        }

        /// <summary>
        /// The find result; 100 (found) only from a coded answer the kit reads with the session key
        /// and the test buffer.
        /// </summary>
        public byte GenerateErrorCode(object answer, byte[] keyAES, byte[] devtest)
        {
            if (answer is byte && (byte)answer != 100)
                return (byte)answer;
            return ARM.ARMKit.GenerateErrorCode(answer, keyAES, devtest);
        }

        public byte[] CreateUserKey(string userKey, byte[] keyAES)
        {
            return ARM.ARMKit.CreateUserKey(userKey, keyAES);
        }

        public object CodeData(ARM.IWhichData which, string text, byte[] keyAES)
        {
            return ARM.ARMKit.CodeData(which, text, keyAES);
        }

        /// <summary>
        /// A bare status in place of data means the slot could not be read.
        /// </summary>
        public string DecodData(object data, ARM.IWhichData which, uint nonce)
        {
            if (data is byte)
                throw new InvalidOperationException(string.Format("ARM status {0}: {1} could not be read.", data, which));
            return ARM.ARMKit.DecodData(data, which, nonce);
        }
    }
}
