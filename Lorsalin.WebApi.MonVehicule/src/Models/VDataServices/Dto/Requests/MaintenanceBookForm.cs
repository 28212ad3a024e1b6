/*
 * Request DTO describing a vehicle for a maintenance book: version id, external Guid, optional
 * manufacture and first registration dates, Genre, mileage figures, severe-condition and longlife
 * flags, and a CallBack string.
 */
using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses;
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Requests
{
    public class MaintenanceBookForm
    {
        /// <summary>
        /// No JsonProperty attributes appear here, so the keys follow the property names under the
        /// serializer's naming settings.
        /// </summary>
        public string VersionId { get; set; }
        public Guid ExternalId { get; set; }
        public DateTime? ManufactureDate { get; set; }
        public DateTime? FirstRegistrationDate { get; set; }
        public Genre Genre { get; set; }
        public int Mileage { get; set; }
        public int AnnualAverageMileage { get; set; }
        public bool SevereCondition { get; set; }
        public bool LonglifeProgram { get; set; }
        public string CallBack { get; set; }
    }
}
