/*
 * Widget service contract: fetch a message for a request, report that a message was shown, and log
 * an exception; only Message returns data.
 */
using Common.WebService.Model;
using Common.WebService.Model.Widget;
using System.Threading;
using System.Threading.Tasks;

namespace Common.WebService.Api
{
    public interface IWidget
    {
        Task<WidgetMessageResult> Message(WidgetMessageRequest request, CancellationToken cancellationToken);

        Task MessageShown(WidgetMessageShownRequest request, CancellationToken cancellationToken);

        Task Exception(ExceptionLogRequest request, CancellationToken cancellationToken);
    }
}
