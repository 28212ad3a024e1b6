/*
 * Pairs a centre code with a reference centre code in one request.
 */
namespace WebApi.AppliEspaceMembre.Models.Dealership
{
    public class DealershipRequest
    {
        public string CodeCentre { get; set; }
        public string CodeCentreRef { get; set; }
    }
}
