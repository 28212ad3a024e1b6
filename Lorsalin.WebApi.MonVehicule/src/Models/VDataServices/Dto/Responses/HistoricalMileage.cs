/*
 * One mileage history entry; the mileage and the date both arrive as raw strings and are not
 * parsed here.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class HistoricalMileage
    {
        [JsonProperty("mileage")]
        public string Mileage { get; set; }
        [JsonProperty("date")]
        public string Date { get; set; }
    }
}
