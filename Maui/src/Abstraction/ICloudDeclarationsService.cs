/*
 * Declares a single parameterless async operation for opening a saved declaration.
 */
namespace Maui.Abstraction;

public interface ICloudDeclarationsService
{
    Task OpenSavedDeclarationAsync();
}
