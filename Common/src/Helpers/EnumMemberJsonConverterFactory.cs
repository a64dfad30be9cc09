/*
 * Lets System.Text.Json read and write enums as the text given in their EnumMemberAttribute
 * values. The factory claims only enum types with at least one public static field carrying that
 * attribute, then builds a converter for that enum through reflection. The converter keeps two
 * lookup tables, value to text and text back to value, and rejects any string not found in them.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.Helpers;

public sealed class EnumMemberJsonConverterFactory : JsonConverterFactory
{
	public override bool CanConvert(Type typeToConvert) { return typeToConvert.IsEnum && typeToConvert.GetFields(BindingFlags.Public | BindingFlags.Static).Any(field => field.IsDefined(typeof(EnumMemberAttribute))); }

	public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options) { return (JsonConverter)Activator.CreateInstance(typeof(EnumMemberJsonConverter<>).MakeGenericType(typeToConvert))!; }

	private sealed class EnumMemberJsonConverter<TEnum> : JsonConverter<TEnum> where TEnum : struct, Enum
	{
		/// <summary>
		/// Members without the attribute fall back to their own name. If two members map to the
		/// same text, building the reverse dictionary in the constructor throws.
		/// </summary>
		private readonly Dictionary<TEnum, string> names = Enum.GetValues<TEnum>().ToDictionary(value => value, value => typeof(TEnum).GetField(value.ToString())?.GetCustomAttribute<EnumMemberAttribute>()?.Value ?? value.ToString());
		private readonly Dictionary<string, TEnum> values;

		public EnumMemberJsonConverter() { values = names.ToDictionary(pair => pair.Value, pair => pair.Key); }

		public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
		{
			// A JSON null or any text missing from the table ends in the JsonException below.
			if (reader.GetString() is { } name && values.TryGetValue(name, out TEnum value)) { return value; }

			throw new JsonException($"Unknown {typeof(TEnum).Name} value");
		}

		public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options) { writer.WriteStringValue(names[value]); }
	}
}
