/*
 * Warranty statuses with explicit values; 4 is skipped, so Refusee is 5.
 */
namespace WebApi.AppliEspaceMembre.Models.Enums
{
    public enum WarrantyStatus
    {
        PieceManquante = 0,
        EnCours = 1,
        Accordee = 2,
        Reglee = 3,
        Refusee = 5
    }
}
