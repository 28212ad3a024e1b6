/*
 * Mileage statistics returned by VDataServices: the first and last recorded mileage with their
 * dates, and a computed annual average.
 */
using Newtonsoft.Json;
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class AverageMileage
    {
        [JsonProperty("last_mileage")]
        public int LastMileage { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a missing date reads as DateTime.MinValue.
        /// </summary>
        [JsonProperty("date_last_mileage")]
        public DateTime LastMileageDate { get; set; }
        [JsonProperty("average_annueal_mileage_computed")]
        public int AverageAnnuealMileage { get; set; }
        [JsonProperty("first_mileage")]
        public int FirstMileage { get; set; }
        [JsonProperty("date_first_mileage")]
        public DateTime FirstMileageDate { get; set; }
    }
}
