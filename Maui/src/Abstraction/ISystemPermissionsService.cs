/*
 * Declares requesting a permission type, answered as a Result wrapping PermissionStatus. The type
 * must derive from Permissions.BasePermission and have a parameterless constructor.
 */
using CSharpFunctionalExtensions;
using Microsoft.Maui.ApplicationModel;

namespace Maui.Abstraction;

public interface ISystemPermissionsService
{
    Task<Result<PermissionStatus>> RequestSensorPermissionAsync<TPermission>()
        where TPermission 
        : Permissions.BasePermission, new();
}
