/*
 * Phone settings deserialized from the backend's JSON config response.
 */
using System.Text.Json.Serialization;

namespace Maui.Models;

public class PhoneConfig
{
    [JsonPropertyName("forceAutoCameraControl")]
    public bool ForceAutoCameraControl { get; init; }
}
