/*
 * Four payment means, 0 to 3, with Null as the default; unlike ModeReglement, these values carry
 * no frequency.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum MoyenPaiement
    {
        Null = 0,
        CarteBancaire = 1,
        Prelevement = 2,
        Cheque = 3
    }
}
