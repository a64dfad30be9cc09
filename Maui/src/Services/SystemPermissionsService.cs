/*
 * Requests a MAUI permission of the given type and wraps the status in a Result, turning any
 * exception into a logged failure with the code ERR_3 instead of throwing.
 */
using CSharpFunctionalExtensions;
using Maui.Abstraction;
using Microsoft.Extensions.Logging;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace Maui.Services;

internal class SystemPermissionsService : ISystemPermissionsService
{
    private readonly ILogger<SystemPermissionsService> logger;

    public SystemPermissionsService(
        ILogger<SystemPermissionsService> logger)
    {
        this.logger = logger;
    }

    public async Task<Result<Microsoft.Maui.ApplicationModel.PermissionStatus>> RequestSensorPermissionAsync<TPermission>()
        where TPermission : BasePermission, new()
    {
        try
        {
            // Any returned status, granted or denied, is a success; only a thrown exception yields
            // a failure.
            var status = await RequestAsync<TPermission>();
            return Result.Success(status);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to read {SensorPermission} permission with an error {Message}", nameof(TPermission), ex.Message);
            // Callers receive only the code; the exception details stay in the log.
            return Result.Failure<Microsoft.Maui.ApplicationModel.PermissionStatus>("ERR_3");
        }
    }
}
