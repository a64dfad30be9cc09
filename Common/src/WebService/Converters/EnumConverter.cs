/*
 * Writes an enum as its name and reads names back with case-sensitive Enum.Parse. Non-string
 * tokens such as numbers or null read as the zero value, and an unknown name throws.
 */
using Newtonsoft.Json;
using System;

namespace Common.WebService.Converters;

public class EnumConverter<TEnum> : JsonConverter<TEnum>
    where TEnum : Enum
{
    public override TEnum ReadJson(JsonReader reader, Type objectType, TEnum existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        if (reader.Value is not string value)
        {
            return default;
        }
        return (TEnum)Enum.Parse(typeof(TEnum), value);
    }

    public override void WriteJson(JsonWriter writer, TEnum value, JsonSerializer serializer)
    {
        writer.WriteValue(value.ToString());
    }
}
