using Common.WebService.Model.WebPush;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    /// <summary>
    /// Push-notification subscription. Results are raw HTTP status codes, so callers check success
    /// themselves.
    /// </summary>
    public interface IWebPush
    {
        /// <summary>
        /// Rejestracja do otrzymywania powiadomień
        /// </summary>
        Task<HttpStatusCode> Subscribe(WebPushRequest subscription, CancellationToken cancellationToken);

        /// <summary>
        /// Wyrejestrowanie z otrzymywania powiadomień
        /// </summary>
        Task<HttpStatusCode>Unsubscribe(WebPushRequest subscription, CancellationToken cancellationToken);

        /// <summary>
        /// Aktualizacja subskrypcji powiadomień
        /// </summary>
        Task<HttpStatusCode> Update(WebPushRequest subscription, CancellationToken cancellationToken);
    }
}
