/*
 * Requests points of interest for a visible and an outer Zone, with a Filter read as an enum name
 * and defaulting to All.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WebApi.AppliEspaceMembre.Models.Enums;

namespace WebApi.AppliEspaceMembre.Models.Poi
{
    public class PoiRequest
    {
        public Zone VisibleZone { get; set; }

        public Zone OuterZone { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PoiFilter Filter { get; set; } = PoiFilter.All;
    }
}
