/*
 * Default maintenance operation from VDataServices: family and category ids with their names, a
 * maintenance name and an action string.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class DefaultOperation
    {
        [JsonProperty("family")]
        public int FamilyId { get; set; }
        /// <summary>
        /// Keys here are "nameFamily" and "nameCategory", unlike MaintenanceOperation's
        /// "familyName" and MaintenanceInvoiceDetail's "name_family".
        /// </summary>
        [JsonProperty("nameFamily")]
        public string FamilyName { get; set; }
        [JsonProperty("category")]
        public int CategoryId { get; set; }
        [JsonProperty("nameCategory")]
        public string CategoryName { get; set; }
        [JsonProperty("nameMaintenance")]
        public string MaintenanceName { get; set; }
        [JsonProperty("action")]
        public string Action { get; set; }
    }
}
