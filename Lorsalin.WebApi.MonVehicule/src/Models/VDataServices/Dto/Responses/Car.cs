/*
 * Vehicle description from VDataServices: Guid id, brand, model, several forms of the version
 * name, sub-body, country and type, plus a nested TechnicalInformations block.
 */
using System;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class Car
    {
        public Guid Id { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public string Version { get; set; }
        public string VersionTiny { get; set; }
        public string LongNameVersion { get; set; }
        public string FullNameVersion { get; set; }
        public string Subbody { get; set; }
        public string Country { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Null when the response omits the technical block, since nothing here creates it.
        /// </summary>
        public TechnicalInformations TechnicalInformations { get; set; }
    }
}
