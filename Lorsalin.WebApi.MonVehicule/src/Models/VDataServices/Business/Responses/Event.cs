/*
 * Event reference made of a category id and a ReplaceMaintenanceName string, used in Operation
 * lists and maintenance requests.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses
{
    public class Event
    {
        public int CategoryId { get; set; }
        public string ReplaceMaintenanceName { get; set; }
    }
}
