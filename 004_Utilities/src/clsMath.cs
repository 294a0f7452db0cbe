namespace Utilities
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Null- and garbage-safe conversions. Every val_* takes whatever a cell, a text box or an
    /// enum gives (null, DBNull, text, numbers, enums, bools) and never throws: a value that
    /// cannot be read gives 0 (false for val_bool). Text may carry spaces,
    /// thousands separators and Persian or Arabic digits. Numbers are converted with the rounding
    /// of System.Convert (half to even).
    /// </summary>
    public static class clsMath
    {
        /// <summary>
        /// The value as a double, or null when it is empty or cannot be read.
        /// </summary>
        static double? ToDouble(object obj)
        {
            if (obj == null || obj is DBNull)
                return null;
            if (obj is bool)
                return (bool)obj ? 1 : 0;
            if (obj is string || obj is char)
            {
                string s = obj.ToString().Trim().Replace(",", "").Replace("٬", "").Replace("٫", ".");
                if (s.Length == 0)
                    return null;
                char[] chars = s.ToCharArray();
                for (int i = 0; i < chars.Length; i++)
                {
                    if (chars[i] >= '۰' && chars[i] <= '۹') chars[i] = (char)('0' + (chars[i] - '۰'));
                    else if (chars[i] >= '٠' && chars[i] <= '٩') chars[i] = (char)('0' + (chars[i] - '٠'));
                }
                s = new string(chars);
                bool b;
                if (bool.TryParse(s, out b))
                    return b ? 1 : 0;
                double d;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    return d;
                return null;
            }
            try
            {
                return Convert.ToDouble(obj, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }

        static decimal? ToDecimal(object obj)
        {
            if (obj is decimal)
                return (decimal)obj;
            double? d = ToDouble(obj);
            if (!d.HasValue || double.IsNaN(d.Value) || double.IsInfinity(d.Value)
                || d.Value > (double)decimal.MaxValue || d.Value < (double)decimal.MinValue)
                return null;
            if (obj is Enum || obj is long || obj is int || obj is short || obj is byte || obj is sbyte
                || obj is ulong || obj is uint || obj is ushort)
                return Convert.ToDecimal(obj, CultureInfo.InvariantCulture);
            return (decimal)d.Value;
        }

        public static int val_int(this object obj)
        {
            decimal? d = ToDecimal(obj);
            if (!d.HasValue || d.Value > int.MaxValue || d.Value < int.MinValue)
                return 0;
            return Convert.ToInt32(d.Value);
        }

        public static long val_long(this object obj)
        {
            decimal? d = ToDecimal(obj);
            if (!d.HasValue || d.Value > long.MaxValue || d.Value < long.MinValue)
                return 0;
            return Convert.ToInt64(d.Value);
        }

        public static double val_double(this object obj)
        {
            double? d = ToDouble(obj);
            return d.HasValue && !double.IsNaN(d.Value) ? d.Value : 0;
        }

        /// <summary>
        /// The value as a double rounded to X decimal places.
        /// </summary>
        public static double val_doubleX(object obj, int X = 2)
        {
            double d = val_double(obj);
            if (double.IsInfinity(d))
                return d;
            return Math.Round(d, Math.Max(0, Math.Min(15, X)));
        }

        /// <summary>
        /// The value as a double rounded to 3 decimal places.
        /// </summary>
        public static double val_double3(object obj)
        {
            return val_doubleX(obj, 3);
        }

        public static float val_float(object obj, float defaultValue = 0)
        {
            double? d = ToDouble(obj);
            if (!d.HasValue || double.IsNaN(d.Value) || d.Value > float.MaxValue || d.Value < float.MinValue)
                return defaultValue;
            return (float)d.Value;
        }

        public static decimal val_Decimal(this object obj)
        {
            decimal? d = ToDecimal(obj);
            return d.HasValue ? d.Value : 0;
        }

        public static byte val_Byte(this object obj)
        {
            decimal? d = ToDecimal(obj);
            if (!d.HasValue || d.Value > byte.MaxValue || d.Value < byte.MinValue)
                return 0;
            return Convert.ToByte(d.Value);
        }

        public static byte val_byte(object obj)
        {
            return val_Byte(obj);
        }

        /// <summary>
        /// true for true, "true" and any non-zero number; false for everything else.
        /// </summary>
        public static bool val_bool(this object obj)
        {
            if (obj is bool)
                return (bool)obj;
            double? d = ToDouble(obj);
            return d.HasValue && d.Value != 0;
        }

        /// <summary>
        /// A bool (or anything val_bool reads) as 1 or 0, the form SQL text and bit columns take.
        /// </summary>
        public static int val_intBool(this object obj)
        {
            return val_bool(obj) ? 1 : 0;
        }

        /// <summary>
        /// An enum member (or its number) as its int value.
        /// </summary>
        public static int val_intEnum(this object obj)
        {
            return val_int(obj);
        }

        public static int ValInt(object obj)
        {
            return val_int(obj);
        }

        /// <summary>
        /// An enum member (or its number) as its byte value, the form the tinyint columns keep.
        /// </summary>
        public static byte val_byteEnum(this object obj)
        {
            return val_Byte(obj);
        }

        /// <summary>
        /// An ENTypeApproved member as the byte the TypeApproved columns keep.
        /// </summary>
        public static byte val_ENTypeApprovedEnum(ENTypeApproved obj)
        {
            return val_byteEnum(obj);
        }
    }
}
