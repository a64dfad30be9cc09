/*
 * Declares one asynchronous exchange that trades a Google authorization code and client
 * credentials for a string.
 */
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IGoogleCodeExchangeService
{
    Task<string> ExchangeAsync(string clientId, string clientSecret, GoogleAuthorizationCode authorizationCode,
        CancellationToken cancellationToken);
}
