/*
 * Centralizes certificate pinning for HTTPS calls and for code-signed binaries. Every check
 * funnels into the private ValidateCertificate, which builds an X509 chain with the embedded root
 * certificates in its extra store and demands a clean chain and no TLS policy errors. It then
 * parses the subject and issuer names and passes them to a validator picked from CertValidators,
 * either by host or, when no host is given, by the certificate's DNS name. The cached clients, the
 * revocation mode and the validator table are static state, so ConfigureMobileProvider and
 * AddCertificateValidator affect every later check.
 */
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace Common.Helpers;

public static class HttpClientProvider
{
	/// <summary>
	/// Accepted organization spellings, compared ignoring case; these are used as the subject O
	/// and, for code signing, also as the subject CN.
	/// </summary>
	private static readonly string[]
		MelsarelInfoOrganization = ["MELSAREL SPÓŁKA AKCYJNA", "Melsarel S.A."];

	/// <summary>
	/// An issuer CN or O passes if it contains any of these as a substring, ignoring case.
	/// </summary>
	private static readonly string[] CertumOrganizations = ["Certum", "Unizeto", "Asseco"];

	/// <summary>
	/// Compared, ignoring case, with the thumbprint of the last chain element in the two Melsarel
	/// validators.
	/// </summary>
	private static readonly string[] CertumRootThumbprints =
	[
		"6252DC40F71143A22FDE9EF7348E064251B18118",
		"07E032E020B72C3F192F0628A2593A19A70F069E",
		"D3DD483E2BBF4C05E8AF10F5FA7626CFD3DC3092",
		"C88344C018AE9FCCF187B78F22D1C5D74584BAE5",
		"F33E783CACDFF4A2CCAC67556956D7E5163CE1ED"
	];

	/// <summary>
	/// Root thumbprints used in the same way by the DotNet and Microsoft code-signing validators.
	/// </summary>
	private static readonly string[] MicrosoftRootThumbprints =
	[
		"8F43288AD272F3103B6FB1428485EA3014C0BCFE",
		"CDD4EEAE6000AC7F40C3802C171E30148030C072"
	];

	/// <summary>
	/// Serves both as a CertValidators key, matched against a signed file's DNS name, and as the
	/// exact subject CN and O that JsonNetCodeSigningCertValidator requires.
	/// </summary>
	private static readonly string JsonNet          = "Json.NET (.NET Foundation)";
	private static readonly string DotNet           = ".NET";
	private static readonly string MicrosoftCorporation = "Microsoft Corporation";
	private static readonly string Poland           = "PL";
	private static readonly string UnitedStates     = "US";
	/// <summary>
	/// Compared ignoring case with FileInfo.Extension, which includes the leading dot.
	/// </summary>
	private static readonly string[] BinaryFileExtensions = [".exe", ".dll"];

	private static readonly SslProtocols Tls12 = SslProtocols.Tls12;
	private static readonly SslProtocols Tls13 = SslProtocols.Tls13;

	/// <summary>
	/// Shared handler behind Client(), limited to TLS 1.2 and 1.3; each server certificate is
	/// checked by ValidateHttpClientHandlerCertificate.
	/// </summary>
	public static HttpClientHandler ClientHandler { get; } = new()
	{
		SslProtocols = Tls12 | Tls13,
		ServerCertificateCustomValidationCallback = ValidateHttpClientHandlerCertificate
	};

	/// <summary>
	/// Same TLS versions but no custom callback, so only the platform's default server-certificate
	/// validation runs.
	/// </summary>
	public static HttpClientHandler ClientHandlerIgnoringCertificates { get; } = new()
	{
		SslProtocols = Tls12 | Tls13
	};

	/// <summary>
	/// Static initializers run in textual order, so this array is filled before CertValidators is
	/// built; ValidateCertificate reads it on every check.
	/// </summary>
	private static readonly X509Certificate2[] RootCertificates = LoadCertificates(".cer");


