/*
 * Maintenance book as VDataServices returns it: finalized and enabled flags, optional disable,
 * creation and update dates, and nested usage and schedule blocks.
 */
using Newtonsoft.Json;
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class MaintenanceBook
    {
        /// <summary>
        /// The JSON "id" key is bound to LicensePlate.
        /// </summary>
        [JsonProperty("id")]
        public string LicensePlate { get; set; }
        public bool Finalized { get; set; }
        public bool Enable { get; set; }
        public DateTime? DateDisable { get; set; }
        public DateTime? CreationDate { get; set; }
        public DateTime? LastUpdate { get; set; }
        public ConditionUseOfVehicle ConditionUseOfVehicle { get; set; }
        public ScheduleInformations ScheduleInformations { get; set; }
    }
}
