/*
 * Terminal kinds numbered 0 to 7 in declaration order, starting from PAX_S80.
 */
namespace Utilities
{
    public enum EnTypePos
    {
        PAX_S80=0,ملت_با_سرویس,SSP1126,Sadad_BlueBird,
        Sadad_Magic,Sadad_Bitel,Sadad_Pax,Sadad_Castle
    }
}
