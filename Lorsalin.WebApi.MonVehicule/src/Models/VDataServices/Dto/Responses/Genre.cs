namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    /// <summary>
    /// Members have no explicit numbers, so VP is 0 and VU is 1.
    /// </summary>
    public enum Genre
    {
        VP, // Voiture particulière
        VU  // Véhicule utilitaire
    }
}
