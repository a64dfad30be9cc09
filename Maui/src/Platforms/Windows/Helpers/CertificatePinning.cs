using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

using Microsoft.Extensions.Logging;

namespace Maui.Platforms.Windows.Helpers;

/// <summary>
/// Trust decision for the certificate-pinned HttpClient: a server certificate is accepted only when
/// the chain is valid and some certificate in the chain has a public key (SPKI) matching one of the
/// pinned certificates embedded as resources (Certificates/*.cer, EmbeddedResource).
/// </summary>
internal static class CertificatePinning
{
    /// <summary>Public keys of the embedded pinned certificates, loaded once on first use.</summary>
	private static readonly System.Lazy<byte[][]> pinnedPublicKeys = new System.Lazy<byte[][]>(LoadPinnedPublicKeys);

	/// <summary>The SubjectPublicKeyInfo of each pinned certificate.</summary>
	private static byte[][] LoadPinnedPublicKeys() =>
		LoadPinnedCertificates().Select(certificate => certificate.PublicKey.ExportSubjectPublicKeyInfo()).ToArray();

	/// <summary>The certificates under Certificates/*.cer.</summary>
	private static X509Certificate2[] LoadPinnedCertificates()
	{
		// Resource names carry the assembly's namespace prefix, so only the .cer suffix is
		// matched.
		var assembly = typeof(CertificatePinning).Assembly;
		var certificates = assembly.GetManifestResourceNames()
			.Where(name => name.EndsWith(".cer", StringComparison.OrdinalIgnoreCase))
			.Select(name =>
			{
				using var resourceStream = assembly.GetManifestResourceStream(name)!;
				using var buffer = new MemoryStream();
				resourceStream.CopyTo(buffer);
				return X509CertificateLoader.LoadCertificate(buffer.ToArray());
			})
			.ToArray();
		// Failing here, with no pins, surfaces as an exception on the first TLS check rather than
		// pinning against an empty set that would reject every server.
		if (certificates.Length == 0)
		{
			throw new InvalidOperationException("No pinned certificates embedded (Certificates/*.cer, EmbeddedResource).");
		}
		return certificates;
	}
	/// <summary>True only when there are no SSL policy errors and some chain certificate's SPKI matches a pinned public key.</summary>
	public static bool Validate(
		HttpRequestMessage request,
		X509Certificate2? certificate,
		X509Chain? chain,
		SslPolicyErrors sslPolicyErrors)
	{
		// Pinning only narrows the platform's own validation; any policy error rejects before the
		// chain is looked at.
		if (sslPolicyErrors != SslPolicyErrors.None || certificate == null || chain == null)
		{
			return false;
		}
		// Any chain element may match, so pinning an intermediate or root key keeps working when
		// the leaf is reissued with a new key.
		foreach (var element in chain.ChainElements)
		{
			// Comparing the SubjectPublicKeyInfo rather than whole certificates keeps a pin valid
			// across renewals that reuse the same key.
			byte[] chainSpki = element.Certificate.PublicKey.ExportSubjectPublicKeyInfo();
			foreach (byte[] pinnedSpki in pinnedPublicKeys.Value)
			{
				if (chainSpki.AsSpan().SequenceEqual(pinnedSpki))
				{
					return true;
				}
			}
		}
		return false;
	}
}
