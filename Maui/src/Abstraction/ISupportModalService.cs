/*
 * Declares a single parameterless async operation that opens the support modal.
 */
namespace Maui.Abstraction;

public interface ISupportModalService
{
    Task OpenAsync();
}
