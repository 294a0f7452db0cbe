/*
 * Wraps an ARM.ARMClass dongle handle. Find authenticates against the device, either locally or
 * through a server address, builds the user key, locates the dongle and, on success, caches its
 * serial and special ID. The Get* methods then read numbered data slots by sending a fresh nonce
 * and decoding the reply with clsUTArm. The Set* methods encode a value with the key Find loaded,
 * write it, and read it back to compare. readArm and writeArm move all slots into or out of a
 * clsArmVar, and every step appends a line to a log that GetMessage returns as one text.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Call Find before anything else: the Set* methods encode with the key Find loads, and
    /// SerialNumber and SpecialID are only filled there.
    /// </summary>
    public class clsArmDongle
    {

        /// <summary>
        /// Helper used on both sides of every ARM1 exchange: it supplies nonces, checks
        /// authentication replies, and encodes and decodes slot data.
        /// </summary>
        private clsUTArm cls = new clsUTArm();

        /// <summary>
        /// Scratch slot for the latest raw value from ARM1 or cls.CodeData. Every getter and setter
        /// overwrites it, while Find uses a local of the same name and leaves this field alone.
        /// </summary>
        private object obj = new object();

        /// <summary>
        /// Find replaces this buffer with the bytes of cls.KeyAES under Encoding.Default. Every
        /// Set* method passes it to CodeData, so writes depend on a Find that reached that step.
        /// </summary>
        private byte[] KeyAES = new byte[16];

        /// <summary>
        /// Device handle supplied by the caller; this class neither creates nor releases it.
        /// </summary>
        private ARM.ARMClass ARM1;

        /// <summary>
        /// Progress and error lines accumulate here for the life of the object and are never
        /// cleared between calls.
        /// </summary>
        private List<string> ListMessage = new List<string>();
        /// <summary>
        /// Only stores the handle and resets the log; nothing talks to the device until Find.
        /// </summary>
        public clsArmDongle(ARM.ARMClass pARM)
        {
            ListMessage = new List<string>();
            this.ARM1 = pARM;
        }

        /// <summary>
        /// Returns true only when authentication yields 1 and the later find step yields 100. Every
        /// other outcome, including an exception, returns false and leaves an explanation in the
        /// log. isNet picks NetAuthenticate and FindNetARM over the local calls.
        /// </summary>
        public bool Find(bool isNet, string IPServer)
        {
            try
            {
                uint intRandom;
                byte bytResult = 0;
                object obj = new object();
                byte[] BytsStringLB = new byte[16];
                byte[] devtest = new byte[16];
                AddMessage("  Get BA Random: ");
                // devtest is filled once here and then passed unchanged to both GetARMErrorCode
                // and GenerateErrorCode, so the same buffer must reach both.
                cls.GetRandom(devtest);

                // Each pass draws a new nonce and authenticates again. The loop ends only when
                // CheckAuthenticate returns 1, 101, 106 or 113; any other code repeats the
                // exchange with no cap on the number of tries.
                do
                {
                    AddMessage("  Get Random: ");
                    intRandom = cls.GetRandom();
                    if (isNet)
                    {
                        // A null or empty server address falls back to the loopback address, and
                        // the log and the later messages show that fallback address.
                        if (string.IsNullOrEmpty(IPServer)) IPServer = "127.0.0.1";
                        AddMessage("  start NetAuthenticate IPServer :" + IPServer);
                        obj = ARM1.NetAuthenticate(IPServer, intRandom);
                    }
                    else
                    {
                        AddMessage("  start Authenticate ");
                        obj = ARM1.Authenticate(intRandom);
                    }
                    AddMessage("  start CheckAuthenticate ");
                    bytResult = cls.CheckAuthenticate(obj, intRandom);
                } while (bytResult != 1 && bytResult != 101 && bytResult != 106 && bytResult != 113);
                AddMessage(" Authenticate result : " + bytResult);
                // Only 1 continues to the find step; 101, 106 and 113 go straight to the message
                // chain below.
                if (bytResult == 1)
                {
                    AddMessage("Get KeyAES ");
                    // Stores the key that the user-key step and all later Set* calls rely on.
                    KeyAES = System.Text.Encoding.Default.GetBytes(cls.KeyAES);

                    AddMessage("Create UserKey ");
                    // Uses the KeyAES just loaded, so it must come after the previous step.
                    BytsStringLB = cls.CreateUserKey(cls.UserKey, KeyAES);
                    if (isNet)
                    {
                        AddMessage(" Find Net ARM ");
                        ARM1.FindNetARM(BytsStringLB);
                    }
                    else
                    {
                        AddMessage(" Find First ARM");
                        // The local search also passes cls.StrKey1 and cls.StrKey2, which the
                        // network search does not take.
                        ARM1.FindFirstARM(BytsStringLB, cls.StrKey1, cls.StrKey2);
                    }
                    AddMessage(" Get Find Result ");

                    // Reads the find outcome against the devtest buffer filled before the loop.
                    // GenerateErrorCode turns it into a code, and only 100 leads to the success
                    // branch.
                    obj = ARM1.GetARMErrorCode(devtest);
                    AddMessage(" Generate Error Code ");
                    bytResult = cls.GenerateErrorCode(obj, KeyAES, devtest);
                    AddMessage(" Find Result : " + bytResult);
                    if (bytResult == 100)
                    {
                        AddMessage(" Get Serial ");
                        // The only place these two properties are set, so they stay null until a
                        // Find succeeds.
                        this.SerialNumber = GetSerial();
                        AddMessage(" Get Special ID ");
                        this.SpecialID = GetSpecialID();
                        AddMessage(" Find Ok ");
                        return true;
                    }
                }
                // Picks a message for each code and, in network mode, appends the server address.
                // The loop exits only on 1, 101, 106 or 113, so 107 can only come from
                // GenerateErrorCode.
                if (bytResult == 113)
                    AddMessage(" با شرکت تماس بگیرید !! : " + bytResult + (isNet ? System.Environment.NewLine + " IP:" + IPServer : ""));
                else if (bytResult == 101)
                    AddMessage("قفل یافت نشد! : " + bytResult + (isNet ? System.Environment.NewLine + " IP:" + IPServer : ""));
                else if (bytResult == 106)
                    AddMessage(" ارتباط سرور با کلاینت به درستی برقرار نمیشود!  : " + bytResult + (isNet ? System.Environment.NewLine + " IP:" + IPServer : ""));
                else if (bytResult == 107)
                    AddMessage("تعداد کاربر شبکه کامل شده است " + bytResult + (isNet ? System.Environment.NewLine + " IP:" + IPServer : ""));
                else
                    AddMessage("Error : " + bytResult + (isNet ? System.Environment.NewLine + " IP:" + IPServer : ""));
            }
            catch (System.Exception ex)
            {
                // Logs the message, source, data and inner message if present, then falls through
                // to the false return.
                AddMessage(" Find Exception " +
                    System.Environment.NewLine + "Message: " + ex.Message +
                    System.Environment.NewLine + "Source: " + ex.Source +
                    System.Environment.NewLine + "Data: " + ex.Data +
                    System.Environment.NewLine + (ex.InnerException != null ? "InnerException: " + ex.InnerException.Message : ""));
            }
            return false;
        }
        /// <summary>
        /// Reads every slot separately, each with its own nonce. The four IntVal slots and the user
        /// limit are converted to int with val_int; the text slots stay strings.
        /// </summary>
        internal clsArmVar readArm()
        {
            return
            new clsArmVar
            {
                DataPartition = this.GetDataPartition(),
                Description = this.GetDescription(),
                IntVal1 = GetIntVal1().val_int(),
                IntVal2 = GetIntVal2().val_int(),
                IntVal3 = GetIntVal3().val_int(),
                IntVal4 = GetIntVal4().val_int(),
                ProductName = this.GetProductName(),
                ProductVersion = this.GetProductVersion(),
                Serial = this.GetSerial(),
                SpecialID = this.GetSpecialID(),
                StringVal1 = this.GetStringVal1(),
                StringVal2 = this.GetStringVal2(),
                UserLimited = this.GetNTUser().val_int(),
            };
        }

        internal string GetSerial()
        {
            // The nonce goes to the device with the slot, and DecodData needs the same nonce and
            // slot to decode the reply, so both calls must use this one value.
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data1, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data1, vl_NonceDecode);
            return result;
        }

        internal string GetSpecialID()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data2, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data2, vl_NonceDecode);
            return result;
        }
        /// <summary>
        /// Same read as GetSerial but on Data4, then every \0 character is removed. A reply of abc
        /// followed by two NUL characters comes back as abc.
        /// </summary>
        internal string GetDataPartition()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data4, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data4, vl_NonceDecode).Replace("\0", "");
            return result;
        }
        /// <summary>
        /// Data5 read with its own nonce and NUL characters stripped.
        /// </summary>
        internal string GetProductName()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data5, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data5, vl_NonceDecode).Replace("\0", "");
            return result;
        }
        /// <summary>
        /// Data6 read with its own nonce and NUL characters stripped.
        /// </summary>
        internal string GetProductVersion()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data6, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data6, vl_NonceDecode).Replace("\0", "");
            return result;
        }
        /// <summary>
        /// Data15 holds the user limit that SetNTUser writes; unlike the text slots, NUL characters
        /// are not stripped.
        /// </summary>
        internal string GetNTUser()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data15, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data15, vl_NonceDecode);
            return result;
        }

        /// <summary>
        /// Asks the device directly, with no nonce or decoding, unlike the slot reads.
        /// </summary>
        internal int GetOnlineUser()
        {
            int result = this.ARM1.GetOnlineUser();
            return result;
        }
        /// <summary>
        /// Data9 to Data12 back IntVal1 to IntVal4. Their replies keep any NUL characters, and
        /// readArm converts them with val_int.
        /// </summary>
        internal string GetIntVal1()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data9, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data9, vl_NonceDecode);
            return result;
        }
        internal string GetIntVal2()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data10, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data10, vl_NonceDecode);
            return result;
        }
        internal string GetIntVal3()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data11, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data11, vl_NonceDecode);
            return result;
        }
        internal string GetIntVal4()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data12, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data12, vl_NonceDecode);
            return result;
        }
        /// <summary>
        /// Description is kept in Data8, read with its own nonce and NUL characters stripped.
        /// </summary>
        internal string GetDescription()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data8, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data8, vl_NonceDecode).Replace("\0", "");
            return result;
        }
        /// <summary>
        /// Data13 and Data14 back StringVal1 and StringVal2, both with NUL characters stripped.
        /// </summary>
        internal string GetStringVal1()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data13, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data13, vl_NonceDecode).Replace("\0", "");
            return result;
        }
        internal string GetStringVal2()
        {
            uint vl_NonceDecode = this.cls.GetRandom();
            this.obj = this.ARM1.GetARMData(ARM.IWhichData.Data14, vl_NonceDecode);
            string result = cls.DecodData(this.obj, ARM.IWhichData.Data14, vl_NonceDecode).Replace("\0", "");
            return result;
        }

        /// <summary>
        /// Writes the slots in a fixed order, each with its own encode, write and read-back. The
        /// read-back results are discarded and true is returned regardless. Serial and SpecialID
        /// are not written.
        /// </summary>
        public bool writeArm(clsArmVar ArmVar)
        {
            this.SetDataPartition(ArmVar.DataPartition);
            this.SetDescriptionVal(ArmVar.Description);
            this.SetIntVal1(ArmVar.IntVal1.ToString());
            this.SetIntVal2(ArmVar.IntVal2.ToString());
            this.SetIntVal3(ArmVar.IntVal3.ToString());
            this.SetIntVal4(ArmVar.IntVal4.ToString());
            this.SetProductName(ArmVar.ProductName);
            this.SetProductVersion(ArmVar.ProductVersion);
            this.SetStringVal1(ArmVar.StringVal1);
            this.SetStringVal2(ArmVar.StringVal2);
            this.SetNTUser(ArmVar.UserLimited);
            return true;
        }
        /// <summary>
        /// Encodes with KeyAES, writes the slot, then reads it back through the matching getter.
        /// Returns true only when string.Compare finds the stored text equal to the input. Because
        /// the getter strips NUL characters, an input containing one compares unequal.
        /// </summary>
        internal bool SetDataPartition(string DataPartition)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data4, DataPartition, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data4, obj);
            string returnValue = this.GetDataPartition();
            return (string.Compare(returnValue, DataPartition) == 0);
        }
        internal bool SetProductName(string ProductName)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data5, ProductName, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data5, obj);
            string returnValue = this.GetProductName();
            return (string.Compare(returnValue, ProductName) == 0);
        }
        internal bool SetProductVersion(string ProductVersion)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data6, ProductVersion, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data6, obj);
            string returnValue = this.GetProductVersion();
            return (string.Compare(returnValue, ProductVersion) == 0);
        }
        /// <summary>
        /// Stores the int as its decimal text: SetNTUser(25) writes 25 and returns true when the
        /// read-back is also 25.
        /// </summary>
        internal bool SetNTUser(int NTUser)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data15, NTUser.ToString(), KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data15, obj);
            string returnValue = this.GetNTUser();
            return (string.Compare(returnValue, NTUser.ToString()) == 0);
        }

        /// <summary>
        /// Takes the value already as text; writeArm passes int.ToString, so 7 is written as 7 and
        /// compared as 7.
        /// </summary>
        internal bool SetIntVal1(string IntVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data9, IntVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data9, obj);
            string returnValue = this.GetIntVal1();
            return (string.Compare(returnValue, IntVal) == 0);
        }
        internal bool SetIntVal2(string IntVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data10, IntVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data10, obj);
            string returnValue = this.GetIntVal2();
            return (string.Compare(returnValue, IntVal) == 0);
        }
        internal bool SetIntVal3(string IntVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data11, IntVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data11, obj);
            string returnValue = this.GetIntVal3();
            return (string.Compare(returnValue, IntVal) == 0);
        }
        internal bool SetIntVal4(string IntVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data12, IntVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data12, obj);
            string returnValue = this.GetIntVal4();
            return (string.Compare(returnValue, IntVal) == 0);
        }
        /// <summary>
        /// Works like the other setters, on Data8, and is checked through GetDescription.
        /// </summary>
        internal bool SetDescriptionVal(string DescriptionVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data8, DescriptionVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data8, obj);
            string returnValue = this.GetDescription();
            return (string.Compare(returnValue, DescriptionVal) == 0);
        }
        internal bool SetStringVal1(string StringVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data13, StringVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data13, obj);
            string returnValue = this.GetStringVal1();
            return (string.Compare(returnValue, StringVal) == 0);
        }
        internal bool SetStringVal2(string StringVal)
        {
            this.obj = cls.CodeData(ARM.IWhichData.Data14, StringVal, KeyAES);
            this.ARM1.SetARMData(ARM.IWhichData.Data14, obj);
            string returnValue = this.GetStringVal2();
            return (string.Compare(returnValue, StringVal) == 0);
        }

        private void AddMessage(string pMessage)
        {
            ListMessage.Add(pMessage);
        }
        /// <summary>
        /// Joins every line logged so far with Environment.NewLine; with nothing logged it returns
        /// an empty string.
        /// </summary>
        public string GetMessage()
        {
            return string.Join(System.Environment.NewLine, ListMessage);
        }
        /// <summary>
        /// Private setter; only a successful Find assigns it.
        /// </summary>
        public string SerialNumber { get; private set; }
        public string SpecialID { get; private set; }
    }
}
