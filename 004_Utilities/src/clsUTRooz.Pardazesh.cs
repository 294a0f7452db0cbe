namespace Utilities
{
    public partial class clsUTRooz
    {
        /// <summary>
        /// The debit amount of an account for the payment run of the debtor/creditor list: what was
        /// paid to or for it (cash box, bank, petty cash, revolving petty cash, internal and
        /// external cheques paid, other payments) and what it bought (sales), less what was received
        /// from it. When EManfeatKasriByProfitrate is 1 the seller's profit, NerkhForosh percent of
        /// the sales, is taken off the sales. MablagEzafe is added and MablagKasr1/2 taken off as
        /// given. Positive is debit, negative credit.
        /// </summary>
        public double GetMablagBedHesPardazesh(double SumCashBox, double SumBank, double SumCheckPardakhtDakheli, double SumTankhah, double SumTankhahGardan,
            double SumCheckPardakhtKharej, double SumForosh, byte EManfeatKasriByProfitrate, byte EStatusArzLast, byte? ECaclTypeNerKhForosh, double? NerkhForosh,
            double MablagEzafe, double SumKhaiedani, double SumKhales, double? MaxKhaliMojoodi, byte? ETypeForoshande, double SumDaryafty, double SumPardakhty,
            double MablagKasr1, double MablagKasr2)
        {
            double foroush = SumForosh;
            if (EManfeatKasriByProfitrate == 1)
                foroush -= SumForosh * (NerkhForosh ?? 0) / 100;
            double pardakht = SumCashBox + SumBank + SumTankhah + SumTankhahGardan + SumCheckPardakhtDakheli + SumCheckPardakhtKharej + SumPardakhty;
            return pardakht + foroush + MablagEzafe - SumDaryafty - MablagKasr1 - MablagKasr2;
        }
    }
}
