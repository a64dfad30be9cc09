/*
 * Declares one asynchronous open call for a migration action, which reports its outcome as a
 * CentrumMelsarelRedirectResult.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Abstraction;

public interface ICentrumMelsarelRedirectService
{
    Task<CentrumMelsarelRedirectResult> OpenAsync(MigrationTokenAction action);
}
