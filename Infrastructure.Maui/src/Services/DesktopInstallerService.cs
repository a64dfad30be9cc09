/*
 * Reports an application start to the installer web service. The request carries the distribution
 * id, the client id, a four-part application version and the desktop application type. An
 * installer client is created for each call from the configured API URL, and its Start call runs
 * inside Task.Run.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using Common.WebService.Client;
using Common.WebService.Model;
using Common.WebService.Model.Installer;

namespace Infrastructure.Maui.Services
{
    /// <summary>
    /// Reports application start to the installer web service with the distribution id and a
    /// four-part application version.
    /// </summary>
    internal sealed class DesktopInstallerService : IInstallerService
    {
        private const string userAgentProduct = "PitPro";

        private readonly PitProSettings pitProSettings;
        private readonly IDistributionContext distributionContext;

        public DesktopInstallerService(PitProSettings pitProSettings, IDistributionContext distributionContext)
        {
            this.pitProSettings = pitProSettings;
            this.distributionContext = distributionContext;
        }

        public Task ReportStartAsync(Guid clientId, Version applicationVersion, CancellationToken cancellationToken = default)
        {
            var request = new InstallerInstallRequest
            {
                DistributionID = distributionContext.GetDistributionId(),
                ClientID = clientId,
                ApplicationVersionObj = ToFourPartVersion(applicationVersion),
                ApplicationTypeEnum = AppTypeEnum.Desktop
            };

            // The user agent is the product name followed by the request's ApplicationVersion
            // text.
            var client = new InstallerClient(new Uri(pitProSettings.ApiUrl), $"{userAgentProduct} {request.ApplicationVersion}");

            // The token goes both to Task.Run, which does not start the work if it is already
            // cancelled, and to Start itself.
            return Task.Run(() => client.Start(request, cancellationToken), cancellationToken);
        }

        private static Version ToFourPartVersion(Version version)
        {
            return new Version(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
        }
    }
}
