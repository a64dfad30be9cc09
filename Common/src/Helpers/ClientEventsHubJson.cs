/*
 * Adds two enum converters to System.Text.Json options that the caller supplies.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common.Helpers;

public static class ClientEventsHubJson
{
    public static void Configure(JsonSerializerOptions options)
    {
        // Added first so that it takes precedence over the string enum converter for the types it
        // accepts.
        options.Converters.Add(new EnumMemberJsonConverterFactory());
        options.Converters.Add(new JsonStringEnumConverter());
    }
}
