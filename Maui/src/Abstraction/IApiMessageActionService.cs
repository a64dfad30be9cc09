/*
 * Declares one async operation that takes an ApiMessage and returns an ApiMessage.
 */
using ApplicationLogic.Models;

namespace Maui.Abstraction;

public interface IApiMessageActionService
{
    Task<ApiMessage> ExecuteAsync(ApiMessage message);
}
