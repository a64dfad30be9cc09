/*
 * Callback raised when a declaration's status changes; the declaration is identified only by its
 * reference string.
 */
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IDeclarationStatusClient
    {
        Task DeclarationStatusChanged(string refId);
    }
}
