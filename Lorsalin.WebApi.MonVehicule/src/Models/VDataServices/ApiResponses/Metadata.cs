/*
 * Paging data returned with a VDataServices success response, held as Total, Page and Limit
 * integers.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.ApiResponses
{
    public class Metadata
    {
        public int Total { get; set; }
        public int Page { get; set; }
        public int Limit { get; set; }
    }
}
