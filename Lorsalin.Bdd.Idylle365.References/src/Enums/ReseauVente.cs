/*
 * Five sales channels numbered 0 to 4, with Null as the default value.
 */
namespace Lorsalin.Bdd.Idylle365.References.Enums
{
    public enum ReseauVente
    {
        Null = 0,
        DossierCompletVenteReseau = 1,
        Ecommerce = 2,
        VenteDistance = 3,
        VenteReseau = 4
    }
}