	/// <summary>
	/// The default string comparer makes lookups case-sensitive.
	/// </summary>
	private static readonly Dictionary<string, CertValidator> CertValidators = new()
	{
		{ "api.melsarel.info", MelsarelCertValidator },
		{ "ocr.melsarel.info", MelsarelCertValidator },
		{ "static.melsarel.info", MelsarelCertValidator },
		{ "bramka.e-deklaracje.mf.gov.pl", EDeklaracjeProductionCertValidator },
		{ "Melsarel S.A.", MelsarelCodeSigningCertValidator },
		{ JsonNet, JsonNetCodeSigningCertValidator },
		{ "test-bramka.edeklaracje.gov.pl", EDeklaracjeTestCertValidator },
		{ DotNet, DotNetCodeSigningCertValidator },
		{ MicrosoftCorporation, MicrosoftCodeSigningCertValidator }
	};

	private static X509RevocationMode DefaultX509RevocationMode = X509RevocationMode.Online;

	/// <summary>
	/// Switches every later chain build to skip revocation checking; nothing in this class switches
	/// it back.
	/// </summary>
	public static void ConfigureMobileProvider() { DefaultX509RevocationMode = X509RevocationMode.NoCheck; }

	/// <summary>
	/// A fresh chain and SslPolicyErrors.None mean only the chain, pinning and validator checks
	/// decide the result.
	/// </summary>
	public static void ValidateCertificate(string dnsSafeHost, X509Certificate2 cert)
	{
		// should be already validated by native os methods, but it doesn't hurt to check once again
		bool valid = ValidateCertificate(dnsSafeHost, cert, new X509Chain(), System.Net.Security.SslPolicyErrors.None);

		if (!valid) { throw new Exception("Invalid server certificate"); }
	}

	/// <summary>
	/// Treats each embedded resource whose name ends with the suffix as PEM text: header, footer
	/// and line breaks are stripped and the rest is base64-decoded. A binary DER resource would
	/// make FromBase64String throw, and because this runs in a static initializer the whole class
	/// would then fail to initialize.
	/// </summary>
	private static X509Certificate2[] LoadCertificates(string certFileName) =>
		Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(name => name.EndsWith(certFileName, StringComparison.CurrentCultureIgnoreCase))
			.Select(certResourceName =>
			{
				var assembly = Assembly.GetExecutingAssembly();
				using var stream = assembly.GetManifestResourceStream(certResourceName);
				using var sr     = new StreamReader(stream);
				string    base64 = sr.ReadToEnd();
				base64 = base64.Replace("-----BEGIN CERTIFICATE-----", string.Empty).Replace("-----END CERTIFICATE-----", string.Empty).Replace("\r", "").Replace("\n", "");
				byte[] encoded = Convert.FromBase64String(base64);
				return X509CertificateLoader.LoadCertificate(encoded);
			}).ToArray();

	/// <summary>
	/// Each flag maps to its own client, created on first use and then reused; both clients wrap
	/// the shared static handlers.
	/// </summary>
	public static HttpClient Client(bool ignoreServerCertificates = false) =>
		ignoreServerCertificates ? clientIgnoringCertificates ??= new HttpClient(ClientHandlerIgnoringCertificates) : client ??= new HttpClient(ClientHandler);

	private static HttpClient? client, clientIgnoringCertificates;

