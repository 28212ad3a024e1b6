/*
 * Technical data of a Car, all kept as strings as received, so callers must parse any numeric
 * values themselves; every field binds by property name.
 */
namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class TechnicalInformations
    {
        public string Kw { get; set; }
        public string Rpm { get; set; }
        public string Fuel { get; set; }
        public string DinHp { get; set; }
        public string Ktype { get; set; }
        public string Litres { get; set; }
        public string Tuning { get; set; }
        public string Vehtype { get; set; }
        public string MadeFrom { get; set; }
        public string TypeAbbr { get; set; }
        public string ExtraInfo { get; set; }
        public string MadeUntil { get; set; }
        public string EngineCode { get; set; }
    }
}
