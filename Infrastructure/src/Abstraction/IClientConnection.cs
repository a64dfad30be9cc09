/*
 * Declares one async check of whether a client id is the current one.
 */
using Infrastructure.Models;

namespace Infrastructure.Abstraction;

public interface IClientConnection
{
    Task<bool> IsCurrentAsync(Guid clientId);
}
