// Stand-in for the ARM dongle vendor's kit: the developer's keys (AES key, user key, find keys) and
// the checks of the dongle's coded answers. The kit is not in this repository, so it holds no key
// and no answer of a dongle can be checked or decoded with it: each check fails.
using System;

namespace ARM
{
    public static class ARMKit
    {
        /// <summary>Status for an answer that cannot be checked ("call the company").</summary>
        private const byte Refused = 113;

        public static string KeyAES { get { return null; } }
        public static string UserKey { get { return null; } }
        public static string StrKey1 { get { return null; } }
        public static string StrKey2 { get { return null; } }

        public static byte CheckAuthenticate(object answer, uint nonce)
        {
            return Refused;
        }

        public static byte GenerateErrorCode(object answer, byte[] keyAES, byte[] devtest)
        {
            return Refused;
        }

        public static byte[] CreateUserKey(string userKey, byte[] keyAES)
        {
            throw new InvalidOperationException("The ARM kit is not present: no user key can be made.");
        }

        public static object CodeData(IWhichData which, string text, byte[] keyAES)
        {
            throw new InvalidOperationException("The ARM kit is not present: " + which + " cannot be coded.");
        }

        public static string DecodData(object data, IWhichData which, uint nonce)
        {
            throw new InvalidOperationException("The ARM kit is not present: " + which + " cannot be decoded.");
        }
    }
}
