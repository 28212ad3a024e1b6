/*
 * Schedule block pairing the applicable program types with the available programs; both bind by
 * property name.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class ScheduleInformations
    {
        public TypesApplicablesMaintenancePrograms TypesApplicablesMaintenancePrograms { get; set; }
        public MaintenanceProgramsAvailable MaintenanceProgramsAvailable { get; set; }
    }
}
