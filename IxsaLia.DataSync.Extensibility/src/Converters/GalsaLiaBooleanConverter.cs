using System;
using Newtonsoft.Json;

namespace IxsaLia.DataSync.Extensibility.Converters
{
    /// <summary>
    /// Reads the yes/no flags the GalsaLia server sends in its own format: a JSON bool as is, an
    /// integer as non-zero, text Y/YES/T/TRUE/1 (any case) as true and other text as false.
    /// </summary>
    public class GalsaLiaBooleanConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(bool) || objectType == typeof(bool?);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.Null:
                case JsonToken.Undefined:
                    return objectType == typeof(bool?) ? (object)null : false;
                case JsonToken.Boolean:
                    return (bool)reader.Value;
                case JsonToken.Integer:
                    return Convert.ToInt64(reader.Value) != 0;
                case JsonToken.String:
                    var text = ((string)reader.Value).Trim().ToUpperInvariant();
                    return text == "Y" || text == "YES" || text == "T" || text == "TRUE" || text == "1";
                default:
                    throw new JsonSerializationException($"Unexpected token {reader.TokenType} when reading a GalsaLia boolean.");
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue((bool?)value);
        }
    }
}
