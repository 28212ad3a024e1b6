/*
 * Flags from VDataServices saying which maintenance programs are available (inspection, additional
 * maintenance, mandatory), each bound from its own snake_case key.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class MaintenanceProgramsAvailable
    {
        [JsonProperty("program_inspection")]
        public bool ProgramInspection { get; set; }
        [JsonProperty("program_aditional_maintenance")]
        public bool ProgramAditionalMaintenance { get; set; }
        [JsonProperty("program_mandatory")]
        public bool ProgramMandatory { get; set; }
    }
}
