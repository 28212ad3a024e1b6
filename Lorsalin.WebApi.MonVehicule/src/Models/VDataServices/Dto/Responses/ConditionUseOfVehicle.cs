/*
 * How a vehicle is used, as read from VDataServices: mileage, annual average mileage, severe and
 * longlife flags, the current program and schedule information.
 */
using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses
{
    public class ConditionUseOfVehicle
    {
        /// <summary>
        /// Mileage and ScheduleInformations carry no attribute and bind by property name, unlike
        /// the snake_case keys around them.
        /// </summary>
        public int Mileage { get; set; }
        [JsonProperty("annual_average_mileage")]
        public int AnnualAverageMileage { get; set; }
        [JsonProperty("severe_condition")]
        public bool ServereCondition { get; set; }
        [JsonProperty("longlife_program")]
        public bool LonglifeProgram { get; set; }
        [JsonProperty("current_program")]
        public CurrentProgram CurrentProgram { get; set; }
        public ScheduleInformations ScheduleInformations { get; set; }
    }
}
