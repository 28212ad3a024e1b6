/*
 * Maps Genre to and from the JSON strings "VP" and "VU". Other values go through default
 * serialization.
 */
using System;

using Lorsalin.WebApi.MonVehicule.Models.VDataServices.Dto.Responses;

using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Services.VDataServices.JsonConverters
{
    public class GenreJsonConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((Genre) value switch
                              {
                                  Genre.VP => "VP",
                                  Genre.VU => "VU",
                                  _ => JsonConvert.SerializeObject(value)
                              });
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            => reader.Value.ToString() switch
               {
                   "VP" => Genre.VP,
                   "VU" => Genre.VU,
                   _ => new JsonSerializer().Deserialize(reader, objectType)
               };

        public override bool CanConvert(Type objectType) => objectType == typeof(Genre);
    }
}