	/// <summary>
	/// Matches the ServicePointManager callback shape. Only HttpWebRequest senders presenting an
	/// X509Certificate2 are checked; anything else returns false.
	/// </summary>
	public static bool ValidateServicePointManagerCertificate(object sender, X509Certificate? certificate, X509Chain? chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
	{
		if (sender is System.Net.HttpWebRequest request && certificate is X509Certificate2 cert) { return ValidateCertificate(request.RequestUri.DnsSafeHost, cert, chain!, sslPolicyErrors); }

		return false;
	}

	public static bool ValidateExtractedBinaryCodeSigningCertificate(FileInfo file)
	{
		// Only .exe and .dll files are signature-checked, and the extension match is
		// case-insensitive. Every other file passes.
		if (!Array.Exists(BinaryFileExtensions, ext => string.Equals(ext, file.Extension, StringComparison.OrdinalIgnoreCase))) { return true; }

		return ValidateCodeSigningCertificate(file);
	}

	public static bool ValidateCodeSigningCertificate(FileInfo file) { return ValidateCodeSigningCertificate(file.FullName); }

	/// <summary>
	/// The chain is evaluated as of the signer's NotAfter, so a signature from a certificate that
	/// has since expired can still build. The null host makes ValidateCertificate pick the
	/// validator by the signer's DNS name.
	/// </summary>
	public static bool ValidateCodeSigningCertificate(string fileFullPath)
	{
		var cert  = new X509Certificate2(X509Certificate.CreateFromSignedFile(fileFullPath));
		var chain = new X509Chain();
		chain.ChainPolicy.VerificationTime = cert.NotAfter;
		return ValidateCertificate(null, cert, chain, System.Net.Security.SslPolicyErrors.None);
	}

	/// <summary>
	/// ValidateCertificate either returns true or throws, so failures reach the handler as
	/// exceptions.
	/// </summary>
	private static bool ValidateHttpClientHandlerCertificate(HttpRequestMessage request, X509Certificate2 cert, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
	{
		return ValidateCertificate(request.RequestUri.DnsSafeHost, cert, chain, sslPolicyErrors);
	}

	/// <summary>
	/// Each failing step throws with a step-specific message instead of returning false. The
	/// revocation mode and the extra roots have to be set before Build reads the policy.
	/// </summary>
	private static bool ValidateCertificate(string? dnsSafeHost, X509Certificate2 cert, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
	{
		try { chain.ChainPolicy.RevocationMode = DefaultX509RevocationMode; }
		catch (Exception) { throw new Exception("Cannot change RevocationMode"); }

		try
		{
			foreach (X509Certificate2 c in RootCertificates)
			{
				// The containment check stops a reused chain from getting duplicate extra roots.
				if (!chain.ChainPolicy.ExtraStore.Contains(c)) { chain.ChainPolicy.ExtraStore.Add(c); }
			}
		}
		catch (Exception) { throw new Exception("Cannot add ExtraStore"); }

		// Build returning false and Build throwing end in the same outer message, with the first
		// kept as the inner exception.
		try { if (!chain.Build(cert)) { throw new Exception("Cannot build certificate chain with provided cert"); } }
		catch (Exception ex) { throw new Exception("Cannot build certificate chain", ex); }

		// Any policy error reported by the TLS layer fails here, even after the chain has built.
		try { if (sslPolicyErrors != System.Net.Security.SslPolicyErrors.None) { throw new Exception("sslPolicyErrors are incorrect " + sslPolicyErrors); } }
		catch (Exception) { throw new Exception("Cannot check sslPolicyErrors"); }

		// Any ChainStatus entry at all fails, even when Build returned true.
		try { if (chain.ChainStatus.Length > 0) { throw new Exception("ChainStatus returned errors " + string.Join(";", chain.ChainStatus.Select(cs => cs.StatusInformation))); } }
		catch (Exception) { throw new Exception("Cannot check ChainStatus"); }

		string  commonName;
		var subject = new Subject();
		var issuer  = new Subject();
		try
		{
			// For signed files this DNS name is the key into CertValidators, for example "Melsarel
			// S.A.".
			commonName = cert.GetNameInfo(X509NameType.DnsName, false);
			// A name with a repeated key makes ParseSubject throw, which ends in the metadata
			// catch below.
			subject    = ParseSubject(cert.Subject);
			issuer     = ParseSubject(cert.Issuer);
		}
		catch (Exception) { throw new Exception("Cannot extract metadata from cert"); }

		CertValidator certValidator;
		// An unknown key throws, and the message lists every registered key.
		try { certValidator = CertValidators[dnsSafeHost ?? commonName]; }
		catch (Exception) { throw new Exception("No validator for " + (dnsSafeHost ?? commonName) + "; CertValidators:" + string.Join(";", CertValidators.Select(cv => cv.Key))); }

		X509Certificate2? rootCert = null;
		// The last element is the root. With an empty chain rootCert stays null, and a validator
		// that reads its Thumbprint then throws into the catch further down.
		try { if (chain.ChainElements.Count > 0) { rootCert = chain.ChainElements[^1].Certificate; } }
		catch (Exception) { throw new Exception("Cannot extract rootCert from ChainElements"); }

		try
		{
			// A missing CN, O or C makes the Subject getters throw, which is caught below.
			bool validated = certValidator(commonName, subject, issuer, rootCert!);

			// This exception is caught by the catch below as well, so a false result and a crash
			// inside the validator produce the same message.
			if (!validated) { throw new Exception("Certificate for " + commonName + " is incorrect"); }
		}
		catch (Exception) { throw new Exception("Cannot run certValidator for " + commonName); }

		return true;
	}

	public static void AddCertificateValidator(string dnsSafeHost)
	{
		// Only subdomains of melsarel.info can be added, and each one reuses the Melsarel pinning
		// rules.
		if (dnsSafeHost.EndsWith(".melsarel.info") && !CertValidators.ContainsKey(dnsSafeHost)) { CertValidators.Add(dnsSafeHost, MelsarelCertValidator); }
	}

	/// <summary>
	/// Requires the wildcard subject CN, a subject O from MelsarelInfoOrganization and country PL.
	/// The issuer CN and O must each contain a CertumOrganizations entry, the issuer country must
	/// be PL, and the root thumbprint must be in CertumRootThumbprints; all seven checks must hold.
	/// </summary>
	private static bool MelsarelCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName == "*.melsarel.info";
		bool subjectO  = subject.Organization.IsInArray(MelsarelInfoOrganization, StringComparer.OrdinalIgnoreCase);
		bool subjectC  = subject.Country      == Poland;

		bool issuerCN = issuer.CommonName.HasAnySubstring(CertumOrganizations, StringComparison.OrdinalIgnoreCase);
		bool issuerO  = issuer.Organization.HasAnySubstring(CertumOrganizations, StringComparison.OrdinalIgnoreCase);
		bool issuerC  = issuer.Country == Poland;

		bool thumbprint = rootCert.Thumbprint.IsInArray(CertumRootThumbprints, StringComparer.OrdinalIgnoreCase);

		return subjectCN && subjectO && subjectC && issuerCN && issuerO && issuerC && thumbprint;
	}

	/// <summary>
	/// Decides on subject fields: CN and country by ordinal equality, O by invariant
	/// case-insensitive equality, and the business category under either attribute key, where a
	/// missing one yields null and fails.
	/// </summary>
	private static bool EDeklaracjeProductionCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName == "bramka.e-deklaracje.mf.gov.pl";
		bool subjectO  = subject.Organization.Equals("MINISTERSTWO FINANSÓW", StringComparison.InvariantCultureIgnoreCase);

		bool subjectBC = subject.BusinessCategory == "Government Entity";
		bool subjectC  = subject.Country          == Poland;

		return subjectCN && subjectO && subjectBC && subjectC;
	}

	/// <summary>
	/// Same issuer and root rules as MelsarelCertValidator, but the subject CN must be one of the
	/// organization names rather than a host pattern.
	/// </summary>
	private static bool MelsarelCodeSigningCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName.IsInArray(MelsarelInfoOrganization, StringComparer.OrdinalIgnoreCase);
		bool subjectO  = subject.Organization.IsInArray(MelsarelInfoOrganization, StringComparer.OrdinalIgnoreCase);
		bool subjectC  = subject.Country      == Poland;

		bool issuerCN = issuer.CommonName.HasAnySubstring(CertumOrganizations, StringComparison.OrdinalIgnoreCase);
		bool issuerO  = issuer.Organization.HasAnySubstring(CertumOrganizations, StringComparison.OrdinalIgnoreCase);
		bool issuerC  = issuer.Country == Poland;

		bool thumbprint = rootCert.Thumbprint.IsInArray(CertumRootThumbprints, StringComparer.OrdinalIgnoreCase);

		return subjectCN && subjectO && subjectC && issuerCN && issuerO && issuerC && thumbprint;
	}

