/*
 * Two modes numbered from 1, so the default value 0 matches neither.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum OutboundCommunicationMode
    {
        SemiAuto = 1,
        Auto = 2,
    }
}
