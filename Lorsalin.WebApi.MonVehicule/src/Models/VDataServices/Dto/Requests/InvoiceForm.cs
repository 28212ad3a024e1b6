/*
 * Request DTO for sending an invoice to VDataServices; the JsonProperty attributes fix the
 * snake_case keys, so renaming a C# property leaves the wire format unchanged.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Requests
{
    public class InvoiceForm
    {
        [JsonProperty("external_id")]
        public string ExternalId { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("amount_ttc")]
        public double AmountTtc { get; set; }
        [JsonProperty("amount_ht")]
        public double AmountHt { get; set; }
        [JsonProperty("maintenance_date")]
        public DateTime MaintenanceDate { get; set; }
        [JsonProperty("mileage")]
        public int Mileage { get; set; }
        /// <summary>
        /// Each line uses the request-side Maintenance type, not the MaintenanceInvoiceDetail type
        /// that is read back in responses.
        /// </summary>
        [JsonProperty("maintenances")]
        public List<Maintenance> Maintenances { get; set; }
    }
}
