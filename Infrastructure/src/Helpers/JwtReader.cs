using System.Buffers.Text;
using System.Text.Json;

namespace Infrastructure.Helpers;

/// <summary>
/// Reads claims from a JWT access token without validating its signature.
/// </summary>
internal static class JwtReader
{
    /// <summary>
    /// Returns the 'sub' claim of the token, or null when the token
    /// is not a well-formed JWT with that claim.
    /// </summary>
    public static string? ReadSubject(string token)
    {
        var parts = token.Split('.');
        // The payload is the second dot-separated part, so at least two parts are needed. The
        // signature is never checked.
        if (parts is not { Length: >= 2 })
        {
            return null;
        }

        try
        {
            // Bad base64url raises FormatException and bad JSON raises JsonException. Both map to
            // null, and any other exception still propagates.
            using var json = JsonDocument.Parse(Base64Url.DecodeFromChars(parts[1].AsSpan()));
            // If "sub" is present but not a string or null, GetString throws
            // InvalidOperationException, which the filter does not catch.
            return json.RootElement.TryGetProperty("sub", out var sub) ? sub.GetString() : null;
        }
        catch (Exception ex) when (ex is FormatException or JsonException)
        {
            return null;
        }
    }
}
