/*
 * One maintenance line on an invoice read from VDataServices: family and category ids with their
 * names.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class MaintenanceInvoiceDetail
    {
        [JsonProperty("family")]
        public int FamilyId { get; set; }
        [JsonProperty("name_family")]
        public string FamilyName { get; set; }

        /// <summary>
        /// Set-only alias: a "nameFamily" key also lands in FamilyName, so both key styles bind.
        /// When both keys appear, the later one in the JSON wins, and this property is never
        /// written out.
        /// </summary>
        [JsonProperty("nameFamily")]
        public string FamilyName2 { set => FamilyName = value; }
        [JsonProperty("category")]
        public int CategoryId { get; set; }
        [JsonProperty("name_category")]
        public string CategoryName { get; set; }
    }
}
