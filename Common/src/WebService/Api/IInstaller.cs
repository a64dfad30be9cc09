/*
 * Installer service contract: Update returns a result for its request, while Install, Uninstall
 * and Start share one request type and, like Exception logging, return no payload.
 */
using Common.WebService.Model;
using Common.WebService.Model.Installer;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IInstaller
    {
        Task<InstallerUpdateResult> Update(InstallerUpdateRequest request, CancellationToken cancellationToken);

        Task Install(InstallerInstallRequest install, CancellationToken cancellationToken);

        Task Uninstall(InstallerInstallRequest install, CancellationToken cancellationToken);

        Task Start(InstallerInstallRequest start, CancellationToken cancellationToken);

        Task Exception(ExceptionLogRequest request, CancellationToken cancellationToken);
    }
}
