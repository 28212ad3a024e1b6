/*
 * Two time slots: Matin is 0 and ApresMidi is 1.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum Creneau
    {
        Matin = 0,
        ApresMidi = 1
    }
}
