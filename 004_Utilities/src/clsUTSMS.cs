namespace Utilities
{
    public class clsUTSMS
    {
        /// <summary>
        /// Length of the prefix (پیش شماره) of an SMS line number, e.g. 1000, 2000, 3000: the part
        /// that names the gateway (درگاه) the line sends through.
        /// </summary>
        public const int DargahLength = 4;

        /// <summary>
        /// The gateway of a sender line: its prefix, read after the country code (+98 or 0098) is
        /// dropped. "30001234567" and "+9830001234567" both give "3000". A number shorter than the
        /// prefix is its own gateway; null or blank gives an empty string.
        /// </summary>
        public string GetDargah(string SenderNumber)
        {
            string number = clsStaticFunction.ToStringNull(SenderNumber, true);
            if (number.StartsWith("+98"))
                number = number.Substring(3);
            else if (number.StartsWith("0098"))
                number = number.Substring(4);

            return number.Length > DargahLength ? number.Substring(0, DargahLength) : number;
        }
    }
}
