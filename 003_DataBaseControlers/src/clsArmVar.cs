/*
 * Holds thirteen named string and int values and turns them into one string and back.
 * GetStringValue writes each value followed by the Spileter separator in a fixed order.
 * SetStringValue splits on that separator and reads the parts back by position, so both methods
 * must keep the same order.
 */
using System;
using ARM;

namespace DataBaseControlers
{
    public class clsArmVar
    {
        /// <summary>
        /// Each property is a plain wrapper over its field with no checks, so strings start as null
        /// and ints as 0.
        /// </summary>
        private string specialID;
        public string SpecialID
        {
            get
            {
                return specialID;
            }

            set
            {
                specialID = value;
            }
        }
        private string serial;
        public string Serial
        {
            get
            {
                return serial;
            }

            set
            {
                serial = value;
            }
        }
        private int userLimited;
        public int UserLimited
        {
            get
            {
                return userLimited;
            }

            set
            {
                userLimited = value;
            }
        }
        private string productVersion;
        public string ProductVersion
        {
            get
            {
                return productVersion;
            }

            set
            {
                productVersion = value;
            }
        }
        private string productName;
        public string ProductName
        {
            get
            {
                return productName;
            }

            set
            {
                productName = value;
            }
        }
        private string stringVal1;
        public string StringVal1
        {
            get
            {
                return stringVal1;
            }

            set
            {
                stringVal1 = value;
            }
        }
        private string stringVal2;
        public string StringVal2
        {
            get
            {
                return stringVal2;
            }

            set
            {
                stringVal2 = value;
            }
        }
        private int intVal1;
        public int IntVal1
        {
            get
            {
                return intVal1;
            }

            set
            {
                intVal1 = value;
            }
        }
        private int intVal2;
        public int IntVal2
        {
            get
            {
                return intVal2;
            }

            set
            {
                intVal2 = value;
            }
        }
        private int intVal3;
        public int IntVal3
        {
            get
            {
                return intVal3;
            }

            set
            {
                intVal3 = value;
            }
        }
        private int intVal4;
        public int IntVal4
        {
            get
            {
                return intVal4;
            }

            set
            {
                intVal4 = value;
            }
        }
        private string description;
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                description = value;
            }
        }
        private string dataPartition;
        public string DataPartition
        {
            get
            {
                return dataPartition;
            }

            set
            {
                dataPartition = value;
            }
        }

        /// <summary>
        /// Separator between serialized values; a value that contains it is split into extra parts
        /// when read back, shifting every later field.
        /// </summary>
        private string Spileter { get { return "#@%!&*^"; } }
        /// <summary>
        /// Every string property must be non-null here, since each one is read through ToString.
        /// Null characters are removed, and ints are padded with zeros to at least five digits, so
        /// 42 becomes 00042. The separator also follows the last value, so splitting the result
        /// gives fourteen parts, the last one empty.
        /// </summary>
        public String GetStringValue()
        {
            return (SpecialID.ToString().Replace("\0", "") + Spileter +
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
                   DataPartition.ToString().Replace("\0", "") + Spileter).ToString();
        }
        public bool SetStringValue(String values)
        {
            // StringSplitOptions.None keeps empty parts, so each value keeps its position even
            // when it is an empty string. Fewer than thirteen parts throws
            // IndexOutOfRangeException.
            string[] vals = values.Split(new string[] { Spileter }, StringSplitOptions.None);
            int item = 0;
            this.SpecialID = vals[item++].ToString();
            this.Serial = vals[item++].ToString();
            // An empty part becomes 0 here instead of failing int.Parse.
            this.UserLimited = int.Parse(String.IsNullOrEmpty(vals[item]) ? "0" : vals[item]); item++;
            this.ProductVersion = vals[item++].ToString();
            this.ProductName = vals[item++].ToString();
            this.StringVal1 = vals[item++].ToString();
            this.StringVal2 = vals[item++].ToString();
            // IntVal1 to IntVal3 have no empty check, so each part must hold an integer or
            // int.Parse throws FormatException.
            this.IntVal1 = int.Parse(vals[item++]);
            this.IntVal2 = int.Parse(vals[item++]);
            this.IntVal3 = int.Parse(vals[item++]);
            // An empty part becomes 0, the same as for UserLimited.
            this.IntVal4 = int.Parse(String.IsNullOrEmpty(vals[item]) ? "0" : vals[item]); item++;
            this.Description = vals[item++].ToString();
            this.DataPartition = vals[item++].ToString();
            // Any parts after the thirteenth, such as the empty one that follows GetStringValue's
            // last separator, are ignored. The method returns true whenever no exception was
            // thrown.
            return (true);
        }
    }
}
