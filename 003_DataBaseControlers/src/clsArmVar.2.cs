/*
 * Holds thirteen text and number values and converts them to and from one delimited string.
 * GetStringValue writes the values in a fixed order, each followed by the Spileter separator.
 * SetStringValue splits a string on that same separator and reads the values back in the same
 * order, so the two methods must keep their field order in step.
 */
using System;

namespace DataBaseControlers
{

    public class clsArmVar
    {

        #region Fields

        private string mSpecialID;
        private string mSerial;
        private int mUserLimited;
        private string mProductVersion;
        private string mProductName;
        private string mStringVal1;
        private string mStringVal2;
        private int mIntVal1;
        private int mIntVal2;
        private int mIntVal3;
        private int mIntVal4;
        private string mDescription;
        private string mDataPartition;

        #endregion

        #region Properties

        public string SpecialID
        {
            get { return mSpecialID; }
            set { mSpecialID = value; }
        }

        public string Serial
        {
            get { return mSerial; }
            set { mSerial = value; }
        }

        public int UserLimited
        {
            get { return mUserLimited; }
            set { mUserLimited = value; }
        }

        public string ProductVersion
        {
            get { return mProductVersion; }
            set { mProductVersion = value; }
        }

        public string ProductName
        {
            get { return mProductName; }
            set { mProductName = value; }
        }

        public string StringVal1
        {
            get { return mStringVal1; }
            set { mStringVal1 = value; }
        }

        public string StringVal2
        {
            get { return mStringVal2; }
            set { mStringVal2 = value; }
        }

        public int IntVal1
        {
            get { return mIntVal1; }
            set { mIntVal1 = value; }
        }

        public int IntVal2
        {
            get { return mIntVal2; }
            set { mIntVal2 = value; }
        }

        public int IntVal3
        {
            get { return mIntVal3; }
            set { mIntVal3 = value; }
        }

        public int IntVal4
        {
            get { return mIntVal4; }
            set { mIntVal4 = value; }
        }

        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        public string DataPartition
        {
            get { return mDataPartition; }
            set { mDataPartition = value; }
        }

        /// <summary>
        /// The separator is placed after every field; a field value that contains this sequence
        /// would shift every later field when the string is read back.
        /// </summary>
        private string Spileter
        {
            get
            {
                return "#@%!&*^";
            }
        }

        #endregion

        #region Public Methods

        #region GetStringValue
        /// <summary>
        /// Every string property must be non-null, since ToString is called on each one. Numbers
        /// are padded to five digits, so 42 becomes 00042, while larger numbers keep all their
        /// digits. NUL characters are removed from each part. Because of the trailing separator,
        /// splitting the result gives 14 parts.
        /// </summary>
        public string GetStringValue()
        {
            string result =
                SpecialID.ToString().Replace("\0", "") + Spileter +
                Serial.ToString().Replace("\0", "") + Spileter +
                UserLimited.ToString("00000").Replace("\0", "") + Spileter +
                ProductVersion.ToString().Replace("\0", "") + Spileter +
                ProductName.ToString().Replace("\0", "") + Spileter +
                StringVal1.ToString().Replace("\0", "") + Spileter +
                StringVal2.ToString().Replace("\0", "") + Spileter +
                IntVal1.ToString("00000").Replace("\0", "") + Spileter +
                IntVal2.ToString("00000").Replace("\0", "") + Spileter +
                IntVal3.ToString("00000").Replace("\0", "") + Spileter +
                IntVal4.ToString("00000").Replace("\0", "") + Spileter +
                Description.ToString().Replace("\0", "") + Spileter +
                DataPartition.ToString().Replace("\0", "") + Spileter;
            return result.ToString();
        }
        #endregion

        #region SetStringValue
        public bool SetStringValue(string values)
        {
            // StringSplitOptions.None keeps empty parts so that positions stay aligned, and the
            // empty part after the last separator is ignored. Fewer than 13 parts throws
            // IndexOutOfRangeException.
            string[] parts = values.Split(new string[] { Spileter }, StringSplitOptions.None);
            int index = 0;

            SpecialID = parts[index++].ToString();
            Serial = parts[index++].ToString();

            string userLimitedText = parts[index++];
            // An empty part reads as 0; any other text must parse as an int, or int.Parse throws
            // FormatException.
            UserLimited = int.Parse(string.IsNullOrEmpty(userLimitedText) ? "0" : userLimitedText);

            ProductVersion = parts[index++].ToString();
            ProductName = parts[index++].ToString();
            StringVal1 = parts[index++].ToString();
            StringVal2 = parts[index++].ToString();
            // These three fields have no fallback for empty text, so an empty part throws
            // FormatException.
            IntVal1 = int.Parse(parts[index++]);
            IntVal2 = int.Parse(parts[index++]);
            IntVal3 = int.Parse(parts[index++]);

            string intVal4Text = parts[index++];
            IntVal4 = int.Parse(string.IsNullOrEmpty(intVal4Text) ? "0" : intVal4Text);

            Description = parts[index++].ToString();
            DataPartition = parts[index++].ToString();
            // Returns true whenever execution reaches this point; a malformed string ends in an
            // exception instead.
            return true;
        }
        #endregion

        #endregion

    }
}
