/*
 * Declares async handling of a single UltimateEndActionItem.
 */
using System.Threading.Tasks;
using SharedInterface.Models;

namespace Maui.Abstraction;

public interface IUltimateEndActionHandler
{
    Task HandleAsync(UltimateEndActionItem item);
}
