using System;
using Newtonsoft.Json;

namespace Common.Forms
{
    /// <summary>
    /// JSON form of a NullableDecimal read through a NullableDecimalWrapperRead: the number, or
    /// null when empty. Read-only fields are written only.
    /// </summary>
    public class NullableDecimalWrapperReadConverter : JsonConverter<NullableDecimal>
    {
        public override bool CanRead => false;

        public override void WriteJson(JsonWriter writer, NullableDecimal value, JsonSerializer serializer)
        {
            if (value.hasValue)
                writer.WriteValue(value.value);
            else
                writer.WriteNull();
        }

        public override NullableDecimal ReadJson(JsonReader reader, Type objectType, NullableDecimal existingValue, bool hasExistingValue, JsonSerializer serializer)
            => existingValue;
    }

    /// <summary>
    /// As NullableDecimalWrapperReadConverter, and reads the value back for a writable wrapper.
    /// </summary>
    public class NullableDecimalWrapperConverter : NullableDecimalWrapperReadConverter
    {
        public override bool CanRead => true;

        public override NullableDecimal ReadJson(JsonReader reader, Type objectType, NullableDecimal existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            return reader.TokenType switch
            {
                JsonToken.Null => NullableDecimal.Empty,
                JsonToken.Integer or JsonToken.Float => new NullableDecimal(Convert.ToDecimal(reader.Value)),
                JsonToken.String => new NullableDecimal((string)reader.Value),
                _ => throw new JsonSerializationException($"Nieobsługiwany token: {reader.TokenType}")
            };
        }
    }
}
