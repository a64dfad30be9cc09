/*
 * Declares one cancellable asynchronous report of a client id and an application version.
 */
namespace ApplicationLogic.Abstraction;

public interface IInstallerService
{
    Task ReportStartAsync(Guid clientId, Version applicationVersion, CancellationToken cancellationToken = default);
}
