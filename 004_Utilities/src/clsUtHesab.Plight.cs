namespace Utilities
{
    /// <summary>
    /// Whether a save goes on after a check: Continue, go on after a warning (WarningOnlyShow),
    /// or stop (Cancel).
    /// </summary>
    public enum ContinueMode
    {
        Continue = 0,
        WarningOnlyShow = 1,
        Cancel = 2,
    }

    public partial class clsUtHesab
    {
        /// <summary>
        /// The settlement commitment of a customer account on a sales invoice dated date: once
        /// the account's commitment date DatePlight has passed, an account that lets the sale
        /// through (اجازه_عبور_بدهد) gives a warning and one that does not (اجازه_عبور_ندهد)
        /// stops it. Other invoices, accounts without a commitment and dates up to DatePlight go
        /// on. Dates compare as fixed-width text (1402/05/01).
        /// </summary>
        public ContinueMode ChekPlight(long code_kf, EnTypePlight TypePlight, string DatePlight, string date, bargg Bargg)
        {
            if (code_kf <= 0 || TypePlight == EnTypePlight.non || string.IsNullOrEmpty(DatePlight) || Bargg != bargg.Forosh)
                return ContinueMode.Continue;
            if (string.CompareOrdinal(date ?? "", DatePlight) <= 0)
                return ContinueMode.Continue;
            return TypePlight == EnTypePlight.اجازه_عبور_بدهد ? ContinueMode.WarningOnlyShow : ContinueMode.Cancel;
        }
    }
}
