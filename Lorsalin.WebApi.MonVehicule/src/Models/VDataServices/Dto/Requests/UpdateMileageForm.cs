/*
 * Body for updating a vehicle's mileage; it sends the current mileage and the annual average, the
 * latter under the camelCase key, not the snake_case annual_average_mileage that
 * ConditionUseOfVehicle reads.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Requests
{
    public class UpdateMileageForm
    {
        [JsonProperty("mileage")]
        public int Mileage { get; set; }
        [JsonProperty("annualAverageMileage")]
        public int AnnualAverageMileage { get; set; }
    }
}
