/*
 * Declares one asynchronous lookup that returns a ClientInfo model.
 */
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IClientInfoProvider
{
    Task<ClientInfo> GetAsync();
}
