/*
 * Planned maintenance operation from VDataServices: family, category and maintenance names, an
 * action, a criticality flag, year and month strings, a mileage, plus InvoiceId and IsPerformed.
 */
using Newtonsoft.Json;
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class MaintenanceOperation
    {
        [JsonProperty("familyId")]
        public int FamilyId { get; set; }
        [JsonProperty("familyName")]
        public string FamilyName { get; set; }
        [JsonProperty("categoryId")]
        public int CategoryId { get; set; }
        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }
        [JsonProperty("maintenanceName")]
        public string MaintenanceName { get; set; }
        [JsonProperty("action")]
        public string Action { get; set; }
        [JsonProperty("maintenanceCritical")]
        public bool MaintenanceCritical { get; set; }
        [JsonProperty("year")]
        public string Year { get; set; }
        [JsonProperty("month")]
        public string Month { get; set; }
        /// <summary>
        /// Computed on every read and not stored. Year and Month are joined with a slash and parsed
        /// under the current culture, so Year "2021" and Month "6" give "2021/6", which is June 1
        /// 2021 under the invariant culture; values that do not form a date throw FormatException.
        /// </summary>
        public DateTime TimeToPerform
        {
            get
            {
                return DateTime.Parse(Year + "/" + Month);
            }
        }
        [JsonProperty("mileage")]
        public int Mileage { get; set; }
        /// <summary>
        /// InvoiceId and IsPerformed have no JsonProperty and bind by property name.
        /// </summary>
        public string InvoiceId { get; set; }
        public bool IsPerformed { get; set; }
    }
}
