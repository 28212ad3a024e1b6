/*
 * Business model of a service book: ids, licence plate, mileage, an enabled flag and several
 * nullable timestamps.
 */
using Newtonsoft.Json;
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Business.Responses
{
    public class ServiceBook
    {
        public Guid Id { get; set; }
        public string LicensePlate { get; set; }
        public Guid CarModelVersionId { get; set; }
        /// <summary>
        /// NullValueHandling.Include on each nullable date makes Json.NET write the key with a null
        /// value even when the serializer is set to ignore nulls, so these four fields are always
        /// present in the output.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public DateTime? CreationDate { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public DateTime? DateLastUpdate { get; set; }
        public bool Enabled { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public DateTime? DateDisabled { get; set; }
        public int Mileage { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Include)]
        public DateTime? LastViewDate { get; set; }
    }
}