	/// <summary>
	/// Subject-only ordinal match: CN and O must both equal JsonNet and the country must be US.
	/// </summary>
	private static bool JsonNetCodeSigningCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName == JsonNet;
		bool subjectO  = subject.Organization == JsonNet;
		bool subjectC  = subject.Country      == UnitedStates;

		return subjectCN && subjectO && subjectC;
	}

	/// <summary>
	/// Differs from MicrosoftCodeSigningCertValidator only in the expected subject CN.
	/// </summary>
	private static bool DotNetCodeSigningCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName == DotNet;
		bool subjectO  = subject.Organization == MicrosoftCorporation;
		bool subjectC  = subject.Country      == UnitedStates;
		bool issuerO   = issuer.Organization == MicrosoftCorporation;

		bool thumbprint = rootCert.Thumbprint.IsInArray(MicrosoftRootThumbprints, StringComparer.OrdinalIgnoreCase);

		return subjectCN && subjectO && subjectC && issuerO && thumbprint;
	}

	private static bool MicrosoftCodeSigningCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName == MicrosoftCorporation;
		bool subjectO  = subject.Organization == MicrosoftCorporation;
		bool subjectC  = subject.Country      == UnitedStates;
		bool issuerO   = issuer.Organization == MicrosoftCorporation;

		bool thumbprint = rootCert.Thumbprint.IsInArray(MicrosoftRootThumbprints, StringComparer.OrdinalIgnoreCase);

		return subjectCN && subjectO && subjectC && issuerO && thumbprint;
	}

	/// <summary>
	/// Only an ordinal match on the subject CN decides.
	/// </summary>
	private static bool EDeklaracjeTestCertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert)
	{
		bool subjectCN = subject.CommonName == "test-bramka.edeklaracje.gov.pl";

		return subjectCN;
	}

	/// <summary>
	/// Splits the distinguished name on commas, then each part on '='; parts with no '=' or with
	/// more than one are dropped. For example "CN=A, O=B, C=PL" gives CN→A, O→B, C→PL. A key that
	/// appears twice makes Add throw.
	/// </summary>
	private static Subject ParseSubject(string subject)
	{
		var dict  = new Subject();
		var parts = subject.Split(',');

		foreach (string part in parts)
		{
			string[] keyValue = part.Split('=');

			if (keyValue.Length == 2)
			{
				string key   = keyValue[0].Trim();
				string value = keyValue[1].Trim();
				dict.Add(key, value);
			}
		}

		return dict;
	}

	private delegate bool CertValidator(string commonName, Subject subject, Subject issuer, X509Certificate2 rootCert);

	/// <summary>
	/// CommonName, Organization and Country throw KeyNotFoundException when their key is missing,
	/// while BusinessCategory returns null.
	/// </summary>
	private class Subject : Dictionary<string, string>
	{
		public string CommonName => this["CN"];

		public string Organization => this["O"];

		public string Country => this["C"];

		public string? BusinessCategory
		{
			// some authorities use "businessCategory" : "Government Entity" and some OID.2.5.4.15 = "Government Entity"
			get
			{
				if (TryGetValue("OID.2.5.4.15", out string? businessCategory)) { return businessCategory; }

				if (TryGetValue("businessCategory", out businessCategory)) { return businessCategory; }

				return null;
			}
		}
	}
}

internal static class StringExtension
{
	/// <summary>
	/// Exact match under the given comparer; an empty array gives false.
	/// </summary>
	public static bool IsInArray(this string s, string[] array, StringComparer comparer) { return Array.Exists(array, inArray => comparer.Equals(s, inArray)); }

	/// <summary>
	/// True when s contains any entry under the given comparison; an empty array gives false.
	/// </summary>
	public static bool HasAnySubstring(this string s, string[] array, StringComparison comparer) { return array.Any(substring => s.IndexOf(substring, comparer) >= 0); }
}
