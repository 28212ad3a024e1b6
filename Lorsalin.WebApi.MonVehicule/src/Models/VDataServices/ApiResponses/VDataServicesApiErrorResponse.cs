/*
 * Envelope for a VDataServices error body, holding a single Error object under its Error key.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.ApiResponses
{
    public class VDataServicesApiErrorResponse
    {
        public Error Error { get; set; }
    }
}
