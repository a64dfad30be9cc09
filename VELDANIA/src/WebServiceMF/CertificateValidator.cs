using System;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;

namespace VELDANIA.WebServiceMF
{
    /// <summary>
    /// Checks the gate's server certificate: its chain must build and it must be issued for the
    /// host of the gate's address.
    /// </summary>
    public class CertificateValidator : X509CertificateValidator
    {
        private readonly Uri _endpoint;

        public CertificateValidator(Uri endpoint)
        {
            _endpoint = endpoint;
        }

        public override void Validate(X509Certificate2 certificate)
        {
            if (certificate == null)
                throw new ArgumentNullException(nameof(certificate));
            using (var chain = new X509Chain())
            {
                if (!chain.Build(certificate))
                    throw new SecurityTokenValidationException($"Certyfikat serwera {certificate.Subject} jest nieważny.");
            }
            if (!certificate.MatchesHostname(_endpoint.Host))
                throw new SecurityTokenValidationException($"Certyfikat {certificate.Subject} nie został wystawiony dla {_endpoint.Host}.");
        }
    }
}
