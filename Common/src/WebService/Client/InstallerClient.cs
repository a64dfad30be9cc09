/*
 * Calls the Installer controller. The base constructor strips "Client" from the type name, and
 * each method posts to /Installer/ followed by its own name via nameof, so renaming a method
 * changes its endpoint. Only Update reads a response; Install, Uninstall, Start and Exception
 * return once the server answers 200 and otherwise throw.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Common.WebService.Api;
using Common.WebService.Model.Installer;
using Newtonsoft.Json;

namespace Common.WebService.Client;

public class InstallerClient : Client, IInstaller
{
    public InstallerClient(Uri serviceUri, string userAgent) : base(serviceUri, nameof(InstallerClient), userAgent)
    {
    }

    public Task<InstallerUpdateResult> Update(InstallerUpdateRequest request, CancellationToken cancellationToken = default)
    {
        return Execute<InstallerUpdateResult>(nameof(Update), request, cancellationToken);
    }

    public Task Install(InstallerInstallRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(Install), request, cancellationToken);
    }

    public Task Uninstall(InstallerInstallRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(Uninstall), request, cancellationToken);
    }

    public Task Start(InstallerInstallRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(Start), request, cancellationToken);
    }

    /// <summary>
    /// Posts to Installer/Exception, not to the ServerLogger endpoint used by the base class's
    /// automatic reports.
    /// </summary>
    public Task Exception(Model.ExceptionLogRequest request, CancellationToken cancellationToken = default)
    {
        return Execute(nameof(Exception), request, cancellationToken);
    }
}
