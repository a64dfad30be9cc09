namespace Maui.Platforms.Windows.Helpers;

using System.Security.Cryptography;

/// <summary>Integrity gate for a downloaded installer executable: its SHA-256 must equal the update manifest's sha256.</summary>
internal static class InstallerVerification
{
	/// <summary>Null when the file at path hashes to expectedSha256 (case-insensitive); otherwise a message describing the mismatch.</summary>
	public static async Task<string?> GetErrorAsync(string path, string expectedSha256)
	{
		// An empty hash is reported as an error, never treated as a match.
		if (string.IsNullOrWhiteSpace(expectedSha256))
		{
			return "Update manifest has no sha256.";
		}
		await using var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, bufferSize: 81920, useAsync: true);
		// Hashing streams the file, so large installers are not read into memory.
		var actualSha256 = Convert.ToHexStringLower(await SHA256.HashDataAsync(stream).ConfigureAwait(false));
		// Trim and case-insensitive compare accept the manifest hash in either hex case with stray
		// whitespace.
		if (!string.Equals(actualSha256, expectedSha256.Trim(), StringComparison.OrdinalIgnoreCase))
		{
			return $"SHA-256 mismatch: expected {expectedSha256}, downloaded {actualSha256}.";
		}
		return null;
	}
}
