/*
 * Maintenance book returned after a mileage update: the same fields as MaintenanceBook plus the
 * mileage history, with every key named explicitly.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class UpdatedMileage
    {
        /// <summary>
        /// Unlike MaintenanceBook, the "id" key is kept in a property called Id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("finalized")]
        public bool Finalized { get; set; }
        [JsonProperty("enable")]
        public bool Enable { get; set; }
        [JsonProperty("dateDisable")]
        public DateTime? DateDisable { get; set; }
        [JsonProperty("creationDate")]
        public DateTime? CreationDate { get; set; }
        [JsonProperty("lastUpdate")]
        public DateTime? LastUpdate { get; set; }
        [JsonProperty("conditionUseOfVehicle")]
        public ConditionUseOfVehicle ConditionUseOfVehicle { get; set; }
        [JsonProperty("scheduleInformations")]
        public ScheduleInformations ScheduleInformations { get; set; }
        /// <summary>
        /// Null rather than empty when the key is absent, because the list is settable and not
        /// pre-created.
        /// </summary>
        [JsonProperty("historical_mileages")]
        public List<HistoricalMileage> HistoricalMileages { get; set; }
    }
}
