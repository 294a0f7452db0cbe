/*
 * Both methods subtract from Etebar, read through clsMath.val_Decimal, either MandehHesab alone or
 * MandehHesab plus SumChekActive and MablagVagozarShodehWithOutDate.
 */
namespace Utilities
{
    public class clsUTMandehEtebar
    {
        public decimal MandehEtebarWithChek(decimal? Etebar, decimal MandehHesab)
        {
            return clsMath.val_Decimal(Etebar) - MandehHesab;
        }

        public decimal MandehEtebarWithOutChek(decimal? Etebar, decimal MandehHesab, decimal SumChekActive, decimal MablagVagozarShodehWithOutDate)
        {
            return clsMath.val_Decimal(Etebar) - (MandehHesab + SumChekActive + MablagVagozarShodehWithOutDate);
        }
    }
}
