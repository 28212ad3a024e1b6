/*
 * Reads and writes nullable DateTime JSON values as date strings. Anything it cannot parse goes to
 * a plain serializer.
 */
using System;

using Newtonsoft.Json;

namespace Lorsalin.WebApi.MonVehicule.Services.VDataServices.JsonConverters
{
    public class DateTimeJsonConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var date = (DateTime?) value;
            // Only the date part is written, so any time of day is dropped on output.
            var valueConverted = date.Value.ToString("yyyy-MM-dd");

            writer.WriteValue(valueConverted);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The new serializer has no converters registered, so the fallback cannot loop back
            // into this class.
            if (objectType != typeof(DateTime?)) return new JsonSerializer().Deserialize(reader, objectType);

            var valueAsString = (string) reader.Value;
            if (string.IsNullOrWhiteSpace(valueAsString)) return new JsonSerializer().Deserialize(reader, objectType);

            // Tries a date alone, then a date with time to the second. A null provider means the
            // current culture is used.
            string[] formats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss" };
            if (DateTime.TryParseExact(valueAsString, formats, null, System.Globalization.DateTimeStyles.None, out var date)) return date;
            else return new JsonSerializer().Deserialize(reader, objectType);
        }

        public override bool CanConvert(Type objectType) => objectType == typeof(DateTime?);
    }
}
