/*
 * One maintenance line of an InvoiceForm: family and category ids with their names, plus the
 * line's AmountTtc and AmountHt.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Requests
{
    public class Maintenance
    {
        /// <summary>
        /// FamilyId and Category go out under "family" and "category", the same keys
        /// MaintenanceInvoiceDetail reads back.
        /// </summary>
        [JsonProperty("family")]
        public int FamilyId { get; set; }
        [JsonProperty("family_name")]
        public string FamilyName { get; set; }
        [JsonProperty("category")]
        public int Category { get; set; }
        [JsonProperty("category_name")]
        public string CategoryName { get; set; }
        [JsonProperty("amount_ttc")]
        public double AmountTtc { get; set; }
        [JsonProperty("amount_ht")]
        public double AmountHt { get; set; }
    }
}
