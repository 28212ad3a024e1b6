/*
 * Flags for which maintenance program types apply; only SevereCondition needs an explicit key, and
 * the rest bind by name.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class TypesApplicablesMaintenancePrograms
    {
        public bool Normal { get; set; }
        public bool Longlife { get; set; }
        [JsonProperty("severe_condition")]
        public bool SevereCondition { get; set; }
        public bool AnnualAverageMileage { get; set; }
    }
}
